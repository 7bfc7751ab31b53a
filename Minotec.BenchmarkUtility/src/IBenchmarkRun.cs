/*
 * Controls one benchmark run. Run starts it, Cancel stops it, Running reports whether it is
 * underway, and OnBenchmarkRunEvent reports its events. SystemInfo and MonitoringData are settable
 * inputs and DisableWaits can only be written. The result document is read with GetBenchmarkXml
 * and replaced with SetBenchmarkXml.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Minotec.BenchmarkUtility.Monitoring;

namespace Minotec.BenchmarkUtility
{
    public interface IBenchmarkRun
    {
        event EventHandler<BenchmarkRunEventArgs> OnBenchmarkRunEvent;

        bool DisableWaits { set; }

        MonitoringData MonitoringData { get; set; }

        Dictionary<string, string> MonitoringDataXml { get; }

        bool Running {  get; }

        ISystemInfo SystemInfo { get; set; }

        void Cancel();

        void DeveloperSpeedRun();

        XElement GetBenchmarkXml();

        void Run();

        /// <summary>
        /// Sets the benchmark XML document.
        /// </summary>
        /// <param name="resultXml">Benchmark XML document.</param>
        void SetBenchmarkXml(XElement resultXml);
    }
}
