/*
 * Read-only battery state, with charge as both an int and a float and suspend and resume flags,
 * refreshed by Update.
 */
namespace Minotec.BenchmarkUtility
{
    public interface IBatteryStatus
    {
        bool Discharging { get; }

        int EstimatedIntChargeRemaining { get; }

        int EstimatedMinutesRemaining { get; }

        float EstimatedRealChargeRemaining { get; }

        bool Readable { get; }

        bool SuspendStarted { get; }

        bool ResumedAfterSuspend { get; }

        bool Update();
    }
}
