/*
 * Defines a Java-style enum of eight workload sets whose OpenCL device choice is fixed to off.
 * Each constant carries three values: an XML base name, a UI label and a required OpenCL version.
 * The static constructor builds the constants in ordinal order and collects them into valueList.
 * values() returns a copy of that list, and valueOf resolves a constant through java.lang.Enum.
 * getName joins the XML base name to OFF_ID with XML_SEPARATOR, and getOpenClDeviceId always
 * reports OFF_ID, so every constant reads as the device-off variant.
 */
using System;
using System.Runtime.CompilerServices;

#pragma warning disable 109


namespace com.minotec.arielle.model.types
{
	[global::System.Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "com.minotec.arielle.model.types.WorkloadSetTypeOpenCl" })]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/WorkloadSetTypeOpenClOff;>;Lcom/minotec/arielle/model/types/WorkloadSetTypeOpenCl;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	public sealed class WorkloadSetTypeOpenClOff : global::java.lang.Enum, global::com.minotec.arielle.model.types.WorkloadSetTypeOpenCl, global::com.minotec.arielle.model.types.WorkloadSetType
	{
		// Mirrors the ordinals passed to the constructors in the static constructor, so each
		// member's number equals its constant's ordinal(). A new constant needs a matching member
		// here with the same number.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum : int
		{
			PCM8_OPENCL_VIDEO_CHAT_DEVICE_OFF = 0,
			PCM8_OPENCL_VIDEO_GROUP_CHAT_DEVICE_OFF = 1,
			PCM8_OPENCL_VIDEO_EDITING2_DEVICE_OFF = 2,
			PCM85_OPENCL_VIDEO_CHAT_DEVICE_OFF = 3,
			PCM85_OPENCL_VIDEO_GROUP_CHAT_DEVICE_OFF = 4,
			PCM85_OPENCL_VIDEO_EDITING_4K_1_DEVICE_OFF = 5,
			PCM85_OPENCL_VIDEO_EDITING_4K_2_DEVICE_OFF = 6,
			PCM85_OPENCL_PHOTO_EDITING_DEVICE_OFF = 7,
		}

		// The body is empty. Because the class declares a static constructor, calling any static
		// member such as this one forces that constructor to run first, so all constants and
		// valueList are populated afterwards.
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void EnsureInitialized()
		{
		}
		
		// Returns the UI label exactly as passed to the constructor, with no suffix added.
		public string getUiNameBase()
		{
			return uiNameBase;
		}

		public string getNameBase()
		{
			return nameBase;
		}

		// Returns the minimum OpenCL version string given at construction. In this enum the value
		// is "1.1" or "1.2".
		public string getOpenClRequiredVersion()
		{
			return requiredOpenClVersion;
		}

		// Every constant returns the same Preset.ConventionalPreset regardless of which workload
		// it represents.
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 67)]
		public global::com.minotec.arielle.model.types.Preset getPreset()
		{
			return global::com.minotec.arielle.model.types.Preset.ConventionalPreset;
		}

		// Returns the same value as getUiNameBase; both read uiNameBase.
		[System.Obsolete]
		[global::java.lang.DeprecatedAttribute(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
		public string getUiName()
		{
			return uiNameBase;
		}

		// Builds the XML name as nameBase + XML_SEPARATOR + OFF_ID. For example, Pcm8VideoChat
		// gives "Pcm8OpenCLVideoChat" + "_" + "off" = "Pcm8OpenCLVideoChat_off". A new
		// StringBuilder is used on each call, so the result is not cached.
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 33)]
		public string getName()
		{
			// Uses the literals "_" and "off", which match XML_SEPARATOR and OFF_ID. Changing
			// those constants alone does not change this output.
			return new global::java.lang.StringBuilder().@append(nameBase).@append("_"
				).@append("off").toString();
		}

		// Only the static constructor calls this. The name and ordinal go to java.lang.Enum, and
		// they are what valueOf and ordinal() rely on. The remaining three strings fill the
		// per-constant fields. Note that xmlName is stored as nameBase.
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/" +
			"String;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 160, 106, 104, 103, 104 })]
		private WorkloadSetTypeOpenClOff(string @__name, int @__ordinal, string xmlName, string
			 uiName, string openClVersion)
			: base(@__name, @__ordinal)
		{
			uiNameBase = uiName;
			nameBase = xmlName;
			requiredOpenClVersion = openClVersion;
			global::System.GC.KeepAlive(this);
		}

		// Each of these eight properties returns the matching internal static field. Reading one
		// triggers the static constructor first, so the value is never read before it is assigned.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 PCM8_OPENCL_VIDEO_CHAT_DEVICE_OFF {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Pcm8VideoChat;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 PCM8_OPENCL_VIDEO_GROUP_CHAT_DEVICE_OFF {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Pcm8VideoGroupChat;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 PCM8_OPENCL_VIDEO_EDITING2_DEVICE_OFF {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Pcm8VideoEditing2;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 PCM85_OPENCL_VIDEO_CHAT_DEVICE_OFF {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Pcm85VideoChat;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 PCM85_OPENCL_VIDEO_GROUP_CHAT_DEVICE_OFF {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Pcm85VideoGroupChat;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 PCM85_OPENCL_VIDEO_EDITING_4K_1_DEVICE_OFF {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Pcm85VideoEditing4k1;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 PCM85_OPENCL_VIDEO_EDITING_4K_2_DEVICE_OFF {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Pcm85VideoEditing4k2;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 PCM85_OPENCL_PHOTO_EDITING_DEVICE_OFF {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Pcm85PhotoEditing;
			}
		}

		// Set once in the constructor, then read by getUiNameBase and getUiName.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly string uiNameBase;

		// Holds the XML base name without the "_off" suffix; getName appends that suffix.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly string nameBase;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly string requiredOpenClVersion;

		// Returned by getOpenClDeviceId and used as the last part of every getName result.
		public const string OFF_ID = "off";

		public const string XML_SEPARATOR = "_";

		// Holds the constants in ordinal order, indexes 0 to 7. It is filled only at the end of
		// the static constructor, and values() hands out copies of it so callers cannot reorder or
		// replace the shared array.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff[]
			 valueList;

		// Holds one constant instance per workload. The public uppercase properties above expose
		// these fields. Each is assigned exactly once in the static constructor.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 Pcm8VideoChat;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 Pcm8VideoGroupChat;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 Pcm8VideoEditing2;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 Pcm85VideoChat;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 Pcm85VideoGroupChat;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 Pcm85VideoEditing4k1;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 Pcm85VideoEditing4k2;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 Pcm85PhotoEditing;

		// Cloning gives each caller its own array of the same eight instances in ordinal order.
		// Writing to the returned array leaves later values() results unchanged.
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 6)]
		public static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			[] values()
		{
			return (global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff[]
				) global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff.valueList
				.Clone();
		}

		// Looks up by the Java constant name, which is the first constructor argument (for example
		// "PCM85_OPENCL_PHOTO_EDITING_DEVICE_OFF"), not by the XML or UI name. An unknown name
		// makes java.lang.Enum.valueOf throw IllegalArgumentException.
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 6)]
		public static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
			 valueOf(string @name)
		{
			return (global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff) global::java.lang.Enum.valueOf
				(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff
				>.Value, @name);
		}

		// Every constant returns OFF_ID ("off"), so no instance here reports a real device id.
		public string getOpenClDeviceId()
		{
			return global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff.OFF_ID;
		}

		// Each constant is its own root type, so callers get the instance back unchanged.
		public global::com.minotec.arielle.model.types.WorkloadSetType getRootType
			()
		{
			return this;
		}

		// Always false for every constant in this enum.
		public bool isDemo()
		{
			return false;
		}

		// Constructs the eight constants in a fixed order. Each ordinal argument must equal the
		// matching __Enum member and the constant's position in valueList. The list is built last
		// so that it holds no null entries.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 150, 127, 0, 127, 0, 
			127, 0, 127, 0, 127, 0, 127, 0, 127, 0, 255, 0, 55 })]
		static WorkloadSetTypeOpenClOff()
		{
			// The first string is the Java constant name used by valueOf, and the second is the
			// XML base name. Then come the UI label and the minimum OpenCL version.
			Pcm8VideoChat = new global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff(
				"PCM8_OPENCL_VIDEO_CHAT_DEVICE_OFF", 0, "Pcm8OpenCLVideoChat", "OpenCL test - Video Chat", "1.1");
			Pcm8VideoGroupChat = new global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff(
				"PCM8_OPENCL_VIDEO_GROUP_CHAT_DEVICE_OFF", 1, "Pcm8OpenCLVideoGroupChat", "OpenCL test - Video Group Chat", "1.1");
			Pcm8VideoEditing2 = new global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff(
				"PCM8_OPENCL_VIDEO_EDITING2_DEVICE_OFF", 2, "Pcm8OpenCLVideoEditing2", "OpenCL test - Video Editing 2", "1.2");
			Pcm85VideoChat = new global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff(
				"PCM85_OPENCL_VIDEO_CHAT_DEVICE_OFF", 3, "Pcm85OpenCLVideoChat", "OpenCL test - Video Chat encoding", "1.1");
			Pcm85VideoGroupChat = new global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff(
				"PCM85_OPENCL_VIDEO_GROUP_CHAT_DEVICE_OFF", 4, "Pcm85OpenCLVideoGroupChat", "OpenCL test - Video Group Chat", "1.1");
			Pcm85VideoEditing4k1 = new global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff(
				"PCM85_OPENCL_VIDEO_EDITING_4K_1_DEVICE_OFF", 5, "Pcm85OpenCLVideoEditing4k1", "OpenCL test - Video Editing 4k 1", "1.2");
			// The UI label passed here contains two spaces before "2", and getUiNameBase returns
			// it exactly as written.
			Pcm85VideoEditing4k2 = new global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff(
				"PCM85_OPENCL_VIDEO_EDITING_4K_2_DEVICE_OFF", 6, "Pcm85OpenCLVideoEditing4k2", "OpenCL test - Video Editing 4k  2", "1.2");
			Pcm85PhotoEditing = new global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff(
				"PCM85_OPENCL_PHOTO_EDITING_DEVICE_OFF", 7, "Pcm85OpenCLPhotoEditing", "OpenCL test - Advanced Photo Editing", "1.1");
			// The array order, from Pcm8VideoChat through Pcm85PhotoEditing, matches ordinals 0 to
			// 7. A constant added above must also be added here in its ordinal position for
			// values() to include it.
			valueList = (new global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff[]
				 { Pcm8VideoChat, Pcm8VideoGroupChat, Pcm8VideoEditing2, Pcm85VideoChat, Pcm85VideoGroupChat, Pcm85VideoEditing4k1, Pcm85VideoEditing4k2, Pcm85PhotoEditing });
		}
	}
}
