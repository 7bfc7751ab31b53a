using System;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Implements IBatteryStatus using simulation.
    /// </summary>
    /// <remarks>
    /// <p>Once the battery hits 0, suspendStarted and resumedAfterSuspend are set to <code>true</code>
    /// without changing the reported percentage.</p>
    /// </remarks>
    public class SimulatedBatteryStatus : IBatteryStatus
    {
        private DateTime chargeSetTime = DateTime.Now;
        private float chargeSpentPerMinute = 0.01f;
        private float initialCharge = 1f;

        /// <summary>
        /// <p>Constructs a SimulatedBatteryStatus with charge level at 100% and
        /// percentage decreasing by 1% per minute..</p>
        /// </summary>
        public SimulatedBatteryStatus()
        {
            SuspendStarted = false;
            ResumedAfterSuspend = false;
            Update();
        }

        /// <summary>
        /// <p>Constructs a SimulatedBatteryStatus with charge set to the specified values.</p>
        /// </summary>
        /// <param name="initialCharge">Initial charge level in such a way that 100 means 100%.</param>
        /// <param name="chargeSpentPerMinute">How many percentage points the charge level decreases per minute, e.g. a value of 10 would reduce the charge by 10% per minute.</param>
        public SimulatedBatteryStatus(int initialCharge, int chargeSpentPerMinute)
            : this(initialCharge / 100f, chargeSpentPerMinute / 100f)
        {
        }

        public SimulatedBatteryStatus(float initialCharge, float chargeSpentPerMinute)
        {
            this.initialCharge = initialCharge;
            this.chargeSpentPerMinute = chargeSpentPerMinute;

            Update();
        }

        /// <summary>
        /// <p>Indicates whether the battery is discharging.</p>
        /// </summary>
        public bool Discharging { get; private set; }

        /// <summary>
        /// <p>The current charge level as a percentage between 0 and 100.</p>
        /// </summary>
        public int EstimatedIntChargeRemaining { get; private set; }

        public int EstimatedMinutesRemaining { get; private set; }

        /// <summary>
        /// <p>The current charge level as a factor between 0.0 and 1.0.</p>
        /// </summary>
        public float EstimatedRealChargeRemaining { get; private set; }

        /// <summary>
        /// <p>Not implemented in the simulation.</p>
        /// </summary>
        public int EstimatedRunTime { get; private set; }

        /// <summary>
        /// <p>Not implemented in the simulation. True by default.</p>
        /// </summary>
        public bool Readable { get { return true; } }

        /// <summary>
        /// <p>Whether the computer has suspended.</p>
        /// </summary>
        public bool SuspendStarted { get; private set; }

        /// <summary>
        /// <p>Whether the computer has resumed from a suspension.</p>
        /// </summary>
        public bool ResumedAfterSuspend { get; private set; }

        /// <summary>
        /// <p>Sets the charge value of the simulation from 0.0 to 1.0.</p>
        /// </summary>
        /// <param name="to">Value describing percentage of charge, where 1.0 is a full charge.</param>
        public void SetCharge(float to)
        {
            initialCharge = to;
            chargeSetTime = DateTime.Now;

            Update();
        }

        /// <summary>
        /// <p>Sets the charge value of the simulation from 0 to 100.</p>
        /// </summary>
        /// <param name="to">Value describing percentage of charge, where 100 is a full charge.</param>
        public void SetCharge(int to)
        {
            SetCharge(to / 100f);
        }

        /// <summary>
        /// <p>Sets the rate of charge drain from 0 to 100.</p>
        /// </summary>
        /// <param name="to">Value describing charge drain percentage, where 100 is the full charge.</param>
        public void SetChargeSpentPerMinute(int to)
        {
            SetChargeSpentPerMinute(to / 100f);
        }

        /// <summary>
        /// <p>Sets the rate of charge drain as a value between 0.0 and 1.0.</p>
        /// </summary>
        /// <param name="to">Value between 0.0 and 1.0 of charge drain, where 1.0 is the full charge.</param>
        public void SetChargeSpentPerMinute(float to)
        {
            // The charge drained so far at the old rate is captured as the new starting point, so
            // changing the rate does not make the level jump.
            Update();
            initialCharge = EstimatedRealChargeRemaining;
            chargeSetTime = DateTime.Now;
            chargeSpentPerMinute = to;

            Update();
        }

        /// <summary>
        /// <p>Updates the IBatteryStatus object.</p>
        /// </summary>
        /// <remarks>
        /// <p>This method should be called regularly to update battery charge state.</p>
        /// </remarks>
        /// <returns>Always true.</returns>
        public bool Update()
        {
            float minutesSpent = (float)DateTime.Now.Subtract(chargeSetTime).TotalMinutes;
            // Charge falls linearly from the value set at chargeSetTime and is clamped to 0..1;
            // for example 1.0 at 0.01 per minute gives 0.75 after 25 minutes.
            float realCharge = Math.Max(0, Math.Min(initialCharge - minutesSpent * chargeSpentPerMinute, 1f));

            EstimatedRealChargeRemaining = realCharge;
            EstimatedIntChargeRemaining = (int)(100 * realCharge);
            // A rate of zero gives a float division by zero, which casts to an undefined int value
            // rather than throwing.
            EstimatedMinutesRemaining = (int)(realCharge / chargeSpentPerMinute);
            Discharging = chargeSpentPerMinute > 0;

            // Both flags are set together and never cleared here, so once the charge reaches 0
            // they stay true even if SetCharge raises it again.
            if (EstimatedIntChargeRemaining == 0)
            {
                SuspendStarted = true;
                ResumedAfterSuspend = true;
            }

            return true;
        }
    }
}
