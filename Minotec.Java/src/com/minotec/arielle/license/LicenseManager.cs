/*
 * Declares registering a key with a bool result, reading the current LicenseInfo, and adding
 * LicenseKeyChangeListener callbacks.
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
    public interface LicenseManager
    {
        bool registerLicenseKey(
            string key);

        LicenseInfo getLicenseInfo();

        void addKeyChangeListener(
            LicenseKeyChangeListener listener);
    }
}
