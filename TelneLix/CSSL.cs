using System;
using System.Security.Cryptography;
using System.Text;

namespace TelneLix
{
    /// <summary>
    /// Encrypts the passwords kept in the local configuration stores: AES with a key taken from
    /// the given text and a new IV for each value, written before the cipher text in Base64.
    /// </summary>
    public class CSSL
    {
        public string Encrypt(string plain, string key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = getKey(key);
                aes.GenerateIV();
                byte[] data = Encoding.UTF8.GetBytes(plain);
                byte[] enc = aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
                byte[] all = new byte[aes.IV.Length + enc.Length];
                aes.IV.CopyTo(all, 0);
                enc.CopyTo(all, aes.IV.Length);
                return Convert.ToBase64String(all);
            }
        }

        public string Decrypt(string cipher, string key)
        {
            using (Aes aes = Aes.Create())
            {
                byte[] all = Convert.FromBase64String(cipher);
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(all, iv, iv.Length);
                aes.Key = getKey(key);
                aes.IV = iv;
                byte[] data = aes.CreateDecryptor().TransformFinalBlock(all, iv.Length, all.Length - iv.Length);
                return Encoding.UTF8.GetString(data);
            }
        }

        private static byte[] getKey(string key)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
        }
    }
}
