/*
 * Turns a series key name back into a typed ISeriesKey. The one-argument overload splits off the
 * sampling info after ':' and delegates. The two-argument overload reads source and variable from
 * the first two '/' segments, then tries the key kinds in a fixed order, so a name matching an
 * earlier kind never reaches a later one. A name matching none becomes an UnrecognizedKey rather
 * than an error.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public class SeriesKeyUtil
    {
        public static ISeriesKey ParseByName(string keyName, SamplingInfo samplingInfo)
        {
            string[] split = keyName.Split('/');
            if (split.Length < 2) //At least source id and some key should exist
            {
                throw new ArgumentException("SeriesKey Name is invalid. It should at least contain source id and some key separated by '/': " + keyName);
            }

            DataSourceType sourceType = DataSourceType.FindByName(split[0]);
            VariableType varType = VariableType.FindByName(split[1]);

            // Every typed key, including the RunTime and Event keys, is reached only when both
            // leading segments resolve to known types.
            if (sourceType != DataSourceType.Unknown && varType != VariableType.Unknown)
            {
                // A core key needs exactly four segments. For example,
                // "BM/ProcessorCoreClockFrequency/0/3" gives processor 0, core 3. Non-numeric
                // indices make int.Parse throw.
                if (split.Length == 4 && CpuCoreSeriesKey.VariableTypes.Contains(varType))
                {
                    int procIx = int.Parse(split[2], CultureInfo.InvariantCulture);
                    int coreIx = int.Parse(split[3], CultureInfo.InvariantCulture);
                    return new CpuCoreSeriesKey(samplingInfo, sourceType, varType, procIx, coreIx);
                }
                if (GpuSeriesKey.VariableTypes.Contains(varType))
                {
                    // Everything after the variable segment, rejoined with '/', forms the GPU key.
                    // It is empty when the name has only two segments.
                    string gpuKey = string.Join("/", split.Skip(2));
                    return new GpuSeriesKey(samplingInfo, sourceType, varType, gpuKey);
                }
                if (CpuSeriesKey.VariableTypes.Contains(varType))
                {
                    return new CpuSeriesKey(samplingInfo, sourceType, varType);
                }
                if (keyName == RunTimeSeriesKey.Instance.NameWithoutSamplingInfo)
                {
                    return RunTimeSeriesKey.Instance;
                }
                if (keyName == EventSeriesKey.Instance.NameWithoutSamplingInfo)
                {
                    return EventSeriesKey.Instance;
                }
            }
            return new UnrecognizedKey(samplingInfo, keyName);

        }

        public static ISeriesKey ParseByName(string keyName)
        {
            string[] split = keyName.Split(':');
            if (split.Length != 2)
            {
                throw new ArgumentException("SeriesKey Name and sampling info combination is invalid: " + keyName);
            }
            var samplingInfo = new SamplingInfo(split[1]);

            return ParseByName(split[0], samplingInfo);
        }
    }
}
