/*
 * Fills placeholder values into device records and filters, sorts and trims lists of device
 * records for display. fillUndefinedFields writes a placeholder into a fixed set of reflected
 * fields and data-map keys. The filter overloads all lead to the overload taking a list of types.
 * That overload first sorts the list, by scores when sort names a known test and by
 * sortDeviceList's key otherwise. It then keeps devices by search text, OS, flags and results, up
 * to amount. filterScoreDetails sorts by one test's score and returns the devices around the
 * user's own device. All sorting goes through sort, which reorders the caller's list in place.
 */
using System;

namespace com.minotec.sereia.util
{
	public class DeviceUtil : global::java.lang.Object
	{
		/// <summary>
		/// Set once in the static constructor and returned unchanged by both kmc and GetLog.
		/// </summary>
		private static global::org.slf4j.Logger log;

		// Written for the build: kmc and kmd (obfuscated names) are missing from the sources. kmc gives the
		// class's logger; kmd reads a display size text (e.g. "5.5" or "5.5 inch") as its leading number, 0 when
		// it has none.
		internal static global::org.slf4j.Logger kmc()
		{
			return log;
		}

		internal static float kmd(string displaySize)
		{
			if (displaySize == null)
				return 0f;
			// The number must start the text, after optional whitespace. "  6 inch" gives 6, while
			// ".5" or "about 5" gives 0.
			global::System.Text.RegularExpressions.Match m = global::System.Text.RegularExpressions.Regex.Match(displaySize, "^\\s*([0-9]+(\\.[0-9]+)?)");
			return m.Success ? float.Parse(m.Groups[1].Value, global::System.Globalization.CultureInfo.InvariantCulture) : 0f;
		}
		/// <summary>
		/// Placeholder shown for unknown values; the spaces around the dashes are part of the
		/// stored text.
		/// </summary>
		private const string EMPTY_VALUE = " --- ";
		/// <summary>
		/// Created lazily by GetCallerId and passed to the reflective field calls in
		/// fillUndefinedFields.
		/// </summary>
		private static global::ikvm.@internal.CallerID callerId;

		static DeviceUtil()
		{
			log = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<DeviceUtil>.Value);
		}

		public static void fillUndefinedFields(global::com.minotec.sereia.model.DeviceJson myDevice)
		{
			try
			{
				// The four entries are looked up as declared fields of the device's runtime class;
				// any that is missing is logged and skipped.
				string[] fields = new string[]{"cpu", "gpu", "chipset", "popularity"};
				for (int i = 0; i < fields.Length; i++)
				{
					string field = fields[i];
					global::java.lang.reflect.Field f = null;
					try
					{
						f = myDevice.getClass().getDeclaredField(field, DeviceUtil.GetCallerId());
					}
					catch (global::java.lang.NoSuchFieldException nsfex)
					{
						log.warn("No suitable field found: " + field, nsfex);
					}

					if (f != null)
					{
						// Accessibility is remembered so that the finally block can restore it,
						// even when both set attempts fail.
						bool accessible = f.isAccessible();
						if (!accessible)
						{
							f.setAccessible(true);
						}
						try
						{
							try
							{
								// The string placeholder is tried first; a field whose type
								// rejects a string gets Integer 0 instead, and if that also fails
								// only a warning is logged.
								f.set(myDevice, EMPTY_VALUE, DeviceUtil.GetCallerId());
							}
							catch (global::java.lang.IllegalArgumentException)
							{
								f.set(myDevice, global::java.lang.Integer.valueOf(0), DeviceUtil.GetCallerId());
							}
						}
						catch (global::java.lang.IllegalArgumentException)
						{
							log.warn("No suitable empty field found with name: " + field);
						}
						finally
						{
							if (!accessible)
							{
								f.setAccessible(false);
							}
						}
					}
				}

				global::java.util.Map data = myDevice.getData();
				// Each key that is absent, or whose value is null or empty text, ends up holding
				// EMPTY_VALUE; keys with non-empty values are left alone.
				fields = new string[]{"ram", "width", "height", "thickness", "os_version", "display_size", "weight", "battery_capacity", "gps", "agps", "radio", "compass", "nfc", "usb", "usb_type", "wlan", "bluetooth", "display_protection", "display_multitouch", "display_type", "network2g", "network3g", "network4g", "internal_storage", "external_storage", "primary_camera", "primary_camera_resolution", "secondary_camera", "secondary_camera_resolution", "os"};
				int length = fields.Length;
				for (int i = 0; i < length; i++)
				{
					string field = fields[i];
					if (data.containsKey(field))
					{
						object value = data.get(field);
						global::java.lang.CharSequence text = global::java.lang.CharSequence.Cast(value);
						if (global::com.minotec.arielle.util.StringUtils.isEmptyOrNull(text))
						{
							data.put(field, EMPTY_VALUE);
						}
					}
					else
					{
						data.put(field, EMPTY_VALUE);
					}
				}
			}
			catch (System.Exception e)
			{
				log.error("Error filling device info", e);
			}
		}

		public static global::java.util.List filter(global::java.util.List deviceList, int amount, string filter, string sort, bool reverse, string[] osFilters, string osVersionFilter)
		{
			// A null type means the results check in filter is skipped.
			return DeviceUtil.filter(deviceList, amount, filter, sort, reverse, osFilters, osVersionFilter, (global::com.minotec.arielle.model.types.TestAndPresetType)null);
		}

		public static global::java.util.List filter(global::java.util.List deviceList, int amount, string filter, string sort, bool reverse, string[] osFilters, string osVersionFilter, global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType)
		{
			global::com.google.common.collect.ImmutableList testAndPresetTypes;
			if (testAndPresetType == null)
			{
				testAndPresetTypes = null;
			}
			else
			{
				// A single type is wrapped in a one-element list, so "keep if any type has a
				// positive score" means "keep if this type has one".
				testAndPresetTypes = global::com.google.common.collect.ImmutableList.of(testAndPresetType);
			}

			return DeviceUtil.filter(deviceList, amount, filter, sort, reverse, osFilters, osVersionFilter, testAndPresetTypes);
		}

		public static global::java.util.List filter(global::java.util.List deviceList, int amount, string filter, string sort, bool reverse, string[] osFilters, string osVersionFilter, global::com.google.common.collect.ImmutableList testAndPresetTypes)
		{
			log.debug("filterDeviceList: amount: {}, filter: {}, sort: {}, reverse: {}, osFilter: {}, testAndPresetTypes: {}", new object[]{global::java.lang.Integer.valueOf(amount), filter, sort, global::java.lang.Boolean.valueOf(reverse), global::java.lang.Integer.valueOf(osFilters.Length), testAndPresetTypes});
			// Lower-cased to match the lower-cased name, cpu, gpu and chipset in a
			// case-insensitive substring test.
			filter = filter.ToLowerInvariant();
			global::java.util.List list;
			// A sort key that resolves to a real test sorts by the scores of testAndPresetTypes
			// rather than by that key; anything else falls through to sortDeviceList.
			if ((object)global::com.minotec.arielle.model.testdb.TestDb.findTestByJavaConstantName(sort) != (object)global::com.minotec.arielle.model.testdbloaders.UnknownTestAndPresetType.CachedTestAndPreset)
			{
				list = DeviceUtil.sortDeviceListByScores(deviceList, testAndPresetTypes, osVersionFilter, reverse);
			}
			else
			{
				list = DeviceUtil.sortDeviceList(deviceList, sort, reverse);
			}

			global::java.util.ArrayList arr = new global::java.util.ArrayList();
			int count = 0;
			int foundmydevice = 0;
			global::java.util.Iterator iterator = list.iterator();
			// The loop goes through the whole sorted list even after amount devices are accepted,
			// so the user's own device can still be appended further down.
			while (iterator.hasNext())
			{
				global::com.minotec.sereia.model.DeviceJson device = (global::com.minotec.sereia.model.DeviceJson)iterator.next();
				try
				{
					string name = device.getName().ToLowerInvariant();
					string cpu = device.getCpu().ToLowerInvariant();
					string gpu = device.getGpu().ToLowerInvariant();
					string chipset = device.getChipset().ToLowerInvariant();
					global::java.util.Map dataMap = device.getData();
					string os = (string)dataMap.get("os");
					if (os == null)
					{
						log.error("No os for device {} in devicelist, setting 'android'", name);
						// A device with no "os" entry is treated as Android for OS filtering.
						os = "android";
					}
					else
					{
						os = os.ToLowerInvariant();
					}

					// Once count reaches amount, no more devices are accepted through the normal
					// filters.
					if (count < amount)
					{
						bool hasSearchString;
						if (!filter.Equals(""))
						{
							hasSearchString = name.Contains(filter) || cpu.Contains(filter) || gpu.Contains(filter) || chipset.Contains(filter);
						}
						else
						{
							hasSearchString = true;
						}

						if (hasSearchString)
						{
							bool showos = false;
							// Each entry enables one OS: OS_ANDROID matches "android", OS_IOS
							// matches "ios", OS_WINRT matches "windows rt" or "winrt", and
							// OS_WINDOWS matches "windows". Unknown entries match nothing.
							for (int i = 0; i < osFilters.Length; i++)
							{
								string osFilter = osFilters[i];
								if (osFilter.Equals("OS_ANDROID") && os.Equals("android"))
								{
									showos = true;
								}
								if (osFilter.Equals("OS_IOS") && os.Equals("ios"))
								{
									showos = true;
								}
								if (osFilter.Equals("OS_WINRT"))
								{
									if (os.Equals("windows rt") || os.Equals("winrt"))
									{
										showos = true;
									}
								}
								if (osFilter.Equals("OS_WINDOWS") && os.Equals("windows"))
								{
									showos = true;
								}
							}

							// An empty array, or one whose first entry is "", turns OS filtering
							// off.
							if (osFilters.Length == 0 || osFilters[0].Equals(""))
							{
								showos = true;
							}
							if (showos && !device.isMyDeviceOnly())
							{
								if (device.isMydevice())
								{
									// This is set before the results check, so a user device that
									// passes search and OS but lacks results is not appended again
									// later.
									foundmydevice = 1;
								}
								// A value of 1 marks the device for exclusion. Any type with a
								// positive overall score clears it. For example, with types [A,
								// B], where A scores 0 and B scores 12.5, the device is kept.
								int hadResults = 0;
								if (testAndPresetTypes != null)
								{
									hadResults = 1;
									global::java.util.Iterator typeIterator = testAndPresetTypes.iterator();
									while (typeIterator.hasNext())
									{
										global::com.minotec.arielle.model.types.TestAndPresetType t = (global::com.minotec.arielle.model.types.TestAndPresetType)typeIterator.next();
										global::com.minotec.sereia.model.ResultJson r = device.getResult(t, osVersionFilter);
										if (r != null && r.getOverallScore() > 0)
										{
											hadResults = 0;
										}
									}
								}
								if (hadResults == 0)
								{
									arr.add(device);
									count++;
								}
							}
						}
					}
					// With no version filter, or "ALL", the user's own device is appended even
					// beyond amount or when it failed the filters. This happens only while it has
					// not been counted as found.
					if (osVersionFilter == null || osVersionFilter.Length == 0 || string.Equals(osVersionFilter, "ALL", StringComparison.OrdinalIgnoreCase))
					{
						if (device.isMydevice() && foundmydevice == 0)
						{
							arr.add(device);
						}
					}
				}
				catch (System.Exception exc)
				{
					// A failing device is logged and skipped, and filtering continues with the
					// next one.
					log.error("Filtering devicelist failed", exc);
				}
			}

			return arr;
		}

		public static global::java.util.List filterScoreDetails(global::java.util.List list, int amount, string id, string benchmarkTest)
		{
			global::java.util.List deviceList = list;
			global::com.minotec.arielle.model.types.TestAndPresetType testType = global::com.minotec.arielle.model.testdb.TestDb.findTestByJavaConstantName(benchmarkTest);
			// sortDeviceList with a known test's name sorts by ScoreComparator and then reverses,
			// because true is passed for reverse.
			deviceList = DeviceUtil.sortDeviceList(deviceList, testType.getJavaConstantName(), true);
			global::java.util.ArrayList filteredList = new global::java.util.ArrayList();
			int foundmydevice = 0;
			try
			{
				for (int i = 0; i < deviceList.size(); i++)
				{
					global::com.minotec.sereia.model.DeviceJson device = (global::com.minotec.sereia.model.DeviceJson)deviceList.get(i);
					double score = 0.0;
					global::java.util.Iterator resultIterator = device.getResults().iterator();
					while (resultIterator.hasNext())
					{
						global::com.minotec.sereia.model.ResultJson cres = (global::com.minotec.sereia.model.ResultJson)resultIterator.next();
						// Results are matched to the test by reference equality, and the first
						// match gives the score; without a match the score stays 0.
						if ((object)cres.getTestAndPresetType() == (object)testType)
						{
							score = cres.getOverallScore();
							break;
						}
					}
					if (device.isMydevice() && score > 0.0)
					{
						foundmydevice = 1;
						// Up to two devices on each side of a scoring user device are taken,
						// skipping my-device-only ones. At index 1, for example, devices 0, 1, 2
						// and 3 are added, if they exist.
						if (i > 1 && !((global::com.minotec.sereia.model.DeviceJson)deviceList.get(i - 2)).isMyDeviceOnly())
						{
							filteredList.add(deviceList.get(i - 2));
						}
						if (i > 0 && !((global::com.minotec.sereia.model.DeviceJson)deviceList.get(i - 1)).isMyDeviceOnly())
						{
							filteredList.add(deviceList.get(i - 1));
						}
						filteredList.add(device);
						if (list.size() > i + 1 && !((global::com.minotec.sereia.model.DeviceJson)deviceList.get(i + 1)).isMyDeviceOnly())
						{
							filteredList.add(deviceList.get(i + 1));
						}
						if (list.size() > i + 2 && !((global::com.minotec.sereia.model.DeviceJson)deviceList.get(i + 2)).isMyDeviceOnly())
						{
							filteredList.add(deviceList.get(i + 2));
						}
					}
				}

				// Without a scoring user device, the first amount devices of the sorted list are
				// returned instead.
				if (foundmydevice == 0)
				{
					for (int i = 0; i < amount && i < deviceList.size(); i++)
					{
						filteredList.add(deviceList.get(i));
					}
				}
			}
			catch (System.Exception exc)
			{
				log.error("Filtering devicelist failed.", exc);
			}

			return filteredList;
		}

		internal static global::org.slf4j.Logger GetLog()
		{
			return log;
		}

		internal static double ParseDisplaySizeValue(string value)
		{
			return parseDisplaySize(value);
		}

		private static double parseDisplaySize(string value)
		{
			string val = value;
			if (val != null)
			{
				// Double quotes become spaces before parsing, so "5.5\"" parses as 5.5. Text with
				// other words, such as "5.5 inch", fails to parse and yields 0.0, as does null.
				val = val.Replace('"', ' ').Trim();
				try
				{
					return global::java.lang.Double.parseDouble(val);
				}
				catch (global::java.lang.Exception)
				{
				}
			}
			return 0.0;
		}

		public static global::java.util.List sortDeviceListByScores(global::java.util.List list, global::java.util.List testAndPresetTypes, string osVersionFilter, bool reverse)
		{
			// Devices are compared by scores of the given types, limited by osVersionFilter.
			ScoreComparator comparator = new ScoreComparator(testAndPresetTypes, osVersionFilter);
			return DeviceUtil.sort(list, comparator, reverse);
		}

		public static global::java.util.List sortDeviceList(global::java.util.List list, string type, bool reverse)
		{
			// For name and chipset the reverse flag is inverted before sorting, so reverse=false
			// gives the comparer's order reversed.
			if (type.Equals("name"))
			{
				if (reverse)
				{
					reverse = false;
				}
				else
				{
					reverse = true;
				}
				list = DeviceUtil.sort(list, new DeviceNameComparer(), reverse);
			}
			else if ((object)global::com.minotec.arielle.model.testdb.TestDb.findTestByJavaConstantName(type) != (object)global::com.minotec.arielle.model.testdbloaders.UnknownTestAndPresetType.CachedTestAndPreset)
			{
				list = DeviceUtil.sort(list, new ScoreComparator(global::com.minotec.arielle.model.testdb.TestDb.findTestByJavaConstantName(type)), reverse);
			}
			else if (type.Equals("chipset"))
			{
				if (reverse)
				{
					reverse = false;
				}
				else
				{
					reverse = true;
				}
				list = DeviceUtil.sort(list, new DeviceChipsetComparer(), reverse);
			}
			else if (type.Equals("display_size"))
			{
				list = DeviceUtil.sort(list, new DeviceDisplaySizeComparer(), reverse);
			}
			else if (type.Equals("popularity"))
			{
				list = DeviceUtil.sort(list, new DevicePopularityComparer(), reverse);
			}

			// A type that matches no branch leaves the list in its original order.
			return list;
		}

		public static global::java.util.List sort(global::java.util.List deviceList, global::java.util.Comparator c, bool reverse)
		{
			// The passed list is sorted and reversed in place and then returned, so callers and
			// their own references see the reordered list.
			global::java.util.Collections.sort(deviceList, c);
			if (reverse)
			{
				global::java.util.Collections.reverse(deviceList);
			}

			return deviceList;
		}

		private static global::ikvm.@internal.CallerID GetCallerId()
		{
			if (callerId == null)
			{
				// The holder is created on first use and cached in callerId; later calls reuse the
				// same one.
				callerId = new CallerIdHolder();
			}
			return callerId;
		}

		private sealed class CallerIdHolder : global::ikvm.@internal.CallerID
		{
			internal CallerIdHolder()
			{
			}
		}
	}
}
