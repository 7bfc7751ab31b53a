/*
 * Describes how a series was sampled: INTERVAL or SLEEP with a millisecond value, EVENT, or
 * UNKNOWN. Each constructor accepts only the types it can fill. The string constructor is the
 * inverse of ToString, and that text is what follows the ':' in series key names.
 */
using System;
using System.Globalization;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public struct SamplingInfo
    {
        public readonly int IntervalMs;
        public readonly SamplingInfoTypeEnum Type;

        /// <summary>
        /// Only INTERVAL and SLEEP carry an interval, so any other type throws ArgumentException.
        /// </summary>
        public SamplingInfo(SamplingInfoTypeEnum type, int intervalMs)
        {
            if (type != SamplingInfoTypeEnum.INTERVAL && type != SamplingInfoTypeEnum.SLEEP)
            {
                throw new ArgumentException("Wrong constructor for type " + type);
            }
            IntervalMs = intervalMs;
            Type = type;
        }

        public SamplingInfo(int intervalMs)
        {
            IntervalMs = intervalMs;
            Type = SamplingInfoTypeEnum.INTERVAL;
        }

        /// <summary>
        /// For types that carry no interval, which is fixed at 0. INTERVAL and SLEEP are rejected
        /// here.
        /// </summary>
        public SamplingInfo(SamplingInfoTypeEnum type)
        {
            if (type == SamplingInfoTypeEnum.INTERVAL || type == SamplingInfoTypeEnum.SLEEP)
            {
                throw new ArgumentException("Wrong constructor for using SamplingInfoTypeEnum.INTERVAL or SLEEP");
            }
            IntervalMs = 0;
            Type = type;
        }

        public SamplingInfo(string parse)
        {
            if (parse == null || parse.Length == 0)
            {
                Type = SamplingInfoTypeEnum.UNKNOWN;
                IntervalMs = 0;
                return;
            }
            switch (parse[0])
            {
                case 'I':
                    Type = SamplingInfoTypeEnum.INTERVAL;
                    IntervalMs = int.Parse(parse.Substring(1), CultureInfo.InvariantCulture);
                    return;
                case 'E':
                    Type = SamplingInfoTypeEnum.EVENT;
                    IntervalMs = 0;
                    return;
                case 'S':
                    Type = SamplingInfoTypeEnum.SLEEP;
                    IntervalMs = int.Parse(parse.Substring(1), CultureInfo.InvariantCulture);
                    return;
            }
            throw new InvalidOperationException("Unknown SamplingInfoType " + parse);
        }

        /// <summary>
        /// Produces the strings the parsing constructor reads. UNKNOWN becomes empty, which parses
        /// back to UNKNOWN.
        /// </summary>
        public override string ToString()
        {
            switch (Type)
            {
                case SamplingInfoTypeEnum.SLEEP:
                    return "S" + IntervalMs.ToString(CultureInfo.InvariantCulture);
                case SamplingInfoTypeEnum.INTERVAL:
                    return "I" + IntervalMs.ToString(CultureInfo.InvariantCulture);
                case SamplingInfoTypeEnum.EVENT:
                    return "E";
                case SamplingInfoTypeEnum.UNKNOWN:
                    return string.Empty;
                default:
                    throw new InvalidOperationException("Unknown SamplingInfoType " + Type);
            }
        }
    }
}
