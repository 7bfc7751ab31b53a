/*
 * Orders DeviceJson objects by chipset, ignoring case, as a java.util.Comparator that the
 * attributes tie to DeviceUtil.sortDeviceList. compare casts both arguments to DeviceJson,
 * lowercases each chipset string and returns String.compareTo of the two.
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
	internal sealed class DeviceChipsetComparer : java.lang.Object, java.util.Comparator
	{
		[LineNumberTable(252)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DeviceChipsetComparer()
		{
		}

		[LineNumberTable(new byte[] { 160, 141, 103, 103, 113, 47 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int compare(object a, object b)
		{
			// Both arguments must be DeviceJson, or the cast throws.
			com.minotec.sereia.model.DeviceJson deviceJson = (com.minotec.sereia.model.DeviceJson)a;
			com.minotec.sereia.model.DeviceJson deviceJson2 = (com.minotec.sereia.model.DeviceJson)b;
			// Locale.ROOT keeps the lowercasing the same on every host locale, so "SD845" and
			// "sd845" compare as 0.
			return java.lang.String.instancehelper_compareTo(java.lang.String.instancehelper_toLowerCase(deviceJson.getChipset(), java.util.Locale.ROOT), java.lang.String.instancehelper_toLowerCase(deviceJson2.getChipset(), java.util.Locale.ROOT));
		}

		[HideFromJava]
		bool java.util.Comparator.equals(object a)
		{
			// Equality is Object.equals, meaning reference identity, so two separate instances are
			// unequal.
			return java.lang.Object.instancehelper_equals(this, a);
		}
	}
}
