// Stand-in for the crypto service's data contracts, which can't be had here.
using System.Runtime.Serialization;

namespace PrireVik.Cryptography.Services.CryptoData
{
    [DataContract]
    public class KeyData
    {
        [DataMember]
        public byte[] KeyId { get; set; }

        [DataMember]
        public byte[] Key { get; set; }

        [DataMember]
        public KeyType KeyType { get; set; }
    }

    [DataContract]
    public class EncryptedKey
    {
        [DataMember]
        public byte[] KeyId { get; set; }

        [DataMember]
        public byte[] Key { get; set; }
    }

    public class ECCKeyData
    {
    }

    public class ECIESKeyData
    {
    }

    public class ECIESMessageData
    {
    }

    public class EncryptSegmentKeyData
    {
    }

    public class FingerPrintData
    {
    }

    public class KeyEncryptionKeyData
    {
    }

    public class MessageData
    {
    }

    public class SegmentKeyData
    {
    }

    public class SignatureData
    {
    }

    public class VerifySignatureData
    {
    }
}
