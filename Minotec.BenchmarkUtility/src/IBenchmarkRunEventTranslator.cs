/*
 * Turns one run event into a string for IBenchmarkLog.BeginBenchmark's translator parameter.
 */
namespace Minotec.BenchmarkUtility {
    public interface IBenchmarkRunEventTranslator {
        string Translate(BenchmarkRunEventArgs args);
    }
}
