/*
 * Holds the selected ServerChoice and lets the URL for any choice be set.
 */
namespace Minotec.BenchmarkUtility
{
    public interface IOnlineInteractor {
        ServerChoice Server { get; set; }

        void SetUrl(ServerChoice server, string url);
    }
}
