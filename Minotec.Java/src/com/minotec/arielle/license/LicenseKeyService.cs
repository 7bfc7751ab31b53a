/*
 * Declares key operations on raw strings: parsing a key with a qualifier into a ParsedLicenseKey,
 * checking whether a key is valid, and producing a plain form of a key.
 */
using com.minotec.arielle.license.model;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;
using javax.annotation;

namespace com.minotec.arielle.license
{
    public interface LicenseKeyService
    {
        ParsedLicenseKey getLicenseKey(
            string key,
            string qualifier);

        bool isValidKey(
            string key);

        string getPlainKey(
            string key);
    }
}
