// Stand-in for the crypto service, which can't be had here: it serves EncryptKeysBatch only.
using PrireVik.Cryptography.Services.CryptoData;
using PrireVik.Cryptography.Services.CryptoResults;
using System;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Threading;

namespace PrireVik.Cryptography.Services
{
    [ServiceContract]
    public interface ICryptoService
    {
        [OperationContract]
        EncryptKeyResults[] EncryptKeysBatch(KeyData[] keys);
    }

    public class CryptoService : ICryptoService
    {
        /// <summary>
        /// AES-encrypts each key (ECB, no padding) under the key-encryption key of the settings.
        /// A key whose length is not a multiple of the block size gets a CryptoError instead.
        /// </summary>
        public EncryptKeyResults[] EncryptKeysBatch(KeyData[] keys)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Convert.FromBase64String(ConfigurationManager.AppSettings["KeyEncryptionKey"]);
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                return keys.Select(key => EncryptKey(aes, key)).ToArray();
            }
        }

        private static EncryptKeyResults EncryptKey(Aes aes, KeyData keyData)
        {
            EncryptKeyResults results = new EncryptKeyResults();
            if (keyData.Key.Length % 16 != 0)
            {
                results.CryptoErrors = new CryptoError[] { new CryptoError() };
                return results;
            }
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                results.EncryptedKey = new EncryptedKey();
                results.EncryptedKey.KeyId = keyData.KeyId;
                results.EncryptedKey.Key = encryptor.TransformFinalBlock(keyData.Key, 0, keyData.Key.Length);
            }
            return results;
        }

        static void Main()
        {
            Uri address = new Uri(ConfigurationManager.AppSettings["CryptoServiceAddress"]);
            ServiceHost host = new ServiceHost(typeof(CryptoService));
            host.AddServiceEndpoint(typeof(ICryptoService), new BasicHttpBinding(), address);
            host.Open();
            Console.WriteLine("Crypto service stand-in listening at " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
