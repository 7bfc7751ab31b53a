/*
 * Two identical samplers that pass their interval to UpdateProgressModel and forward each onSample
 * call to the UpdatePhase's reportSpeed.
 */
using com.minotec.chops.progress;

namespace com.minotec.chops.engine.impl
{
	internal sealed class UpdateSpeedSampler : UpdateProgressModel
	{
		internal UpdatePhase updatePhase;

		internal UpdateSpeedSampler(UpdatePhase updatePhase, long interval) : base(interval)
		{
			this.updatePhase = updatePhase;
		}

		protected internal override void onSample()
		{
			updatePhase.reportSpeed();
		}
	}

	/// <summary>
	/// Behaves exactly like UpdateSpeedSampler, differing only in type name.
	/// </summary>
	internal sealed class UpdateSpeedMonitor : UpdateProgressModel
	{
		internal UpdatePhase updatePhase;

		internal UpdateSpeedMonitor(UpdatePhase updatePhase, long interval) : base(interval)
		{
			this.updatePhase = updatePhase;
		}

		protected internal override void onSample()
		{
			updatePhase.reportSpeed();
		}
	}
}
