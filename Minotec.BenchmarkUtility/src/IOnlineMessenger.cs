/*
 * Calls to an online service, built on IOnlineInteractor's server selection. Each Request method
 * returns a bool and hands back its answers through out parameters, such as a validity flag, a UI
 * message and a URL. The two Status methods return nothing and identify a run by benchmarkRunId.
 */
namespace Minotec.BenchmarkUtility
{
    public interface IOnlineMessenger : IOnlineInteractor
    {
        bool RequestApplicationUpdate(string benchmarkVersion, string systemInfoVersion, string locale, out bool updateAvailable, out string uiMessage, out string url, out string latestBenchmarkVersion, out string latestSystemInfoVersion);

        bool RequestSetComplete(string benchmarkRunId, string set, out string url);

        bool RequestValidateKey(string key, string locale, out bool isValid, out string uiMessage, out string url);

        bool RequestValidateKey(string key, string uiVersion, string systemInfoVersion, string locale, out bool isValid, out string uiMessage, out string url);

        void StatusBenchmarkBegin(string benchmarkRunId, string benchmarkDefinition);

		void StatusBenchmarkComplete(string benchmarkRunId);
    }

}
