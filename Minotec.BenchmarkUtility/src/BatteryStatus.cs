/*
 * Tracks battery state from the Windows Forms power status snapshot and records suspend and resume
 * events from system power notifications. The constructor subscribes to the static
 * PowerModeChanged event and then polls once, so the properties are filled immediately. After
 * that, the charge values change only when Update is called. The suspend flags are set by the
 * event handler and never cleared.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace Minotec.BenchmarkUtility
{
    public class BatteryStatus : IBatteryStatus
    {
        public BatteryStatus()
        {
            SuspendStarted = false;
            ResumedAfterSuspend = false;

            // Add the current object to the PowerModeChanged event of the Microsoft.Win32.SystemEvents class
            SystemEvents.PowerModeChanged += OnPowerModeChanged;

            // Poll immediately for initial system status
            Update();
        }

        // Propeties

        public bool Discharging { get; private set; }
        public int EstimatedIntChargeRemaining { get; private set; }
        public int EstimatedMinutesRemaining { get; private set; }
        public float EstimatedRealChargeRemaining { get; private set; }
        public bool Readable { get; private set; }
        public bool SuspendStarted { get; private set; }
        public bool ResumedAfterSuspend { get; private set; }


        public bool Update()
        {
            PowerStatus status = SystemInformation.PowerStatus;

            // Update estimate(s) of charge remaining
            Readable = (status.BatteryChargeStatus != BatteryChargeStatus.NoSystemBattery &&
              status.BatteryChargeStatus != BatteryChargeStatus.Unknown &&
              status.PowerLineStatus != PowerLineStatus.Unknown);

            // Discharging stays false whenever the status is unreadable, even if the power line
            // reports offline.
            Discharging = (Readable && status.PowerLineStatus == PowerLineStatus.Offline);

            // BatteryLifePercent is a fraction, so 0.875 gives 87.5 here and 87 after truncation.
            EstimatedRealChargeRemaining = 100f * status.BatteryLifePercent;
            EstimatedIntChargeRemaining = (int)(EstimatedRealChargeRemaining);

            if (status.BatteryLifeRemaining >= 0)   // -1 = unknown battery life, discharging at current time
            {
                // BatteryLifeRemaining is in seconds, so 5400 gives 90 minutes.
                EstimatedMinutesRemaining = status.BatteryLifeRemaining / 60;
            }
            else
            {
                EstimatedMinutesRemaining = -1;     // unknown / invalid; -1 = compatible with System.Win32.SystemInformation.PowerStatus.BatteryLifeRemaining
            }

            return Readable;
        }

        // System Events

        private void OnPowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            if (e.Mode == PowerModes.Suspend)
            {
                SuspendStarted = true;
            }
            else if (e.Mode == PowerModes.Resume)
            {
                // A resume sets both flags, so SuspendStarted reads true after a resume even if no
                // suspend notification was seen.
                SuspendStarted = true;
                ResumedAfterSuspend = true;
            }
        }
    }
}
