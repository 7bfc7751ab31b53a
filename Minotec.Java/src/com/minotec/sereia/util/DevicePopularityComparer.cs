/*
 * Orders DeviceJson objects by popularity, least popular first, as a java.util.Comparator that the
 * attributes tie to DeviceUtil.sortDeviceList. compare reads getPopularity from both devices and
 * maps the comparison to 1, -1 or 0.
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
	internal sealed class DevicePopularityComparer : java.lang.Object, java.util.Comparator
	{
		[LineNumberTable(289)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DevicePopularityComparer()
		{
		}

		[LineNumberTable(new byte[] { 160, 178, 103, 135, 110, 98, 110, 98 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int compare(object a, object b)
		{
			com.minotec.sereia.model.DeviceJson deviceJson = (com.minotec.sereia.model.DeviceJson)a;
			com.minotec.sereia.model.DeviceJson deviceJson2 = (com.minotec.sereia.model.DeviceJson)b;
			// Returning 1 when a is more popular gives ascending order, e.g. popularities 3 and 7
			// give -1, so 3 sorts first.
			if (deviceJson.getPopularity() > deviceJson2.getPopularity())
			{
				return 1;
			}
			if (deviceJson.getPopularity() < deviceJson2.getPopularity())
			{
				return -1;
			}
			// Equal popularities compare as 0.
			return 0;
		}

		[HideFromJava]
		bool java.util.Comparator.equals(object a)
		{
			// Equality is reference identity from Object.equals.
			return java.lang.Object.instancehelper_equals(this, a);
		}
	}
}
