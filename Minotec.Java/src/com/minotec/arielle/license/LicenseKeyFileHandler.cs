/*
 * Declares storing a key string, with success reported as a bool, and reading the stored key back.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;
using javax.annotation;

namespace com.minotec.arielle.license
{
    public interface LicenseKeyFileHandler
    {
        bool storeKey(
            string key);

        string restoreKey();
    }
}
