/*
 * Describes a license key: whether it is valid, its product and type codes, the key string, a
 * SHA-512 hash in Base64, and an original activation count.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.minotec.arielle.license.model
{
    public interface LicenseKey
    {
        bool isValid();

        string getProductCode();

        string getTypeCode();

        string getKeyString();

        string getSha512Base64Hash();

        int getOriginalActivationCount();

        string getTypeCodeWithoutNumber();
    }
}
