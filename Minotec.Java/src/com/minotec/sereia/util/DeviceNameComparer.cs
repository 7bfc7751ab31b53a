/*
 * Orders DeviceJson objects by name, ignoring case, as a java.util.Comparator that the attributes
 * tie to DeviceUtil.sortDeviceList. compare lowercases both names with Locale.ROOT and returns
 * their String.compareTo result.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.minotec.sereia.util
{
	[InnerClass(null, Modifiers.Static)]
	[Implements(new string[] { "java.util.Comparator" })]
	[Signature("Ljava/lang/Object;Ljava/util/Comparator<Ljava/lang/Object;>;")]
	[SourceFile("DeviceUtil.java")]
	[EnclosingMethod("com.minotec.sereia.util.DeviceUtil", "sortDeviceList", "(Ljava.util.List;Ljava.lang.String;Z)Ljava.util.List;")]
	internal sealed class DeviceNameComparer : java.lang.Object, java.util.Comparator
	{
		[LineNumberTable(240)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DeviceNameComparer()
		{
		}

		[LineNumberTable(new byte[] { 160, 129, 103, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int compare(object a, object b)
		{
			// A non-DeviceJson argument makes the cast throw.
			com.minotec.sereia.model.DeviceJson deviceJson = (com.minotec.sereia.model.DeviceJson)a;
			com.minotec.sereia.model.DeviceJson deviceJson2 = (com.minotec.sereia.model.DeviceJson)b;
			// The result is lexicographic on lowercased UTF-16 chars, so "Pixel 10" sorts before
			// "pixel 9" because '1' precedes '9'.
			return java.lang.String.instancehelper_compareTo(java.lang.String.instancehelper_toLowerCase(deviceJson.getName(), java.util.Locale.ROOT), java.lang.String.instancehelper_toLowerCase(deviceJson2.getName(), java.util.Locale.ROOT));
		}

		[HideFromJava]
		bool java.util.Comparator.equals(object a)
		{
			// Equality is reference identity from Object.equals.
			return java.lang.Object.instancehelper_equals(this, a);
		}
	}
}
