using System;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace TelneLix
{
    /// <summary>Access to the tax authority's services: the network, the service addresses, certificates.</summary>
    public class CAt
    {
        public bool CheckInternetConnection()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        // The address of a service: an appSettings entry keyed by the address in the code, if any.
        public static string ServiceUrl(string url)
        {
            return MainMod.AppSetting(url) ?? url;
        }

        /// <summary>Installs the certificate and its key from a PFX file into the given store of the user.</summary>
        public bool InstallCertificate(string PfxFile, string Password, bool LocalMachine, Configs.Enums.CertStore Store,
                                       ref string ResultFile, ref string PairValue, ref string Response)
        {
            try
            {
                X509Certificate2 cert = new X509Certificate2(PfxFile, Password, X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
                X509Store store = new X509Store(StoreName.My, LocalMachine ? StoreLocation.LocalMachine : StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadWrite);
                store.Add(cert);
                store.Close();
                ResultFile = PfxFile;
                PairValue = cert.SerialNumber;
                Response = "";
                return true;
            }
            catch (Exception ex)
            {
                Response = ex.Message;
                return false;
            }
        }
    }

    /// <summary>The keys of the WS-Security header: a new AES key and IV each time.</summary>
    public static class AESEncrypt
    {
        public static void GetKeys(ref byte[] Key, ref byte[] IV)
        {
            using (Aes aes = Aes.Create())
            {
                aes.KeySize = 128;
                aes.GenerateKey();
                aes.GenerateIV();
                Key = aes.Key;
                IV = aes.IV;
            }
        }
    }
}

namespace TelneLix.Configs
{
    public static class Enums
    {
        public enum CertStore
        {
            certMy,
        }
    }
}
