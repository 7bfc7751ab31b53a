/*
 * Server targets for IOnlineInteractor. Official is 0, so it is the default.
 */
namespace Minotec.BenchmarkUtility
{
    public enum ServerChoice
    {
        Official,
        Development,
        Localhost
    }
}
