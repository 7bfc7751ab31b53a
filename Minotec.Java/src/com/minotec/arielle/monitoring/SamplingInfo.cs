/*
 * Describes how samples are taken: by event, at a fixed interval, by sleeping, or unknown,
 * together with an interval in milliseconds. It converts this to and from a short text code. The
 * string constructor reads the first letter and any number after it, and ToString writes the same
 * form, so "I500" round-trips as INTERVAL with 500. Equality and hashing use both the type and the
 * interval.
 */
namespace com.minotec.arielle.monitoring
{
	using String = java.lang.String;
	using Object = java.lang.Object;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using IllegalStateException = java.lang.IllegalStateException;

	/// <summary>
	/// Value class to define type and parameters of different sampling methods.
	/// </summary>
	public class SamplingInfo : Object
	{
		internal SamplingInfoTypeEnum samplingType;
		internal int intervalValue;

		public SamplingInfoTypeEnum type
		{
			get
			{
				return samplingType;
			}
			private set
			{
				samplingType = value;
			}
		}

		public int intervalMs
		{
			get
			{
				return intervalValue;
			}
			private set
			{
				intervalValue = value;
			}
		}

		/// <summary>
		/// Meant for EVENT and UNKNOWN, whose interval is fixed at 0; INTERVAL and SLEEP must use a
		/// constructor that takes an interval.
		/// </summary>
		public SamplingInfo(SamplingInfoTypeEnum type) : this(type, 0, true)
		{
			if (type == SamplingInfoTypeEnum.INTERVAL || type == SamplingInfoTypeEnum.SLEEP)
			{
				throw new IllegalArgumentException("Wrong constructor for using SamplingInfoTypeEnum.INTERVAL or SLEEP");
			}
		}

		public SamplingInfo(int intervalMs) : this(SamplingInfoTypeEnum.INTERVAL, intervalMs, true)
		{
		}

		/// <summary>
		/// Accepts only INTERVAL or SLEEP, and the interval is not range-checked.
		/// </summary>
		public SamplingInfo(SamplingInfoTypeEnum type, int intervalMs) : this(type, intervalMs, true)
		{
			if (type != SamplingInfoTypeEnum.INTERVAL && type != SamplingInfoTypeEnum.SLEEP)
			{
				throw new IllegalArgumentException("Wrong constructor for type " + type);
			}
		}

		/// <summary>
		/// Constructor. "E" for events, "IX" for X amount of milliseconds interval,
		/// "SX" for X amount of milliseconds sleep, "" for unknown sampling interval </summary>
		/// <param name="parse"> string to parse </param>
		public SamplingInfo(string parse)
		{
			// Both null and empty mean UNKNOWN, matching the "" that ToString writes for that
			// type.
			if (parse == null || parse.Length == 0)
			{
				samplingType = SamplingInfoTypeEnum.UNKNOWN;
				intervalValue = 0;
			}
			else if ("I".Equals(parse.Substring(0, 1)))
			{
				samplingType = SamplingInfoTypeEnum.INTERVAL;
				// Everything after the letter must parse as an integer, so "I" alone or "I5x"
				// makes int.Parse throw.
				intervalValue = int.Parse(parse.Substring(1));
			}
			else if ("S".Equals(parse.Substring(0, 1)))
			{
				samplingType = SamplingInfoTypeEnum.SLEEP;
				intervalValue = int.Parse(parse.Substring(1));
			}
			else if ("E".Equals(parse.Substring(0, 1)))
			{
				samplingType = SamplingInfoTypeEnum.EVENT;
				// Any text after "E" is ignored, so "Exyz" also parses as EVENT.
				intervalValue = 0;
			}
			else
			{
				throw new IllegalStateException("Unknown SamplingInfoType " + parse);
			}
		}

		/// <summary>
		/// The bool only separates this signature from the public (type, interval) constructor and
		/// is never read.
		/// </summary>
		private SamplingInfo(SamplingInfoTypeEnum type, int intervalMs, bool internalUse)
		{
			this.intervalValue = intervalMs;
			this.samplingType = type;
		}

		public override string ToString()
		{
			switch (this.samplingType)
			{
				case SamplingInfoTypeEnum.SLEEP:
					return "S" + intervalValue;
				case SamplingInfoTypeEnum.INTERVAL:
					return "I" + intervalValue;
				case SamplingInfoTypeEnum.EVENT:
					return "E";
				case SamplingInfoTypeEnum.UNKNOWN:
					return "";
				default:
					throw new IllegalStateException("Unknown SamplingInfoType " + samplingType);
			}
		}

		public override bool Equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			// Requires the exact same runtime type, so a subclass instance never equals a
			// SamplingInfo.
			if (o == null || this.GetType() != o.GetType())
			{
				return false;
			}

			SamplingInfo that = (SamplingInfo) o;

			if (intervalValue != that.intervalValue)
			{
				return false;
			}
			if (samplingType != that.samplingType)
			{
				return false;
			}

			return true;
		}

		public override int GetHashCode()
		{
			int result = samplingType.GetHashCode();
			result = 31 * result + intervalValue;
			return result;
		}

	}

}
