/*
 * Kinds of sampling. UNKNOWN is 0, so it is the default value.
 */
namespace Minotec.BenchmarkUtility.Monitoring
{
    public enum SamplingInfoTypeEnum
    {
        UNKNOWN,
        INTERVAL,
        SLEEP,
        EVENT
    }
}
