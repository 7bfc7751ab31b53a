/*
 * Loads a product's license list from a JSON resource bundled under /productdb/<short
 * name>/license_data.json. getLicenseData finds that resource on the class path, reads it as UTF-8
 * and deserializes it. A missing resource, or a failure while reading or parsing it, is logged and
 * yields an empty LicenseData rather than an exception. load copies the license infos from that
 * result into an immutable list and logs how many it read.
 */
using System;

using org.slf4j;

using com.minotec.arielle.license.model;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.google.common.collect;
using com.google.common.io;

namespace com.minotec.arielle.license
{
    public class LicenseDataLoader
    {
        private static readonly Logger logger = LoggerFactory.getLogger(typeof(LicenseDataLoader).FullName);

        private const string LICENSE_DATA_FILENAME = "license_data.json";

        internal virtual ImmutableList load(Product product)
        {
            ImmutableList.Builder licenseInfoBuilder = ImmutableList.builder();

            LicenseData licenseData = getLicenseData(product);

            int count = 0;
            // Both a null result and a null info list leave the built list empty, so load does not
            // fail on missing data.
            if (licenseData != null && licenseData.getLicenseInfos() != null)
            {
                java.util.Iterator iterator = licenseData.getLicenseInfos().iterator();
                while (iterator.hasNext())
                {
                    LicenseInfo licenseInfo = (LicenseInfo)iterator.next();
                    licenseInfoBuilder.add(licenseInfo);
                    count++;
                }
            }

            logger.debug("read {} licenses from licensedata", java.lang.Integer.valueOf(count));
            return licenseInfoBuilder.build();
        }

        public virtual LicenseData getLicenseData(Product product)
        {

            // This default is what gets returned when the resource is absent or cannot be read or
            // parsed.
            LicenseData licenseData = new LicenseData();

            // Locale.ROOT keeps the formatting independent of the user's locale. For short name x
            // the path becomes /productdb/x/license_data.json.
            string licenseDataFileName = java.lang.String
                .format(java.util.Locale.ROOT, "/productdb/%s/%s", new object[] { product.getShortName(),
                    LICENSE_DATA_FILENAME });
            logger.debug("trying to load licensedata for product {} from {}", (object)product.getShortName(),
                (object)licenseDataFileName);
            // The leading slash makes the path absolute on the class path instead of relative to
            // this class's package.
            java.io.InputStream @in =
                ikvm.runtime.Util.getClassFromObject(this).getResourceAsStream(licenseDataFileName);
            if (@in == null)
            {
                logger
                    .error("missing license data in productdb for product " + product.getShortName()
                        + ", tried " + licenseDataFileName);
            }
            else
            {
                try
                {
                    string licenseDataString =
                        CharStreams.toString(new java.io.InputStreamReader(@in,
                            "UTF-8"));
                    licenseData =
                        (LicenseData)JsonUtil.deserialize(licenseDataString,
                            ikvm.runtime.Util.getClassFromTypeHandle(typeof(LicenseData).TypeHandle));
                }
                catch (Exception e)
                {
                    // The exception is logged and then swallowed, so callers get the empty
                    // default.
                    logger.error("license data reading failure", e);
                }
            }
            return licenseData;
        }
    }
}
