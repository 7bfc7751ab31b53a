// Stand-in for java.security: MessageDigest (SHA-256/SHA-1/MD5), RSA keys from X.509/PKCS#8 DER
// encodings, and SHA256withRSA signatures, all on System.Security.Cryptography.
using System.Security.Cryptography;

namespace java.security
{
    public class GeneralSecurityException : java.lang.Exception
    {
        public GeneralSecurityException() { }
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
        public SignatureException(string message, System.Exception cause) : base(message, cause) { }
    }

    public class KeyException : GeneralSecurityException
    {
        public KeyException(string message) : base(message) { }
        public KeyException(string message, System.Exception cause) : base(message, cause) { }
    }

    public class InvalidKeyException : KeyException
    {
        public InvalidKeyException(string message) : base(message) { }
        public InvalidKeyException(string message, System.Exception cause) : base(message, cause) { }
    }

    public interface Key
    {
        string getAlgorithm();
        string getFormat();
        byte[] getEncoded();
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
        private readonly byte[] encoded;

        internal RsaKey(RSAParameters parameters, bool isPrivate, byte[] encoded)
        {
            this.parameters = parameters;
            this.isPrivate = isPrivate;
            this.encoded = encoded;
        }

        public string getAlgorithm() { return "RSA"; }
        public string getFormat() { return isPrivate ? "PKCS#8" : "X.509"; }
        public byte[] getEncoded() { return (byte[])encoded.Clone(); }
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
            return position;
        }
    }

    public abstract class MessageDigest : java.lang.Object
    {
        private readonly string algorithm;
        private IncrementalHash hash;
        private readonly HashAlgorithmName name;

        private MessageDigest(string algorithm, HashAlgorithmName name)
        {
            this.algorithm = algorithm;
            this.name = name;
            hash = IncrementalHash.CreateHash(name);
        }

        private sealed class Impl : MessageDigest
        {
            internal Impl(string algorithm, HashAlgorithmName name) : base(algorithm, name) { }
        }

        public static MessageDigest getInstance(string algorithm)
        {
            switch ((algorithm ?? "").ToUpperInvariant())
            {
                case "SHA-256": case "SHA256": return new Impl(algorithm, HashAlgorithmName.SHA256);
                case "SHA-1": case "SHA1": case "SHA": return new Impl(algorithm, HashAlgorithmName.SHA1);
                case "MD5": return new Impl(algorithm, HashAlgorithmName.MD5);
                case "SHA-512": return new Impl(algorithm, HashAlgorithmName.SHA512);
                default: throw new NoSuchAlgorithmException(algorithm + " MessageDigest not available");
            }
        }

        public virtual string getAlgorithm() { return algorithm; }

        public virtual void update(byte input) { hash.AppendData(new[] { input }); }

        public virtual void update(byte[] input) { hash.AppendData(input); }

        public virtual void update(byte[] input, int offset, int len) { hash.AppendData(input, offset, len); }

        /// <summary>Finishes the hash and resets the digest.</summary>
        public virtual byte[] digest() { return hash.GetHashAndReset(); }

        public virtual byte[] digest(byte[] input) { update(input); return digest(); }

        public virtual void reset() { hash.GetHashAndReset(); }

        public virtual int getDigestLength() { return name == HashAlgorithmName.SHA256 ? 32 : name == HashAlgorithmName.SHA1 ? 20 : name == HashAlgorithmName.MD5 ? 16 : 64; }

        public static bool isEqual(byte[] a, byte[] b)
        {
            if (a == b) return true;
            if (a == null || b == null || a.Length != b.Length) return false;
            int diff = 0;
            for (int i = 0; i < a.Length; i++)
                diff |= a[i] ^ b[i];
            return diff == 0;
        }
    }

    public class KeyFactory : java.lang.Object
    {
        private KeyFactory() { }

        public static KeyFactory getInstance(string algorithm)
        {
            if (algorithm != "RSA")
                throw new NoSuchAlgorithmException(algorithm + " KeyFactory not available");
            return new KeyFactory();
        }

        public virtual PublicKey generatePublic(spec.KeySpec keySpec)
        {
            var x509 = keySpec as spec.X509EncodedKeySpec;
            if (x509 == null)
                throw new spec.InvalidKeySpecException("Only RSAPublicKeySpec and X509EncodedKeySpec supported for RSA public keys");
            try
            {
                return new RsaKey(Der.ReadPublicKey(x509.getEncoded()), false, x509.getEncoded());
            }
            catch (System.FormatException e)
            {
                throw new spec.InvalidKeySpecException("java.security.InvalidKeyException: " + e.Message, e);
            }
        }

        public virtual PrivateKey generatePrivate(spec.KeySpec keySpec)
        {
            var pkcs8 = keySpec as spec.PKCS8EncodedKeySpec;
            if (pkcs8 == null)
                throw new spec.InvalidKeySpecException("Only RSAPrivate(Crt)KeySpec and PKCS8EncodedKeySpec supported for RSA private keys");
            try
            {
                return new RsaKey(Der.ReadPrivateKey(pkcs8.getEncoded()), true, pkcs8.getEncoded());
            }
            catch (System.FormatException e)
            {
                throw new spec.InvalidKeySpecException("java.security.InvalidKeyException: " + e.Message, e);
            }
        }
    }

    /// <summary>Reads RSA keys from DER: X.509 SubjectPublicKeyInfo and PKCS#8 PrivateKeyInfo.</summary>
    internal static class Der
    {
        private const string RsaOid = "1.2.840.113549.1.1.1";

        private sealed class Reader
        {
            private readonly byte[] data;
            internal int pos;
            internal readonly int end;

            internal Reader(byte[] data, int pos, int end)
            {
                this.data = data;
                this.pos = pos;
                this.end = end;
            }

            internal Reader Read(int expectedTag, out byte[] content)
            {
                if (pos + 2 > end || data[pos] != expectedTag)
                    throw new System.FormatException("unexpected DER tag");
                pos++;
                int len = data[pos++];
                if ((len & 0x80) != 0)
                {
                    int n = len & 0x7f;
                    if (n < 1 || n > 4 || pos + n > end)
                        throw new System.FormatException("bad DER length");
                    len = 0;
                    for (int i = 0; i < n; i++)
                        len = (len << 8) | data[pos++];
                }
                if (len < 0 || pos + len > end)
                    throw new System.FormatException("bad DER length");
                var inner = new Reader(data, pos, pos + len);
                content = new byte[len];
                System.Array.Copy(data, pos, content, 0, len);
                pos += len;
                return inner;
            }

            internal byte[] Integer()
            {
                byte[] v;
                Read(0x02, out v);
                int skip = 0;
                while (skip < v.Length - 1 && v[skip] == 0)
                    skip++;
                byte[] r = new byte[v.Length - skip];
                System.Array.Copy(v, skip, r, 0, r.Length);
                return r;
            }

            internal string Oid()
            {
                byte[] v;
                Read(0x06, out v);
                if (v.Length == 0)
                    throw new System.FormatException("empty OID");
                var sb = new System.Text.StringBuilder();
                sb.Append(v[0] / 40).Append('.').Append(v[0] % 40);
                long cur = 0;
                for (int i = 1; i < v.Length; i++)
                {
                    cur = (cur << 7) | (long)(v[i] & 0x7f);
                    if ((v[i] & 0x80) == 0)
                    {
                        sb.Append('.').Append(cur);
                        cur = 0;
                    }
                }
                return sb.ToString();
            }
        }

        private static Reader Algorithm(Reader outer)
        {
            byte[] ignored;
            Reader alg = outer.Read(0x30, out ignored);
            if (alg.Oid() != RsaOid)
                throw new System.FormatException("not an RSA key");
            return alg;
        }

        internal static RSAParameters ReadPublicKey(byte[] der)
        {
            byte[] content;
            Reader spki = new Reader(der, 0, der.Length).Read(0x30, out content);
            Algorithm(spki);
            byte[] bits;
            spki.Read(0x03, out bits);
            if (bits.Length < 1 || bits[0] != 0)
                throw new System.FormatException("bad key bit string");
            Reader key = new Reader(bits, 1, bits.Length).Read(0x30, out content);
            return new RSAParameters { Modulus = key.Integer(), Exponent = key.Integer() };
        }

        internal static RSAParameters ReadPrivateKey(byte[] der)
        {
            byte[] content;
            Reader info = new Reader(der, 0, der.Length).Read(0x30, out content);
            info.Integer();
            Algorithm(info);
            byte[] octets;
            info.Read(0x04, out octets);
            Reader key = new Reader(octets, 0, octets.Length).Read(0x30, out content);
            key.Integer();
            var p = new RSAParameters { Modulus = key.Integer(), Exponent = key.Integer(), D = key.Integer(), P = key.Integer(), Q = key.Integer(), DP = key.Integer(), DQ = key.Integer(), InverseQ = key.Integer() };
            // .NET wants D the size of the modulus and the CRT parts half of it.
            p.D = Pad(p.D, p.Modulus.Length);
            int half = (p.Modulus.Length + 1) / 2;
            p.P = Pad(p.P, half); p.Q = Pad(p.Q, half); p.DP = Pad(p.DP, half); p.DQ = Pad(p.DQ, half); p.InverseQ = Pad(p.InverseQ, half);
            return p;
        }

        private static byte[] Pad(byte[] v, int len)
        {
            if (v.Length >= len)
                return v;
            byte[] r = new byte[len];
            System.Array.Copy(v, 0, r, len - v.Length, v.Length);
            return r;
        }
    }

    /// <summary>SHA256withRSA (PKCS#1 v1.5) signing and verifying.</summary>
    public class Signature : java.lang.Object
    {
        private readonly string algorithm;
        private IncrementalHash hash;
        private RsaKey key;
        private bool signing;

        private Signature(string algorithm)
        {
            this.algorithm = algorithm;
        }

        public static Signature getInstance(string algorithm)
        {
            if (algorithm != "SHA256withRSA")
                throw new NoSuchAlgorithmException(algorithm + " Signature not available");
            return new Signature(algorithm);
        }

        public virtual string getAlgorithm() { return algorithm; }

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

        public virtual void update(byte[] data) { ensureInit(); hash.AppendData(data); }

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

        public abstract string getFormat();
    }

    public class X509EncodedKeySpec : EncodedKeySpec
    {
        public X509EncodedKeySpec(byte[] encoded) : base(encoded) { }
        public override string getFormat() { return "X.509"; }
    }

    public class PKCS8EncodedKeySpec : EncodedKeySpec
    {
        public PKCS8EncodedKeySpec(byte[] encoded) : base(encoded) { }
        public override string getFormat() { return "PKCS#8"; }
    }
}
