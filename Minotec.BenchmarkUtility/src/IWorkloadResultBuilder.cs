/*
 * Gathers one workload's results: primary and secondary values with quantity and unit, quantity
 * descriptions, checksums, named outputs and log lines. GetResults and GetXMLString read them
 * back, SetResults replaces them with a given XElement, and Clear empties them.
 */
using System;
using System.Xml.Linq;

namespace Minotec.BenchmarkUtility
{
    public interface IWorkloadResultBuilder
    {
        void AddChecksum(string checksum);

        void AddPrimaryResult(string unit, double value);

        void AddPrimaryResult(string quantity, string unit, double value);

        /// <summary>
        /// An integer argument, as in AddPrimaryResult("ms", 5), binds here rather than to the
        /// double overload, because C# ranks int-to-long above int-to-double.
        /// </summary>
        void AddPrimaryResult(string unit, long value);

        void AddPrimaryResult(string quantity, string unit, long value);

        void AddQuantity(string shortName, string description);

        void AddSecondaryResultValue(string quantity, string unit, double value);

        /// <summary>
        /// A three-argument call binds to the overload above, because C# prefers a candidate with
        /// no omitted optional parameters, so this one is chosen only when a date is passed. The
        /// same holds for the long pair below.
        /// </summary>
        void AddSecondaryResultValue(string quantity, string unit, double value, DateTime? startDateTime = null, DateTime? stopDateTime = null);
        
        void AddSecondaryResultValue(string quantity, string unit, long value);

        void AddSecondaryResultValue(string quantity, string unit, long value, DateTime? startDateTime = null, DateTime? stopDateTime = null);

        void AddWorkloadOutput(string name, string value);

        void Clear();

        XElement GetResults();

        string GetXMLString();

        void Log(bool verbose, string quantity, string unit, long time, object value);

        void Log(string quantity, string unit, long time, object value);

        void Log(string unit, long time, object value);

        void Log(long time, object message);

        void Log(object message);

        /// <summary>
        /// Sets the logging mode. If true, LogVerbose messages are included, otherwise not. Default is false.
        /// </summary>
        bool VerboseLog { get; set; }

        void LogVerbose(string quantity, string unit, long time, object value);

        void LogVerbose(string unit, long time, object value);

        void LogVerbose(long time, object message);

        void LogVerbose(object message);

        void SetResults(XElement results);
    }
}
