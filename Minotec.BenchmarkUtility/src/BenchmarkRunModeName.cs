namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// This defines run mode names of benchmarks that have
    /// multiple run modes
    /// </summary>
    public sealed class BenchmarkRunModeName
    {
        /// <summary>
        /// Run mode battery life
        /// </summary>
        public const string BatteryLife = "battery_life";

        /// <summary>
        /// Run mode benchmark.
        /// </summary>
        public const string Benchmark = "benchmark";
    }
}
