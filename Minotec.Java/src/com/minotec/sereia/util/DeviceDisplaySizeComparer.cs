/*
 * Orders DeviceJson objects by the numeric "display_size" entry of each device's data map,
 * smallest first. compare fetches both data maps and converts each size string through
 * DeviceUtil.kmd. It returns -1, 0 or 1 from a double comparison. If reading the data fails, the
 * exception goes to DeviceUtil.kmc().error, and any map not yet fetched stays an empty HashMap.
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
	internal sealed class DeviceDisplaySizeComparer : java.lang.Object, java.util.Comparator
	{
		[LineNumberTable(262)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DeviceDisplaySizeComparer()
		{
		}

		[LineNumberTable(new byte[] { 160, 151, 103, 103, 102, 134, 103, 191,
			1, 2, 98, 177, 127, 16, 159, 16,
			102, 98, 102, 130 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int compare(object a, object b)
		{
			com.minotec.sereia.model.DeviceJson deviceJson = (com.minotec.sereia.model.DeviceJson)a;
			com.minotec.sereia.model.DeviceJson deviceJson2 = (com.minotec.sereia.model.DeviceJson)b;
			// Empty maps are the fallback if getData throws, so the lookups below still have a map
			// to query.
			object data = new java.util.HashMap();
			object data2 = new java.util.HashMap();
			try
			{
				data = deviceJson.getData();
				data2 = deviceJson2.getData();
			}
			catch (System.Exception ex)
			{
				// Only throwables that map to java.lang.Exception are logged and swallowed; for
				// anything else mapped is null and the original is rethrown.
				java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (mapped == null)
				{
					throw;
				}
				DeviceUtil.kmc().error("Filtering devicelist failed", mapped);
			}
			java.util.Map map = (java.util.Map)data;
			// With an empty fallback map, get returns null, and that null is what reaches kmd.
			double num = (double)DeviceUtil.kmd((string)map.get("display_size"));
			java.util.Map map2 = (java.util.Map)data2;
			double num2 = (double)DeviceUtil.kmd((string)map2.get("display_size"));
			// Explicit comparisons keep the sign right for fractional sizes, e.g. 6.1 against 6.7
			// gives -1. If either value is NaN, both tests fail and 0 is returned.
			if (num > num2)
			{
				return 1;
			}
			if (num < num2)
			{
				return -1;
			}
			return 0;
		}

		[HideFromJava]
		bool java.util.Comparator.equals(object a)
		{
			return java.lang.Object.instancehelper_equals(this, a);
		}
	}
}
