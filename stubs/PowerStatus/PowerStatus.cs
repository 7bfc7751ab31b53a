// Stand-in for System.Windows.Forms.SystemInformation.PowerStatus (with PowerStatus, BatteryChargeStatus and
// PowerLineStatus), which Mono does not implement. It reads the power supplies the Linux kernel lists in
// /sys/class/power_supply. The types are internal to Minotec.BenchmarkUtility (InternalsVisibleTo) and live in its
// namespace, so inside the library these names find them before the `using System.Windows.Forms` import.
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// The members of WinForms' BatteryChargeStatus flags that the library reads, with its values.
    /// </summary>
    [Flags]
    internal enum BatteryChargeStatus
    {
        NoSystemBattery = 128,
        Unknown = 255
    }

    /// <summary>
    /// WinForms' PowerLineStatus, with its values.
    /// </summary>
    internal enum PowerLineStatus
    {
        Offline = 0,
        Online = 1,
        Unknown = 255
    }

    internal static class SystemInformation
    {
        private const string PowerSupplyRoot = "/sys/class/power_supply";

        public static PowerStatus PowerStatus
        {
            get { return PowerStatus.Read(PowerSupplyRoot); }
        }
    }

    /// <summary>
    /// The power status as WinForms reports it: BatteryLifePercent is 0..1 (2.55 when unknown) and
    /// BatteryLifeRemaining is in seconds (-1 when unknown).
    /// </summary>
    internal class PowerStatus
    {
        private PowerStatus(BatteryChargeStatus chargeStatus, PowerLineStatus lineStatus, float lifePercent, int lifeRemaining)
        {
            BatteryChargeStatus = chargeStatus;
            PowerLineStatus = lineStatus;
            BatteryLifePercent = lifePercent;
            BatteryLifeRemaining = lifeRemaining;
        }

        public BatteryChargeStatus BatteryChargeStatus { get; private set; }

        public PowerLineStatus PowerLineStatus { get; private set; }

        public float BatteryLifePercent { get; private set; }

        public int BatteryLifeRemaining { get; private set; }

        internal static PowerStatus Read(string root)
        {
            string[] supplies = Directory.Exists(root) ? Directory.GetDirectories(root) : new string[0];
            string[] mains = supplies.Where(s => Read(s, "type") != "Battery").ToArray();
            string battery = supplies.FirstOrDefault(s => Read(s, "type") == "Battery" && Read(s, "present") != "0");
            string batteryStatus = battery == null ? null : Read(battery, "status");

            PowerLineStatus line;
            if (mains.Any(s => Read(s, "online") == "1"))
            {
                line = PowerLineStatus.Online;
            }
            else if (mains.Length > 0 || batteryStatus == "Discharging")
            {
                line = PowerLineStatus.Offline;
            }
            else if (batteryStatus != null && batteryStatus != "Unknown")
            {
                line = PowerLineStatus.Online;
            }
            else
            {
                line = PowerLineStatus.Unknown;
            }

            int capacity;
            if (battery == null || !int.TryParse(Read(battery, "capacity"), NumberStyles.Integer, CultureInfo.InvariantCulture, out capacity))
            {
                return new PowerStatus(battery == null ? BatteryChargeStatus.NoSystemBattery : BatteryChargeStatus.Unknown, line, 2.55f, -1);
            }

            // Remaining time while discharging: stored energy over drawn power (or charge over current).
            int remaining = -1;
            if (batteryStatus == "Discharging")
            {
                double stored = Number(battery, "energy_now") ?? Number(battery, "charge_now") ?? 0;
                double drawn = Number(battery, "power_now") ?? Number(battery, "current_now") ?? 0;
                if (stored > 0 && drawn > 0)
                {
                    remaining = (int)(stored / drawn * 3600);
                }
            }
            // A readable battery is neither NoSystemBattery nor Unknown; the library reads no other charge flag.
            return new PowerStatus(0, line, capacity / 100f, remaining);
        }

        private static string Read(string supply, string name)
        {
            string path = Path.Combine(supply, name);
            try
            {
                return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
            }
            catch (IOException)
            {
                return null;
            }
        }

        private static double? Number(string supply, string name)
        {
            double value;
            return double.TryParse(Read(supply, name), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : (double?)null;
        }
    }
}
