// Stand-in for the crypto service's data contracts, which can't be had here.
using PrireVik.Cryptography.Services.CryptoData;
using System.Runtime.Serialization;

namespace PrireVik.Cryptography.Services.CryptoResults
{
    [DataContract]
    public class EncryptKeyResults
    {
        [DataMember]
        public CryptoError[] CryptoErrors { get; set; }

        [DataMember]
        public EncryptedKey EncryptedKey { get; set; }
    }

    public class CommonKeyDerivationKeyDataItem
    {
    }

    public class CommonKeyDerivationKeysResults
    {
    }

    public class CryptoServiceResults
    {
    }

    public class DecryptAndStoreKeyResults
    {
    }

    public class DecryptDeriveAndStoreKeyResults
    {
    }

    public class DecryptResults
    {
    }

    public class EncryptResults
    {
    }

    public class EncryptSegmentKeyResults
    {
    }

    public class FingerPrintResults
    {
    }

    public class GenerateAndStoreUtilityKeysResults
    {
    }

    public class KeyDataResults
    {
    }

    public class KeyIndexResults
    {
    }

    public class RetrieveKeyEncryptionKeyResults
    {
    }

    public class SignResults
    {
    }

    public class StoreKeyResults
    {
    }

    public class VerifyFingerPrintResults
    {
    }

    public class VerifySignResults
    {
    }
}
