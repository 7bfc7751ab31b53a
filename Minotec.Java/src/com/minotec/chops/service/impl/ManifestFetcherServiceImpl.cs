/*
 * Fetches manifest JSON over HTTP and deserializes it into the model type that matches each kind
 * of key. Every findManifest overload goes through getManifestBytes, which calls makeUrl and then
 * addCacheControlTimestamp, then fetches with the configured timeout in milliseconds. The
 * timestamp query parameter is rounded down to a multiple of the configured cache TTL. Requests
 * within one TTL window therefore share a URL and can be served from an HTTP cache. When the fetch
 * yields no bytes, each overload returns null instead of deserializing.
 */
using com.minotec.chops.model;
using com.minotec.chops.util;
using com.minotec.chops.service;
using com.minotec.chops.values;
using java.lang;
using java.util.concurrent;
using org.slf4j;
using Object = java.lang.Object;

namespace com.minotec.chops.service.impl
{
    public class ManifestFetcherServiceImpl : Object, ManifestFetcherService
    {
        static ManifestFetcherServiceImpl()
        {
            log = LoggerFactory.getLogger(ikvm.runtime.Util.getClassFromTypeHandle(typeof(ManifestFetcherServiceImpl).TypeHandle));
        }

        public ManifestFetcherServiceImpl(ChopsServiceConfig config, JsonService jsonService, int timeout, TimeUnit timeUnit)
        {
            this.config = config;
            this.jsonService = jsonService;
            // The timeout is normalised to milliseconds once, so 5 with TimeUnit.SECONDS is stored
            // as 5000 and later passed with MILLISECONDS.
            this.timeout = (int)timeUnit.toMillis((long)timeout);
        }

        private byte[] getManifestBytes(ChopsManifestKey manifestKey)
        {
            string text = addCacheControlTimestamp(manifestKey);
            return FetchJsonUtil.fetchJsonBytes(text, timeout, TimeUnit.MILLISECONDS) ?? null;
        }

        private string addCacheControlTimestamp(ChopsManifestKey manifestKey)
        {
            StringBuilder stringBuilder = new StringBuilder().append(makeUrl(manifestKey)).append("?cachecontroltimestamp=");
            long num = java.lang.System.currentTimeMillis();
            long cacheTtlMs = config.getCacheTtlMs();
            long jointime;
            // A TTL of -1 means no caching. The stored -now is multiplied by -1 below, giving the
            // exact current millis, so each request gets its own URL.
            if (cacheTtlMs == -1L)
            {
                jointime = -num;
            }
            else
            {
                // Integer division floors to the start of the TTL window. With a TTL of 60000 and
                // a current time of 125000, jointime is 2 and the appended value is 120000.
                jointime = num / cacheTtlMs;
            }
            string text = stringBuilder.append(jointime * config.getCacheTtlMs()).ToString();
            log.trace("Url with added cache control time stamp: {}", text);
            return text;
        }

        internal virtual string makeUrl(ChopsManifestKey manifestKey)
        {
            // Without a CloudFront distribution id the fixed base URL, which already ends in a
            // slash, is used. Otherwise the configured manifests base URL is joined with explicit
            // slashes, giving base/folder/fileName.
            if (config.getCloudfrontDistributionId() == null)
                return java.lang.String.format("%s%s/%s", new object[] { "http://manifests.example/chops.php/", manifestKey.toFolder(), manifestKey.toFileName() });
            else
                return new StringBuilder().append(config.getCloudfrontManifestsBaseUrl()).append("/").append(manifestKey.toFolder()).append("/").append(manifestKey.toFileName()).ToString();
        }

        public virtual ChopsProductManifest findManifest(ChopsProductManifestKey key)
        {
            byte[] manifestBytes = getManifestBytes(key);
            if (manifestBytes == null)
            {
                return null;
            }
            ChopsProductManifest result = jsonService.deserializeChopsProductManifest(manifestBytes);
            return result;
        }

        public virtual ChopsDlcManifest findManifest(ChopsDlcKey key)
        {
            byte[] manifestBytes = getManifestBytes(key);
            if (manifestBytes == null)
            {
                return null;
            }
            ChopsDlcManifest result = jsonService.deserializeChopsDlcManifest(manifestBytes);
            return result;
        }

        public virtual ChopsServiceConfig getChopsServiceConfig()
        {
            return config;
        }

        public virtual ChopsVersions findManifest(ChopsVersionsKey key)
        {
            byte[] manifestBytes = getManifestBytes(key);
            if (manifestBytes == null)
            {
                return null;
            }
            ChopsVersions result = jsonService.deserializeChopsVersions(manifestBytes);
            return result;
        }

        /// <summary>
        /// This is the general overload; the typed overloads pass their keys to getManifestBytes as
        /// ChopsManifestKey. The key's type is passed to the deserializer so it can select the
        /// concrete manifest class.
        /// </summary>
        public virtual ChopsManifest findManifest(ChopsManifestKey key)
        {
            byte[] manifestBytes = getManifestBytes(key);
            return manifestBytes == null ? null : jsonService.deserializeChopsManifest(key.getType(), manifestBytes);
        }

        private static readonly Logger log;

        private readonly ChopsServiceConfig config;

        private readonly JsonService jsonService;

        private readonly int timeout;
    }
}
