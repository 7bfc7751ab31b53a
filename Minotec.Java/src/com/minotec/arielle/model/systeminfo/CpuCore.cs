/*
 * Stores one CPU core's clock speed in hertz behind overridable accessors.
 */
using System;

namespace com.minotec.arielle.model.systeminfo
{
	public class CpuCore : java.lang.Object
	{
		/// <summary>
		/// Zero until set; any long value, even negative, is stored unchecked.
		/// </summary>
		private long clockSpeedHz;

		public virtual void setClockSpeedHz(long clockSpeedHz)
		{
			this.clockSpeedHz = clockSpeedHz;
		}

		public virtual long getClockSpeedHz()
		{
			return clockSpeedHz;
		}
	}
}
