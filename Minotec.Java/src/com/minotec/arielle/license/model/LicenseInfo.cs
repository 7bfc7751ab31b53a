/*
 * Exposes what a license grants: the parsed key, a start and end date, the enabled options, the
 * product and license type, and a watermark. It also gives flags for online tracking, default auto
 * submit, dev services, custom runs, registration and network use.
 */
using com.minotec.arielle.license;
using com.minotec.arielle.model.types;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;
using javax.annotation;

namespace com.minotec.arielle.license.model
{
    public interface LicenseInfo
    {
        ParsedLicenseKey getLicenseKey();

        java.util.Date getStartDate();

        java.util.Date getEndDate();

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/license/model/" +
            "LicenseOption;>;")]
        List getOptions();

        bool isEnableOnlineTracking();

        bool isDefaultAutoSubmitAllowed();

        bool useDevServices();

        bool isCustomRunAllowed();

        bool isRegisteredLicense();

        Product getCurrentProduct();

        LicenseType getLicenseType();

        string getWatermark();

        bool isNetworkUseAllowed();

        /// <summary>
        /// Checks a single option, next to getOptions, which lists them all.
        /// </summary>
        bool isOptionAllowed(
            LicenseOption option);
    }
}
