/*
 * Logging contract for one benchmark session. BeginBenchmark sets the log location, buffering, the
 * number of logs to keep and the translator that turns BenchmarkRunEventArgs into text. Entries
 * and run events are added before EndBenchmark.
 */
using System;

namespace Minotec.BenchmarkUtility
{
    public interface IBenchmarkLog
    {
        event EventHandler<BenchmarkLogEventArgs> OnBenchmarkLogEvent;

        string CurrentLogPath { get; }

        void AddEntry(string msg);

        void AddRunEvent(BenchmarkRunEventArgs args);

        void AddTimedEntry(string msg);

        /// <summary>
        /// Start benchmark session.
        /// </summary>
        void BeginBenchmark(string baseLogPath, string directoryName, string mainLogFileName, bool buffered, int logCountToKeep, IBenchmarkRunEventTranslator translator);

        void EndBenchmark();
    }
}
