/*
 * Encrypts data with RSA-OAEP (SHA-1 with MGF1) under a public key supplied as DER-encoded X.509
 * SubjectPublicKeyInfo bytes.
 */
using TorvaRia.MitSdk.MpfWebApi.Interfaces;
using Java.Security;
using Java.Security.Spec;
using Javax.Crypto;

namespace TorvaRia.MitSdk.Android.MpfWebApi.Implementation;

internal class AndroidCryptoService : ICryptoService
{
    private const string ALGORITHM = "RSA";

    /// <summary>
    /// With OAEP and SHA-1, the plaintext may be at most the key length in bytes minus 42, for
    /// example 214 bytes for a 2048-bit key. Larger input makes DoFinal throw.
    /// </summary>
    private const string CIPHER_TRANSFORMATION_STRING = "RSA/None/OAEPWithSHA-1AndMGF1Padding";

    public AndroidCryptoService(byte[] publicKeyDerBytes)
    {
        _publicKeyDerBytes = publicKeyDerBytes;
    }

    public byte[] Encrypt(byte[] data)
    {
        // The key is parsed again on every call, so invalid DER bytes throw here rather than in
        // the constructor.
        IPublicKey publicKey = ReadPublicKey(_publicKeyDerBytes);
        Cipher cipher = Cipher.GetInstance(CIPHER_TRANSFORMATION_STRING);
        cipher.Init(CipherMode.EncryptMode, publicKey);
        return cipher.DoFinal(data);
    }

    private IPublicKey ReadPublicKey(byte[] publicKeyDerBytes)
    {
        var spec = new X509EncodedKeySpec(publicKeyDerBytes);
        var keyFactory = KeyFactory.GetInstance(ALGORITHM);
        return keyFactory.GeneratePublic(spec);
    }

    private IPrivateKey ReadPrivateKey(byte[] privateKeyDerBytes)
    {
        var spec = new PKCS8EncodedKeySpec(privateKeyDerBytes);
        var keyFactory = KeyFactory.GetInstance(ALGORITHM);
        return keyFactory.GeneratePrivate(spec);
    }

    private readonly byte[] _publicKeyDerBytes;
}
