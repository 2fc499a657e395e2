// Stand-in for the Android runtime (Mono.Android): Java.Security / Javax.Crypto — RSA keys from DER and RSA-OAEP(SHA-1, MGF1)
// encryption, done by System.Security.Cryptography.
using System.Security.Cryptography;

namespace Java.Security
{
    public interface IKey
    {
    }

    public interface IPublicKey : IKey
    {
    }

    public interface IPrivateKey : IKey
    {
    }

    internal sealed class RsaKey : IPublicKey, IPrivateKey
    {
        internal RsaKey(RSA rsa)
        {
            Rsa = rsa;
        }

        internal RSA Rsa { get; }
    }

    /// <summary>java.security.KeyFactory for "RSA": X.509 SubjectPublicKeyInfo and PKCS#8 DER keys.</summary>
    public sealed class KeyFactory
    {
        private KeyFactory()
        {
        }

        public static KeyFactory GetInstance(string algorithm)
        {
            if (!string.Equals(algorithm, "RSA", StringComparison.OrdinalIgnoreCase))
            {
                throw new NoSuchAlgorithmException(algorithm);
            }
            return new KeyFactory();
        }

        public IPublicKey GeneratePublic(Spec.IKeySpec keySpec)
        {
            var rsa = RSA.Create();
            // A spec of the wrong type gives InvalidCastException here, where Java throws
            // InvalidKeySpecException.
            rsa.ImportSubjectPublicKeyInfo(((Spec.X509EncodedKeySpec)keySpec).GetEncoded(), out _);
            return new RsaKey(rsa);
        }

        public IPrivateKey GeneratePrivate(Spec.IKeySpec keySpec)
        {
            var rsa = RSA.Create();
            rsa.ImportPkcs8PrivateKey(((Spec.PKCS8EncodedKeySpec)keySpec).GetEncoded(), out _);
            return new RsaKey(rsa);
        }
    }

    public class NoSuchAlgorithmException : Java.Lang.Exception
    {
        public NoSuchAlgorithmException(string message)
            : base(message)
        {
        }
    }

    public class SecureRandom
    {
        /// <summary>Seed bytes from the system's cryptographic random source.</summary>
        public static byte[] GetSeed(int numBytes) => RandomNumberGenerator.GetBytes(numBytes);
    }
}

namespace Java.Security.Spec
{
    public interface IKeySpec
    {
    }

    public class X509EncodedKeySpec : IKeySpec
    {
        private readonly byte[] _encoded;

        public X509EncodedKeySpec(byte[] encodedKey)
        {
            _encoded = (byte[])encodedKey.Clone();
        }

        public byte[] GetEncoded() => (byte[])_encoded.Clone();
    }

    public class PKCS8EncodedKeySpec : IKeySpec
    {
        private readonly byte[] _encoded;

        public PKCS8EncodedKeySpec(byte[] encodedKey)
        {
            _encoded = (byte[])encodedKey.Clone();
        }

        public byte[] GetEncoded() => (byte[])_encoded.Clone();
    }
}

namespace Javax.Crypto
{
    using Java.Security;

    public enum CipherMode
    {
        EncryptMode = 1,
    }

    /// <summary>javax.crypto.Cipher for RSA with OAEP padding (SHA-1 digest, MGF1): "RSA/None|ECB/OAEPWithSHA-1AndMGF1Padding".</summary>
    public sealed class Cipher
    {
        private RsaKey _key;

        private Cipher()
        {
        }

        public static Cipher GetInstance(string transformation)
        {
            var parts = transformation.Split('/');
            if (parts.Length != 3
                || !string.Equals(parts[0], "RSA", StringComparison.OrdinalIgnoreCase)
                || !string.Equals(parts[2], "OAEPWithSHA-1AndMGF1Padding", StringComparison.OrdinalIgnoreCase))
            {
                throw new NoSuchAlgorithmException(transformation);
            }
            return new Cipher();
        }

        /// <summary>
        /// opmode is ignored and DoFinal always encrypts, whereas javax.crypto.Cipher also decrypts
        /// in DECRYPT_MODE; a key of another type raises InvalidCastException instead of
        /// InvalidKeyException.
        /// </summary>
        public void Init(CipherMode opmode, IKey key)
        {
            _key = (RsaKey)key;
        }

        public byte[] DoFinal(byte[] input)
        {
            // Java throws IllegalStateException for an uninitialized Cipher; this stub throws
            // InvalidOperationException.
            if (_key is null)
            {
                throw new InvalidOperationException("Cipher not initialized");
            }
            return _key.Rsa.Encrypt(input, RSAEncryptionPadding.OaepSHA1);
        }
    }
}
