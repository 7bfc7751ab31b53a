/*
 * Java-style enumeration of operating-system kinds, each constant built with its name and an
 * ordinal from 0 for UNKNOWN to 4 for WINDOWS. The upper-case properties return the same static
 * instances, values lists them in ordinal order, and valueOf looks one up by name.
 */
using IKVM.Attributes;
using System;

#pragma warning disable 1591

namespace com.minotec.arielle.model.device
{
	[Serializable]
	public sealed class DeviceOsType : java.lang.Enum
	{
		internal static DeviceOsType UnknownInstance = new DeviceOsType("UNKNOWN", 0);

		internal static DeviceOsType AndroidInstance = new DeviceOsType("ANDROID", 1);

		internal static DeviceOsType IosInstance = new DeviceOsType("IOS", 2);

		internal static DeviceOsType WinrtInstance = new DeviceOsType("WINRT", 3);

		internal static DeviceOsType WindowsInstance = new DeviceOsType("WINDOWS", 4);

		/// <summary>
		/// The order here must match the ordinals passed to the constructors, because values
		/// returns the constants in this array's order.
		/// </summary>
		private static DeviceOsType[] vals = new DeviceOsType[]{
	UnknownInstance, AndroidInstance, IosInstance, WinrtInstance, WindowsInstance
};

		public static DeviceOsType ANDROID { [HideFromJava] get { return AndroidInstance; } }

		public static DeviceOsType IOS { [HideFromJava] get { return IosInstance; } }

		public static DeviceOsType UNKNOWN { [HideFromJava] get { return UnknownInstance; } }

		public static DeviceOsType WINDOWS { [HideFromJava] get { return WindowsInstance; } }

		public static DeviceOsType WINRT { [HideFromJava] get { return WinrtInstance; } }

		/// <summary>
		/// Private, so the five static instances above are the only ones that exist.
		/// </summary>
		private DeviceOsType(string name, int ordinal) : base(name, ordinal) {
		}

		public static DeviceOsType[] values() {
			// Returns a copy, so callers cannot rearrange or overwrite the shared array.
			return (DeviceOsType[])vals.Clone();
		}

		public static DeviceOsType valueOf(string name) {
			// The lookup is exact and case-sensitive; java.lang.Enum.valueOf throws
			// IllegalArgumentException for any name that is not one of the five.
			return (DeviceOsType)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<DeviceOsType>.Value, name);
		}
	}
}
