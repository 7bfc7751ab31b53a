/*
 * Run outcomes as numbers. The hex entries equal 3000, 9999 and 10000.
 */
namespace Minotec.BenchmarkUtility
{
    public enum StatusCode
    {
        OK = 0,
        SingleInitFail = 100,
        InitFail = 200,
        WorkFail = 300,
        BatteryDepleted = 400,
        Cancel = 1000,
        Disabled = 2000,
        ResultMissing = 0xBB8,
        Unknown = 0x270f,
        Error = 0x2710
    }
}
