/*
 * Defines the closed set of monitoring data sources as singleton instances. The private
 * constructor allows no other instances, so sources are compared by reference. Name is the code
 * written as the first segment of series key names and looked up by FindByName. UiName is the
 * display label.
 */
using System.Collections.Generic;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public class DataSourceType
    {
        public static readonly DataSourceType ADLApi = new DataSourceType("AMD API", "ADL");
        public static readonly DataSourceType Benchmark = new DataSourceType(string.Empty, "BM");
        public static readonly DataSourceType CpuId = new DataSourceType("CpuZ", "CPUID");
        public static readonly DataSourceType GpuZ = new DataSourceType("GPU-Z", "GPUZ");
        public static readonly DataSourceType NvApi = new DataSourceType("Nvidia API", "NVAPI");
        public static readonly DataSourceType RootCollector = new DataSourceType("SystemInfo", "RootCollector");
        public static readonly DataSourceType Unknown = new DataSourceType("Unknown", string.Empty);

        public readonly string Name;
        public readonly string UiName;

        private DataSourceType(string uiName, string name)
        {
            UiName = uiName;
            Name = name;
        }

        /// <summary>
        /// Must list every instance, since FindByName searches only this sequence.
        /// </summary>
        public static IEnumerable<DataSourceType> AllObjects
        {
            get
            {
                yield return ADLApi;
                yield return Benchmark;
                yield return CpuId;
                yield return GpuZ;
                yield return NvApi;
                yield return RootCollector;
                yield return Unknown;
            }
        }

        /// <summary>
        /// Matches Name exactly and case-sensitively. A null or unmatched name yields Unknown
        /// instead of throwing, and SeriesKeyUtil then produces an UnrecognizedKey.
        /// </summary>
        public static DataSourceType FindByName(string name)
        {
            foreach (DataSourceType dataType in AllObjects)
            {
                if (dataType.Name == name)
                {
                    return dataType;
                }
            }
            return Unknown;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
