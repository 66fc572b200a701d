// Stand-in for the EncDec COM component that encrypts the SQL password kept in the registry:
// the interface / class pair and the modes the dialogs use. Its own reversible encryption: AES
// with a key taken from the mode, the key text and the seed, and a new IV in front of the data.
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace EncDec
{
    public enum TipoEnc
    {
        encNormal,
        V4,
    }

    [ComImport]
    [Guid("6C1F4E2A-8B3D-4F5E-A1C2-3D4E5F60718A")]
    [CoClass(typeof(clsEncriptaClass))]
    public interface clsEncripta
    {
        string Encripta(TipoEnc Tipo, string Chave, string Texto, int Semente);
        string Desencripta(TipoEnc Tipo, string Chave, string Texto, int Semente);
    }

    public class clsEncriptaClass : clsEncripta
    {
        static byte[] Key(TipoEnc tipo, string chave, int semente)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(string.Format("{0}|{1}|{2}", tipo, chave, semente)));
            }
        }

        public string Encripta(TipoEnc Tipo, string Chave, string Texto, int Semente)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key(Tipo, Chave, Semente);
                byte[] data = Encoding.UTF8.GetBytes(Texto ?? "");
                byte[] enc = aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
                byte[] all = new byte[aes.IV.Length + enc.Length];
                aes.IV.CopyTo(all, 0);
                enc.CopyTo(all, aes.IV.Length);
                return Convert.ToBase64String(all);
            }
        }

        public string Desencripta(TipoEnc Tipo, string Chave, string Texto, int Semente)
        {
            using (Aes aes = Aes.Create())
            {
                byte[] all = Convert.FromBase64String(Texto);
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(all, iv, iv.Length);
                aes.Key = Key(Tipo, Chave, Semente);
                aes.IV = iv;
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(all, iv.Length, all.Length - iv.Length));
            }
        }
    }
}
