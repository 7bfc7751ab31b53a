// Stand-in for java.security: MessageDigest (SHA-256/SHA-1/MD5), RSA keys from X.509/PKCS#8 DER
// encodings (read by BouncyCastle), and SHA256withRSA signatures, on System.Security.Cryptography.
using System.Security.Cryptography;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace java.security
{
    public class GeneralSecurityException : java.lang.Exception
    {
        public GeneralSecurityException(string message) : base(message) { }
        public GeneralSecurityException(string message, System.Exception cause) : base(message, cause) { }
    }

    public class NoSuchAlgorithmException : GeneralSecurityException
    {
        public NoSuchAlgorithmException(string message) : base(message) { }
    }

    public class SignatureException : GeneralSecurityException
    {
        public SignatureException(string message) : base(message) { }
    }

    public class KeyException : GeneralSecurityException
    {
        public KeyException(string message) : base(message) { }
    }

    public class InvalidKeyException : KeyException
    {
        public InvalidKeyException(string message) : base(message) { }
    }

    public interface Key
    {
    }

    public interface PublicKey : Key
    {
    }

    public interface PrivateKey : Key
    {
    }

    internal sealed class RsaKey : java.lang.Object, PublicKey, PrivateKey
    {
        internal readonly RSAParameters parameters;
        internal readonly bool isPrivate;

        internal RsaKey(RSAParameters parameters, bool isPrivate)
        {
            this.parameters = parameters;
            this.isPrivate = isPrivate;
        }
    }

    public class Provider : java.lang.Object
    {
    }

    public sealed class Security : java.lang.Object
    {
        private Security() { }

        /// <summary>Extra providers are not used by this stand-in; the position is returned as Java does when added.</summary>
        public static int insertProviderAt(Provider provider, int position)
        {
            // Java returns the position actually used, which is the end of the list when the
            // argument is past it, or -1 when the provider is already installed; this always
            // returns the argument.
            return position;
        }
    }

    public abstract class MessageDigest : java.lang.Object
    {
        private IncrementalHash hash;

        private MessageDigest(HashAlgorithmName name)
        {
            hash = IncrementalHash.CreateHash(name);
        }

        private sealed class Impl : MessageDigest
        {
            internal Impl(HashAlgorithmName name) : base(name) { }
        }

        public static MessageDigest getInstance(string algorithm)
        {
            // A null name gives NoSuchAlgorithmException here, where Java throws
            // NullPointerException; SHA-224, SHA-384 and other digests that Java provides also
            // throw.
            switch ((algorithm ?? "").ToUpperInvariant())
            {
                case "SHA-256": case "SHA256": return new Impl(HashAlgorithmName.SHA256);
                case "SHA-1": case "SHA1": case "SHA": return new Impl(HashAlgorithmName.SHA1);
                case "MD5": return new Impl(HashAlgorithmName.MD5);
                case "SHA-512": return new Impl(HashAlgorithmName.SHA512);
                default: throw new NoSuchAlgorithmException(algorithm + " MessageDigest not available");
            }
        }

        public virtual void update(byte[] input) { hash.AppendData(input); }

        public virtual void update(byte[] input, int offset, int len) { hash.AppendData(input, offset, len); }

        /// <summary>Finishes the hash and resets the digest.</summary>
        public virtual byte[] digest() { return hash.GetHashAndReset(); }
    }

    public class KeyFactory : java.lang.Object
    {
        private KeyFactory() { }

        public static KeyFactory getInstance(string algorithm)
        {
            // Matched case-sensitively, so "rsa" throws, while Java's algorithm lookup ignores
            // case; the same holds for Signature.getInstance.
            if (algorithm != "RSA")
                throw new NoSuchAlgorithmException(algorithm + " KeyFactory not available");
            return new KeyFactory();
        }

        public virtual PublicKey generatePublic(spec.KeySpec keySpec)
        {
            // Only the X.509 encoded form is accepted, while Java's RSA factory also takes
            // RSAPublicKeySpec, as the message names.
            var x509 = keySpec as spec.X509EncodedKeySpec;
            if (x509 == null)
                throw new spec.InvalidKeySpecException("Only RSAPublicKeySpec and X509EncodedKeySpec supported for RSA public keys");
            try
            {
                if (PublicKeyFactory.CreateKey(x509.getEncoded()) is RsaKeyParameters rsa)
                    return new RsaKey(DotNetUtilities.ToRSAParameters(rsa), false);
            }
            catch (System.Exception e) when (e is System.ArgumentException || e is System.IO.IOException)
            {
                throw new spec.InvalidKeySpecException("java.security.InvalidKeyException: " + e.Message, e);
            }
            throw new spec.InvalidKeySpecException("java.security.InvalidKeyException: not an RSA key");
        }

        public virtual PrivateKey generatePrivate(spec.KeySpec keySpec)
        {
            var pkcs8 = keySpec as spec.PKCS8EncodedKeySpec;
            // RSAPrivateKeySpec and RSAPrivateCrtKeySpec are refused here, though Java's RSA
            // factory accepts them.
            if (pkcs8 == null)
                throw new spec.InvalidKeySpecException("Only RSAPrivate(Crt)KeySpec and PKCS8EncodedKeySpec supported for RSA private keys");
            try
            {
                if (PrivateKeyFactory.CreateKey(pkcs8.getEncoded()) is RsaPrivateCrtKeyParameters rsa)
                    return new RsaKey(DotNetUtilities.ToRSAParameters(rsa), true);
            }
            catch (System.Exception e) when (e is System.ArgumentException || e is System.IO.IOException)
            {
                throw new spec.InvalidKeySpecException("java.security.InvalidKeyException: " + e.Message, e);
            }
            throw new spec.InvalidKeySpecException("java.security.InvalidKeyException: not an RSA key");
        }
    }

    /// <summary>SHA256withRSA (PKCS#1 v1.5) signing and verifying.</summary>
    public class Signature : java.lang.Object
    {
        private IncrementalHash hash;
        private RsaKey key;
        private bool signing;

        private Signature()
        {
        }

        public static Signature getInstance(string algorithm)
        {
            if (algorithm != "SHA256withRSA")
                throw new NoSuchAlgorithmException(algorithm + " Signature not available");
            return new Signature();
        }

        private void init(Key k, bool forSigning)
        {
            var rsa = k as RsaKey;
            if (rsa == null || rsa.isPrivate != forSigning)
                throw new InvalidKeyException(forSigning ? "Key must be an RSA private key" : "Key must be an RSA public key");
            key = rsa;
            signing = forSigning;
            hash = IncrementalHash.CreateHash(HashAlgorithmName.SHA256);
        }

        public virtual void initVerify(PublicKey publicKey) { init(publicKey, false); }

        public virtual void initSign(PrivateKey privateKey) { init(privateKey, true); }

        private void ensureInit()
        {
            if (hash == null)
                throw new SignatureException("object not initialized for signing or verification");
        }

        public virtual void update(byte[] data, int off, int len) { ensureInit(); hash.AppendData(data, off, len); }

        public virtual byte[] sign()
        {
            ensureInit();
            if (!signing)
                throw new SignatureException("object not initialized for signing");
            using (RSA rsa = RSA.Create())
            {
                rsa.ImportParameters(key.parameters);
                return rsa.SignHash(hash.GetHashAndReset(), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
        }

        public virtual bool verify(byte[] signature)
        {
            ensureInit();
            if (signing)
                throw new SignatureException("object not initialized for verification");
            using (RSA rsa = RSA.Create())
            {
                rsa.ImportParameters(key.parameters);
                return rsa.VerifyHash(hash.GetHashAndReset(), signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
        }
    }
}

namespace java.security.spec
{
    public interface KeySpec
    {
    }

    public class InvalidKeySpecException : GeneralSecurityException
    {
        public InvalidKeySpecException(string message) : base(message) { }
        public InvalidKeySpecException(string message, System.Exception cause) : base(message, cause) { }
    }

    public abstract class EncodedKeySpec : java.lang.Object, KeySpec
    {
        private readonly byte[] encoded;

        protected EncodedKeySpec(byte[] encoded)
        {
            this.encoded = (byte[])encoded.Clone();
        }

        public virtual byte[] getEncoded() { return (byte[])encoded.Clone(); }
    }

    public class X509EncodedKeySpec : EncodedKeySpec
    {
        public X509EncodedKeySpec(byte[] encoded) : base(encoded) { }
    }

    public class PKCS8EncodedKeySpec : EncodedKeySpec
    {
        public PKCS8EncodedKeySpec(byte[] encoded) : base(encoded) { }
    }
}
