/*
 * Pulls single named files out of a zipped result package that is held as a ByteSource. Each
 * public getter passes an EntryType to getZipEntry. That method reopens the zip from the start and
 * walks the entries in stored order. It returns the bytes of the first entry whose name fits the
 * rule for that type. Nothing is cached, so every call reads the zip again. A missing entry gives
 * an empty array, except for BENCHMARK_RUN, where it throws.
 */
using ikvm.@internal;
using java.io;
using java.lang;
using java.util.zip;
using com.minotec.arielle.util;

namespace com.minotec.arielle.resultpackage.impl
{
    public class ResultPackageAsRawFilesFromZip : java.lang.Object, ResultPackageAsRawFiles, BaseResultPackage
    {
		// Written for the build: callers invoke this to make sure the class is initialised before use;
		// the method itself is missing from the sources.
		public static void ClassInitializer()
		{
		}

        /// <summary>
        /// Set in the static constructor and named after ResultPackageAsModelsFromZip's class, so
        /// messages appear under that logger name.
        /// </summary>
        private static org.slf4j.Logger log;

        /// <summary>
        /// These entry names are compared exactly and case-sensitively against ZipEntry.getName().
        /// A file stored inside a folder, such as "x/SI.xml", does not match.
        /// </summary>
        internal const string LEGACY_DESKTOP_SYSTEM_INFO_XML = "SI.xml";

        internal const string MONITORING_CSV_ENTRY = "Monitoring.csv";

        internal const string MONITORING_JSON_ENTRY = "RawMonitoringData.json";

        internal const string LEGACY_MONITORING_DATA_CSV_ENTRY = "MonitoringData.csv";

        internal const string MOBILE_V1_SI_JSON = "SI.json";

        internal const string MOBILE_V2_SI_JSON = "Systeminfo.json";

        internal const string SERVERMARK_SI_JSON = "Servermark_Systeminfo.json";

        internal const string ARIELLE_XML = "Arielle.xml";

        /// <summary>
        /// BENCHMARK_RUN accepts three names: Arielle.xml and both casings of result.xml.
        /// </summary>
        private const string LEGACY_RESULT_XML_LOWER_CASE = "result.xml";

        private const string LEGACY_RESULT_XML = "Result.xml";

        /// <summary>
        /// Compared against the lower-cased entry name, so "HASH.TXT" matches too.
        /// </summary>
        private const string HASH_TXT = "hash.txt";

        /// <summary>
        /// Checked as the ending of the lower-cased entry name, so "Product.LOG" matches.
        /// </summary>
        private const string LOG_SUFFIX = ".log";

        private com.minotec.arielle.model.types.Product product;

        /// <summary>
        /// Opened again on every read, so the source must support being read more than once.
        /// </summary>
        private com.google.common.io.ByteSource zipFileBytes;

        private string sourceId;

        /// <summary>
        /// Streams through the zip and returns the first entry that matches entryType. fileName is
        /// used only by MONITORING_DATA_SPECIFIC_FILE. When nothing matches, it throws if
        /// failIfMissing is set and otherwise returns an empty array.
        /// </summary>
        private byte[] getZipEntry(ResultPackageAsRawFilesFromZip.EntryType entryType, bool failIfMissing, string fileName)
        {
            InputStream inputStream = null;
            ZipInputStream zipInputStream = null;
            try
            {
                // A new stream for each call means no read position is shared between calls.
                inputStream = zipFileBytes.openBufferedStream();
                zipInputStream = new ZipInputStream(inputStream);
                ZipEntry nextEntry;
                // getNextEntry returns null after the last entry, which ends the scan with no
                // match.
                while ((nextEntry = zipInputStream.getNextEntry()) != null)
                {
                    string name = nextEntry.getName();
                    // Turns the ordinal into a case number. For example, BENCHMARK_RUN has ordinal
                    // 6, OrdinalMap[6] is 1, and so case 1 runs.
                    switch (EntryTypeSwitchMap.OrdinalMap[entryType.ordinal()])
                    {
                        case 1:
                            // Whichever accepted name comes first in the zip wins. If Result.xml
                            // is stored before Arielle.xml, Result.xml is the one returned.
                            switch (name)
                            {
                                case ARIELLE_XML:
                                    return ZipUtil.getSingleEntry(nextEntry, zipInputStream);
                                case LEGACY_RESULT_XML_LOWER_CASE:
                                    return ZipUtil.getSingleEntry(nextEntry, zipInputStream);
                                case LEGACY_RESULT_XML:
                                    return ZipUtil.getSingleEntry(nextEntry, zipInputStream);
                            }
                            break;
                        case 2:
                            switch (name)
                            {
                                case MONITORING_CSV_ENTRY:
                                    return ZipUtil.getSingleEntry(nextEntry, zipInputStream);
                                case LEGACY_MONITORING_DATA_CSV_ENTRY:
                                    return ZipUtil.getSingleEntry(nextEntry, zipInputStream);
                            }
                            break;
                        case 3:
                            // Exact, case-sensitive match against the name supplied by
                            // getMonitoringDataSpecificFile.
                            if (string.Equals(name, fileName))
                            {
                                return ZipUtil.getSingleEntry(nextEntry, zipInputStream);
                            }
                            break;
                        case 4:
                            switch (name)
                            {
                                case MONITORING_JSON_ENTRY:
                                    return ZipUtil.getSingleEntry(nextEntry, zipInputStream);
                            }
                            break;
                        case 5:
                            if (string.Equals(name, LEGACY_DESKTOP_SYSTEM_INFO_XML))
                            {
                                return ZipUtil.getSingleEntry(nextEntry, zipInputStream);
                            }
                            break;
                        case 6:
                            // Both mobile system-info file names are accepted, and the earlier
                            // entry in the zip wins.
                            if (string.Equals(name, MOBILE_V1_SI_JSON) || string.Equals(name, MOBILE_V2_SI_JSON))
                            {
                                return ZipUtil.getSingleEntry(nextEntry, zipInputStream);
                            }
                            break;
                        case 7:
                            if (string.Equals(name, SERVERMARK_SI_JSON))
                            {
                                return ZipUtil.getSingleEntry(nextEntry, zipInputStream);
                            }
                            break;
                        case 8:
                            if (string.Equals(name.ToLowerInvariant(), HASH_TXT))
                            {
                                return ZipUtil.getSingleEntry(nextEntry, zipInputStream);
                            }
                            break;
                        case 9:
                            // Returns only the first entry ending in .log, even when the zip holds
                            // several log files.
                            if (name.ToLowerInvariant().EndsWith(LOG_SUFFIX, System.StringComparison.Ordinal))
                            {
                                return ZipUtil.getSingleEntry(nextEntry, zipInputStream);
                            }
                            break;
                        default:
                            // Reached for a slot value of 0. It returns the very first entry in
                            // the zip, whatever its name.
                            return ZipUtil.getSingleEntry(nextEntry, zipInputStream);
                    }
                }
            }
            catch (java.lang.Exception ex)
            {
                // Wraps any exception raised while opening or reading the zip and adds the source
                // id so the failing package can be identified.
                string message = new java.lang.StringBuilder().append("Opening result zip ").append(getSourceId()).toString();
                throw new java.lang.RuntimeException(message, ex);
            }
            finally
            {
                // Closing the ZipInputStream also closes the stream it wraps. The raw stream is
                // closed directly only when the wrapper was never created.
                if (zipInputStream != null)
                {
                    zipInputStream.close();
                }
                else if (inputStream != null)
                {
                    inputStream.close();
                }
            }
            // Reached only after every entry was scanned without a match.
            string text2 = new java.lang.StringBuilder().append("Failed to read item ").append((object)entryType).append(" from zip ").append(getSourceId())
                .toString();
            if (failIfMissing)
            {
                throw new java.lang.RuntimeException(text2);
            }
            // With failIfMissing unset, a missing entry is logged only at trace level.
            log.trace(text2);
            return new byte[0];
        }

        public virtual string getSourceId()
        {
            return sourceId;
        }

        /// <summary>
        /// For every type other than MONITORING_DATA_SPECIFIC_FILE, whose rules never look at
        /// fileName.
        /// </summary>
        private byte[] getZipEntry(ResultPackageAsRawFilesFromZip.EntryType entryType, bool failIfMissing)
        {
            return getZipEntry(entryType, failIfMissing, "");
        }

        /// <summary>
        /// Stores the three arguments as given, without copying or checking them.
        /// </summary>
        public ResultPackageAsRawFilesFromZip(com.google.common.io.ByteSource zipFileBytes, com.minotec.arielle.model.types.Product product, string sourceId)
        {
            this.product = product;
            this.zipFileBytes = zipFileBytes;
            this.sourceId = sourceId;
        }

        /// <summary>
        /// Returns a fresh stream over the whole zip, which the caller must close. If it cannot be
        /// opened, the error is logged and an empty stream is returned in place of an exception.
        /// </summary>
        public virtual InputStream getOriginalStream()
        {
            InputStream result;
            try
            {
                result = zipFileBytes.openBufferedStream();
            }
            catch (java.io.IOException ex)
            {
                log.error("failed to open stream", ex);
                return new ByteArrayInputStream(new byte[0]);
            }
            return result;
        }

        public virtual byte[] getSystemInfoXmlBytes()
        {
            // Looks for SI.xml. If it is absent, the result is an empty array.
            return getZipEntry(ResultPackageAsRawFilesFromZip.EntryType.LEGACY_SYSTEM_INFO_XML, false);
        }

        public virtual byte[] getMobileSystemInfoBytes()
        {
            // Accepts SI.json or Systeminfo.json.
            return getZipEntry(ResultPackageAsRawFilesFromZip.EntryType.MOBILE_SYSTEM_INFO_JSON, false);
        }

        public virtual byte[] getServermarkSystemInfoBytes()
        {
            return getZipEntry(ResultPackageAsRawFilesFromZip.EntryType.SERVERMARK_SYSTEM_INFO_JSON, false);
        }

        public virtual byte[] getMonitoringData()
        {
            return getZipEntry(ResultPackageAsRawFilesFromZip.EntryType.MONITORING_DATA, false);
        }

        public virtual byte[] getMonitoringDataSpecificFile(string fileToOpen)
        {
            // Matches fileToOpen exactly against entry names.
            return getZipEntry(ResultPackageAsRawFilesFromZip.EntryType.MONITORING_DATA_SPECIFIC_FILE, false, fileToOpen);
        }

        public virtual byte[] getRawMonitoringData()
        {
            return getZipEntry(ResultPackageAsRawFilesFromZip.EntryType.RAW_MONITORING_DATA, false);
        }

        public virtual byte[] getArielleXmlBytes()
        {
            // The only getter that passes failIfMissing = true, so a package with none of the
            // three result XML names makes it throw a RuntimeException.
            return getZipEntry(ResultPackageAsRawFilesFromZip.EntryType.BENCHMARK_RUN, true);
        }

        public virtual byte[] getHashBytes()
        {
            // Matches hash.txt in any letter case.
            return getZipEntry(ResultPackageAsRawFilesFromZip.EntryType.HASH, false);
        }

        public virtual byte[] getLogFilesBytes()
        {
            // Gives the bytes of a single .log entry, not all of them joined.
            return getZipEntry(ResultPackageAsRawFilesFromZip.EntryType.PRODUCT_INFO_LOG, false);
        }

        public virtual com.minotec.arielle.model.types.Product getProduct()
        {
            return product;
        }

        /// <summary>
        /// Has no effect: nothing is cached, because each getter rereads the zip.
        /// </summary>
        public virtual void evictCaches()
        {
        }

        public override string toString()
        {
            // Builds "Result file " followed by the source id.
            return new java.lang.StringBuilder().append("Result file ").append(getSourceId())
                .toString();
        }

        static ResultPackageAsRawFilesFromZip()
        {
            log = org.slf4j.LoggerFactory.getLogger(ClassLiteral<ResultPackageAsModelsFromZip>.Value);
        }

        /// <summary>
        /// A Java-style enum type. Its ordinals run 0 to 8 in the order set in its static
        /// constructor, which differs from the case numbers assigned in EntryTypeSwitchMap.
        /// </summary>
        internal sealed class EntryType : java.lang.Enum
        {
            public static ResultPackageAsRawFilesFromZip.EntryType LEGACY_SYSTEM_INFO_XML;

            public static ResultPackageAsRawFilesFromZip.EntryType MOBILE_SYSTEM_INFO_JSON;

            public static ResultPackageAsRawFilesFromZip.EntryType SERVERMARK_SYSTEM_INFO_JSON;

            public static ResultPackageAsRawFilesFromZip.EntryType MONITORING_DATA;

            public static ResultPackageAsRawFilesFromZip.EntryType MONITORING_DATA_SPECIFIC_FILE;

            public static ResultPackageAsRawFilesFromZip.EntryType RAW_MONITORING_DATA;

            public static ResultPackageAsRawFilesFromZip.EntryType BENCHMARK_RUN;

            public static ResultPackageAsRawFilesFromZip.EntryType HASH;

            public static ResultPackageAsRawFilesFromZip.EntryType PRODUCT_INFO_LOG;

            private static ResultPackageAsRawFilesFromZip.EntryType[] allValues;

            public static ResultPackageAsRawFilesFromZip.EntryType[] values()
            {
                // Returns a copy, so callers cannot change the shared array.
                return (ResultPackageAsRawFilesFromZip.EntryType[])allValues.Clone();
            }

            private EntryType(string name, int ordinal)
                : base(name, ordinal)
            {
            }

            public static ResultPackageAsRawFilesFromZip.EntryType valueOf(string name)
            {
                // Looks a constant up by its declared name through java.lang.Enum.valueOf.
                return (ResultPackageAsRawFilesFromZip.EntryType)java.lang.Enum.valueOf(ClassLiteral<ResultPackageAsRawFilesFromZip.EntryType>.Value, name);
            }

            static EntryType()
            {
                // Ordinals come from the order of these constructions. EntryTypeSwitchMap keys its
                // table by ordinal, so reordering them leaves each type's case number unchanged.
                LEGACY_SYSTEM_INFO_XML = new ResultPackageAsRawFilesFromZip.EntryType("LEGACY_SYSTEM_INFO_XML", 0);
                MOBILE_SYSTEM_INFO_JSON = new ResultPackageAsRawFilesFromZip.EntryType("MOBILE_SYSTEM_INFO_JSON", 1);
                SERVERMARK_SYSTEM_INFO_JSON = new ResultPackageAsRawFilesFromZip.EntryType("SERVERMARK_SYSTEM_INFO_JSON", 2);
                MONITORING_DATA = new ResultPackageAsRawFilesFromZip.EntryType("MONITORING_DATA", 3);
                MONITORING_DATA_SPECIFIC_FILE = new ResultPackageAsRawFilesFromZip.EntryType("MONITORING_DATA_SPECIFIC_FILE", 4);
                RAW_MONITORING_DATA = new ResultPackageAsRawFilesFromZip.EntryType("RAW_MONITORING_DATA", 5);
                BENCHMARK_RUN = new ResultPackageAsRawFilesFromZip.EntryType("BENCHMARK_RUN", 6);
                HASH = new ResultPackageAsRawFilesFromZip.EntryType("HASH", 7);
                PRODUCT_INFO_LOG = new ResultPackageAsRawFilesFromZip.EntryType("PRODUCT_INFO_LOG", 8);
                // Holds the nine constants in ordinal order. values() clones it and
                // EntryTypeSwitchMap sizes its table from that copy.
                allValues = new ResultPackageAsRawFilesFromZip.EntryType[9]
                {
                    LEGACY_SYSTEM_INFO_XML,
                    MOBILE_SYSTEM_INFO_JSON,
                    SERVERMARK_SYSTEM_INFO_JSON,
                    MONITORING_DATA,
                    MONITORING_DATA_SPECIFIC_FILE,
                    RAW_MONITORING_DATA,
                    BENCHMARK_RUN,
                    HASH,
                    PRODUCT_INFO_LOG
                };
            }
        }
    }
}
