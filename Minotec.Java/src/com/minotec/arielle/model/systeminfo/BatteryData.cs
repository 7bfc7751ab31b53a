// Written for the build: BatteryData is missing from the sources. Members as SystemInfo.accumulate and the
// battery test (BatteryTestHelper: getLevel, getBatteryLevelChangeSystemNanos) call them.
namespace com.minotec.arielle.model.systeminfo
{
	/// <summary>
	/// The battery part of a system-info sample: the charge level and the relative time (in nanoseconds) at
	/// which the level last changed.
	/// </summary>
	public class BatteryData : java.lang.Object
	{
		private int level;

		private long batteryLevelChangeSystemNanos;

		public BatteryData()
		{
		}

		public virtual int getLevel()
		{
			return level;
		}

		public virtual long getBatteryLevelChangeSystemNanos()
		{
			return batteryLevelChangeSystemNanos;
		}

		/// <summary>
		/// Carries the change time over from the previous sample while the level stays the same; a different
		/// level marks this sample's relative timestamp as the time of the change.
		/// </summary>
		public virtual void accumulate(BatteryData oldBattery, long relativeTimestampNs)
		{
			if (oldBattery.getLevel() != level)
			{
				batteryLevelChangeSystemNanos = relativeTimestampNs;
			}
			else
			{
				batteryLevelChangeSystemNanos = oldBattery.getBatteryLevelChangeSystemNanos();
			}
		}
	}
}
