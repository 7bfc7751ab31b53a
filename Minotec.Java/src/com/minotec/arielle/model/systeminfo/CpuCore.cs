using System;

namespace com.minotec.arielle.model.systeminfo
{
	public class CpuCore : java.lang.Object
	{
		/// <summary>
		/// An int in hertz tops out just above 2.1 GHz.
		/// </summary>
		private int clockSpeedHz;

		public virtual void setClockSpeedHz(int clockSpeedHz)
		{
			this.clockSpeedHz = clockSpeedHz;
		}

		public virtual int getClockSpeedHz()
		{
			return clockSpeedHz;
		}
	}
}
