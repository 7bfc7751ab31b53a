/*
 * Defines a fixed set of output item kinds, each with a long name and a short name. The static
 * constructor creates every item once, with ordinals 0 through 6, and keeps them in allValues.
 * FindByName resolves either name form through values() and returns the UNKNOWN item when nothing
 * matches, rather than failing.
 */
namespace com.minotec.arielle.model.types
{
	using System.Runtime.CompilerServices;

	using Nonnull = javax.annotation.NonnullAttribute;
	using Logger = org.slf4j.Logger;
	using LoggerFactory = org.slf4j.LoggerFactory;

	public sealed class OutputItemType : java.lang.Enum
	{

		public static OutputItemType[] values()
		{
			// The array is cloned, so a caller that changes the returned array leaves allValues
			// untouched.
			return (OutputItemType[]) allValues.Clone();
		}

		public static OutputItemType valueOf(string name)
		{
			return (OutputItemType) (object) java.lang.Enum.valueOf(typeof(OutputItemType), name);
		}

		public string getName()
		{
			return name;
		}

		public string getShortname()
		{
			return shortname;
		}

		public static OutputItemType FindByName(string name)
		{
			// Each item's long name is checked before its short name, so both "opencl" and
			// "opencl_device" resolve to OPENCL_DEVICE, and the first match in declaration order
			// wins. A null name matches nothing, so it ends in UNKNOWN.
			foreach (OutputItemType type in values())
			{
				if (type.getName().Equals(name))
				{
					return type;
				}

				if (type.getShortname().Equals(name))
				{
					return type;
				}
			}

			// The check means the debug call is made only when debug logging is enabled.
			if (LOG.isDebugEnabled())
			{
				LOG.debug("InfoItemType not found with name: {}", name);
			}

			return UnknownItem;
		}

		internal static OutputItemType UnknownItem;

		internal static OutputItemType OpenclDeviceItem;

		internal static OutputItemType VideoEncoderItem;

		internal static OutputItemType EncodingDeviceItem;

		internal static OutputItemType WindowedModeItem;

		internal static OutputItemType ExtraFileItem;

		internal static OutputItemType CpuInstructionSetItem;

		private static Logger LOG;


		[Nonnull]
		private readonly string name;

		[Nonnull]
		private readonly string shortname;

		private static OutputItemType[] allValues;

		public static OutputItemType UNKNOWN
		{
			get
			{
				return UnknownItem;
			}
		}

		public static OutputItemType OPENCL_DEVICE
		{
			get
			{
				return OpenclDeviceItem;
			}
		}

		public static OutputItemType VIDEO_ENCODER
		{
			get
			{
				return VideoEncoderItem;
			}
		}

		public static OutputItemType ENCODING_DEVICE
		{
			get
			{
				return EncodingDeviceItem;
			}
		}

		public static OutputItemType WINDOWED_MODE
		{
			get
			{
				return WindowedModeItem;
			}
		}

		public static OutputItemType EXTRA_FILE
		{
			get
			{
				return ExtraFileItem;
			}
		}

		public static OutputItemType CPU_INSTRUCTION_SET
		{
			get
			{
				return CpuInstructionSetItem;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private OutputItemType(string enumName, int ordinal, string name, string shortname) : base(enumName, ordinal)
		{
			this.name = name;
			this.shortname = shortname;
		}

		static OutputItemType()
		{
			// UNKNOWN uses the same string for both names, so either form of lookup finds it.
			UnknownItem = new OutputItemType("UNKNOWN", 0, "unknown", "unknown");
			OpenclDeviceItem = new OutputItemType("OPENCL_DEVICE", 1, "opencl_device", "opencl");
			VideoEncoderItem = new OutputItemType("VIDEO_ENCODER", 2, "video_encoder", "MFTVideoEncoder");
			EncodingDeviceItem = new OutputItemType("ENCODING_DEVICE", 3, "encoding_device", "encoding");
			WindowedModeItem = new OutputItemType("WINDOWED_MODE", 4, "windowed_mode", "windowed");
			ExtraFileItem = new OutputItemType("EXTRA_FILE", 5, "workload_extra_file", "extrafile");
			CpuInstructionSetItem = new OutputItemType("CPU_INSTRUCTION_SET", 6, "cpu_instruction_set", "instructions");
			// The order of this array must follow the ordinals passed above, because values() and
			// FindByName walk it in this order.
			allValues = (new OutputItemType[] {UnknownItem, OpenclDeviceItem, VideoEncoderItem, EncodingDeviceItem, WindowedModeItem, ExtraFileItem, CpuInstructionSetItem});
			LOG = LoggerFactory.getLogger(typeof(OutputItemType));
		}
	}
}
