// Stand-in for the crypto service's data contracts, which can't be had here.
using System.Runtime.Serialization;

namespace PrireVik.Cryptography.Services
{
    public enum KeyType
    {
        KeyEncryptionKey,
        KeyDerivationKeyVersion10
    }

    public enum KeyVersion
    {
    }

    public enum SegmentKeyType
    {
    }

    public enum CryptoErrorType
    {
    }

    [DataContract]
    public class CryptoError
    {
    }
}
