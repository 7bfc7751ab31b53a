/*
 * Orders `DeviceJson` devices for ranking by a chosen set of test/preset types, with an optional
 * OS version filter. `compare` puts devices with a matching delisted entry first, devices whose
 * matching result is capped last, and the rest by their best matching overall score. Within the
 * delisted group and within the capped group, devices sort by lowercase name in reverse
 * alphabetical order. The private helpers share `resultMatchingType`, so the same type-and-OS
 * filter applies throughout.
 */
using System.Runtime.CompilerServices;
using com.minotec.arielle.model.types;
using com.minotec.sereia.model;
using com.google.common.collect;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.lang;
using java.lang;
using java.util;
namespace com.minotec.sereia.util
{
	[Implements(new string[] { "java.util.Comparator" })]
	[Signature("Ljava/lang/Object;Ljava/util/Comparator<Ljava/lang/Object;>;")]
	[Modifiers(Modifiers.Super)]
	internal sealed class ScoreComparator : Object, Comparator
	{
		// Always non-null in the shown constructors; the single-type constructors wrap their
		// argument in a one-element immutable list.
		[Signature("Ljava/util/List<Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private List testAndPresetTypes;

		// Null and empty behave the same: both turn off OS version matching.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string osVersionFilter;

		[LineNumberTable(new byte[]
		{
			159, 176, 104, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/minotec/arielle/model/types/TestAndPresetType;>;Ljava/lang/String;)V")]
		public ScoreComparator(List testAndPresetTypes, string osVersionFilter)
		{
			this.testAndPresetTypes = testAndPresetTypes;
			this.osVersionFilter = osVersionFilter;
		}

		[LineNumberTable(new byte[]
		{
			159, 161, 104, 108, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ScoreComparator(TestAndPresetType testAndPresetTypes)
		{
			this.testAndPresetTypes = ImmutableList.of(testAndPresetTypes);
			this.osVersionFilter = null;
		}

		// Returns true if any listed type equals the result's type. When a filter is set, the
		// result's OS version must also equal it, so a null OS version never matches.
		[LineNumberTable(new byte[]
		{
			3, 127, 1, 117, 110,
			162, 117, 108, 162, 98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool resultMatchingType(ResultJson result)
		{
			Iterator iterator = this.testAndPresetTypes.iterator();
			while (iterator.hasNext())
			{
				TestAndPresetType ats = (TestAndPresetType)iterator.next();
				if (this.osVersionFilter == null || String.instancehelper_isEmpty(this.osVersionFilter))
				{
					if (ats.equals(result.getTestAndPresetType()))
					{
						return true;
					}
				}
				else
				{
					if (ats.equals(result.getTestAndPresetType()) && String.instancehelper_equals(this.osVersionFilter, result.getOsVersion()))
					{
						return true;
					}
				}
			}
			return false;
		}

		// Later matching results overwrite earlier ones, so the last matching result decides. For
		// example, a capped match followed by an uncapped one gives false. A null device gives
		// false.
		[LineNumberTable(new byte[]
		{
			159, 183, 98, 99, 127,
			1, 105, 135, 130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool isCapped(DeviceJson device)
		{
			int result = 0;
			if (device != null)
			{
				Iterator iterator = device.getResults().iterator();
				while (iterator.hasNext())
				{
					ResultJson result2 = (ResultJson)iterator.next();
					if (this.resultMatchingType(result2))
					{
						result = (result2.isCapped() ? 1 : 0);
					}
				}
			}
			return result != 0;
		}

		// Checks delisting entries from every product data entry. As with `isCapped`, the last
		// matching entry wins, and null lists are skipped.
		[LineNumberTable(new byte[]
		{
			20, 130, 102, 107, 127,
			4, 107, 127, 2, 127,
			5, 107, 136, 98, 130,
			197
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool isSuspicious(DeviceJson device)
		{
			int result = 0;
			if (device != null && device.getProductDatas() != null)
			{
				Iterator iterator = device.getProductDatas().iterator();
				while (iterator.hasNext())
				{
					DeviceProductDataJson ddJson = (DeviceProductDataJson)iterator.next();
					if (ddJson.getTestDelistings() != null)
					{
						Iterator iterator2 = ddJson.getTestDelistings().iterator();
						while (iterator2.hasNext())
						{
							TestDelistedJson testDelisted = (TestDelistedJson)iterator2.next();
							Iterator iterator3 = this.testAndPresetTypes.iterator();
							while (iterator3.hasNext())
							{
								TestAndPresetType ats = (TestAndPresetType)iterator3.next();
								// Compares with `==` rather than `equals`, unlike
								// `resultMatchingType`.
								if (testDelisted.getTestAndPresetType() == ats)
								{
									result = (testDelisted.isDelisted() ? 1 : 0);
								}
							}
						}
					}
				}
			}
			return result != 0;
		}

		[LineNumberTable(new byte[]
		{
			159, 166, 104, 108, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ScoreComparator(TestAndPresetType testAndPresetTypes, string osVersionFilter)
		{
			this.testAndPresetTypes = ImmutableList.of(testAndPresetTypes);
			this.osVersionFilter = osVersionFilter;
		}

		[Signature("(Ljava/util/List<Lcom/minotec/arielle/model/types/TestAndPresetType;>;)V")]
		[LineNumberTable(new byte[]
		{
			159, 171, 104, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ScoreComparator(List testAndPresetTypes)
		{
			this.testAndPresetTypes = testAndPresetTypes;
			this.osVersionFilter = null;
		}

		[LineNumberTable(new byte[]
		{
			43, 103, 103, 104, 104,
			105, 137, 104, 127, 9,
			100, 98, 100, 98, 102,
			127, 9, 99, 98, 99,
			162, 103, 135, 127, 5,
			118, 138, 130, 127, 5,
			118, 138, 130, 102, 98,
			102, 130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int compare(object o1, object o2)
		{
			// A non-`DeviceJson` argument throws `ClassCastException`.
			DeviceJson device1 = (DeviceJson)o1;
			DeviceJson device2 = (DeviceJson)o2;
			int isCapped = this.isCapped(device1) ? 1 : 0;
			int isCapped2 = this.isCapped(device2) ? 1 : 0;
			int isSuspiciousDevice = this.isSuspicious(device1) ? 1 : 0;
			int isSuspiciousDevice2 = this.isSuspicious(device2) ? 1 : 0;
			// Negative means o1 sorts first. Names are compared with device2 first, so "beta"
			// sorts before "alpha"; lowercasing with `Locale.ROOT` keeps the result independent of
			// the default locale.
			if (isSuspiciousDevice != 0 && isSuspiciousDevice2 != 0)
			{
				return String.instancehelper_compareTo(String.instancehelper_toLowerCase(device2.getName(), Locale.ROOT), String.instancehelper_toLowerCase(device1.getName(), Locale.ROOT));
			}
			// Suspicious status is checked before capping, so a device that is both still sorts
			// first.
			if (isSuspiciousDevice != 0)
			{
				return -1;
			}
			if (isSuspiciousDevice2 != 0)
			{
				return 1;
			}
			if (isCapped != 0 && isCapped2 != 0)
			{
				return String.instancehelper_compareTo(String.instancehelper_toLowerCase(device2.getName(), Locale.ROOT), String.instancehelper_toLowerCase(device1.getName(), Locale.ROOT));
			}
			// Capped devices go after uncapped ones, the opposite of suspicious devices.
			if (isCapped != 0)
			{
				return 1;
			}
			if (isCapped2 != 0)
			{
				return -1;
			}
			// Starting at 0.0 means scores of zero or below never count. A device with no matching
			// result ties with one whose best score is 0.
			double bestScore1 = 0.0;
			double bestScore2 = 0.0;
			Iterator iterator = device1.getResults().iterator();
			while (iterator.hasNext())
			{
				ResultJson result = (ResultJson)iterator.next();
				if (this.resultMatchingType(result) && result.getOverallScore() > bestScore1)
				{
					bestScore1 = result.getOverallScore();
				}
			}
			iterator = device2.getResults().iterator();
			while (iterator.hasNext())
			{
				ResultJson result = (ResultJson)iterator.next();
				if (this.resultMatchingType(result) && result.getOverallScore() > bestScore2)
				{
					bestScore2 = result.getOverallScore();
				}
			}
			// Ascending by best score: a device scoring 5000 returns 1 against one scoring 4000,
			// so the higher score sorts later.
			if (bestScore1 > bestScore2)
			{
				return 1;
			}
			if (bestScore1 < bestScore2)
			{
				return -1;
			}
			return 0;
		}

		// Identity equality, inherited from `Object`.
		[HideFromJava]
		bool Comparator.equals(object obj)
		{
			return Object.instancehelper_equals(this, obj);
		}
	}
}
