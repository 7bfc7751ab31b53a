/*
 * Defines the four device categories PHONE, TABLET, OTHER and UNKNOWN as a java.lang.Enum, with
 * ordinals 0 to 3 in that order. The static constructor creates each instance once and fills
 * valuesArray, and the public properties return those same instances, so they can be compared by
 * reference. values hands out a copy of the array, and valueOf looks a constant up by its exact
 * name.
 */
using System;
using ikvm.@internal;
using IKVM.Attributes;

namespace com.minotec.sereia.model
{
	[Serializable]
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lcom/minotec/sereia/model/DeviceType;>;")]
    public sealed class DeviceType : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static DeviceType PhoneInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static DeviceType TabletInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static DeviceType OtherInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static DeviceType UnknownInstance;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static DeviceType[] valuesArray;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DeviceType PHONE
		{
			[HideFromJava]
			get
			{
				return PhoneInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DeviceType TABLET
		{
			[HideFromJava]
			get
			{
				return TabletInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DeviceType OTHER
		{
			[HideFromJava]
			get
			{
				return OtherInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DeviceType UNKNOWN
		{
			[HideFromJava]
			get
			{
				return UnknownInstance;
			}
		}

		public static DeviceType[] values()
		{
			// Clone gives a new array each time, so a caller that reorders or overwrites it leaves
			// the shared one unchanged.
			return (DeviceType[])valuesArray.Clone();
		}

		public static DeviceType valueOf(string name)
		{
			// Java's Enum.valueOf throws IllegalArgumentException for a name that matches no
			// constant, and NullPointerException for null; matching is case-sensitive.
			return (DeviceType)java.lang.Enum.valueOf(ClassLiteral<DeviceType>.Value, name);
		}

		static DeviceType()
		{
			// The names passed here are the ones valueOf matches, and the ordinals fix the order
			// in which the constants compare and appear.
			PhoneInstance = new DeviceType("PHONE", 0);
			TabletInstance = new DeviceType("TABLET", 1);
			OtherInstance = new DeviceType("OTHER", 2);
			UnknownInstance = new DeviceType("UNKNOWN", 3);
			// The array order is the order values returns, and it matches the ordinals 0 to 3.
			valuesArray = new DeviceType[]
			{
				PhoneInstance, 
				TabletInstance, 
				OtherInstance, 
				UnknownInstance
			};
		}

        private DeviceType(string name, int ordinal)
			: base(name, ordinal)
		{
		}

        [Serializable]
        [HideFromJava]
        public enum __Enum
        {
            PHONE,
            TABLET,
            OTHER,
            UNKNOWN
        }
    }
}
