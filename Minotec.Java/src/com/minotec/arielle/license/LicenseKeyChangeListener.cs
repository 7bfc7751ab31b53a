/*
 * Declares a callback that receives a license key string when the key changes.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.minotec.arielle.license
{
    public interface LicenseKeyChangeListener
    {
        void keyChanged(
            string key);
    }
}
