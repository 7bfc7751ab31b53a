/*
 * Exposes a battery's properties as read-only strings and integers, plus an IsValid flag. Update
 * refreshes them and returns a bool, so callers read the properties after calling it.
 */
using System.Management;

namespace Minotec.BenchmarkUtility
{
    public interface IBatteryInfo
    {
        string Availability { get; }

        string BatteryStatus { get; }

        string Caption { get; }

        string Chemistry { get; }

        string Description { get; }

        int DesignCapacity { get; }

        int DesignVoltage { get; }

        int EstimatedChargeRemaining { get; }

        int EstimatedRunTime { get; }

        bool IsValid {get;}

        string PNPDeviceID { get; }

        string Status { get; }

        bool Update();
    }

}
