using System;

namespace com.minotec.arielle.quirks.plugins
{
	using QuirkConfigAttribute = com.minotec.arielle.quirks.annotations.QuirkConfigAttribute;
	using Product = com.minotec.arielle.model.types.Product;
	using TestDb = com.minotec.arielle.model.testdb.TestDb;
	using TestAndPresetType = com.minotec.arielle.model.types.TestAndPresetType;
	using UnknownTestAndPresetType = com.minotec.arielle.model.testdbloaders.UnknownTestAndPresetType;
	using BenchmarkTestFamily = com.minotec.arielle.model.types.BenchmarkTestFamily;
	using Preset = com.minotec.arielle.model.types.Preset;
	using Version = com.minotec.arielle.model.Version;
	using ImmutableSet = com.google.common.collect.ImmutableSet;
	using WorkloadSetType = com.minotec.arielle.model.types.WorkloadSetType;
	using SerializationException = com.minotec.arielle.serialization.SerializationException;
	using XmlUtil = com.minotec.arielle.util.XmlUtil;
	using ImmutableMap = com.google.common.collect.ImmutableMap;
	using WorkloadSetTypeUtil = com.minotec.arielle.util.WorkloadSetTypeUtil;
	using WordUtils = com.minotec.arielle.util.WordUtils;
	using ResultType = com.minotec.arielle.model.types.ResultType;
	using Sets = com.google.common.collect.Sets;
	using DocumentUtils = com.minotec.arielle.util.DocumentUtils;
	using ImmutableList = com.google.common.collect.ImmutableList;
	using Pcm8QuirksUtil = com.minotec.arielle.quirks.util.Pcm8QuirksUtil;
	using QuirksUtils = com.minotec.arielle.quirks.util.QuirksUtils;
	using Logger = org.slf4j.Logger;
	using LoggerFactory = org.slf4j.LoggerFactory;
	using Attr = org.w3c.dom.Attr;
	using Document = org.w3c.dom.Document;
	using Element = org.w3c.dom.Element;
	using Node = org.w3c.dom.Node;
	using Collection = java.util.Collection;
	using HashMap = java.util.HashMap;
	using Iterator = java.util.Iterator;
	using List = java.util.List;
	using Map = java.util.Map;
	using ConcurrentHashMap = java.util.concurrent.ConcurrentHashMap;

	[QuirkConfig(new Product.__Enum[] { Product.__Enum.DM_ANDROID, Product.__Enum.PCMARK_8, Product.__Enum.DM, Product.__Enum.VRMARK, Product.__Enum.PCMARK_10, Product.__Enum.SERVERMARK_VDI, Product.__Enum.SERVERMARK_MT })]
	public class TestInfoFromLegacyTestVersionsQuirkPlugin : AbstractQuirkPlugin
	{
		// Appended to a family or base camel-case name to form the name of its battery variant,
		// for example a family name "X" becomes "XBattery".
		private const string TEST_NAME_PREFIX_BATTERY = "Battery";

		private const string VALUE_OFF = "0";
		private const string VALUE_ON = "1";

		// Values written to the test_run_type attribute; NONE is used when a test is in neither
		// the explicit nor the implicit list.
		private const string TEST_RUN_TYPE_EXPLICIT = "EXPLICIT";
		private const string TEST_RUN_TYPE_IMPLICIT = "IMPLICIT";
		private const string TEST_RUN_TYPE_NONE = "NONE";
		// Result status text that makes detectPcm8RunTests ignore a result.
		private const string STATUS_NOT_AVAILABLE = "N/A";

		private const string ATTRIBUTE_NAME = "name";

		private static Logger log = LoggerFactory.getLogger(typeof(TestInfoFromLegacyTestVersionsQuirkPlugin));

		// Resolves a legacy test name in stages, each tried only while the previous ones still
		// yield the unknown sentinel: an exact camel-case lookup, a retry with the capitalised
		// name, the IceStorm performance preset for "iceStorm", and finally a family parse with a
		// chosen preset. Throws SerializationException when no family matches or no preset can be
		// chosen.
		private static TestAndPresetType parseLegacyTestAndPresetType(string s)
		{
			TestAndPresetType testType = TestDb.findTestByCamelCaseName(s);

			// The unknown result is a shared cached instance compared by reference; the retry is
			// skipped when capitalising leaves the name unchanged, since the lookup would repeat.
			if (testType == UnknownTestAndPresetType.CachedTestAndPreset && !WordUtils.capitalize(s).Equals(s))
			{
				testType = TestDb.findTestByCamelCaseName(WordUtils.capitalize(s));
			}

			if (testType == UnknownTestAndPresetType.CachedTestAndPreset && s.Equals("iceStorm"))
			{
				testType = TestDb.getTest(BenchmarkTestFamily.IceStormFamily, Preset.PerformancePreset);
			}

			if (testType == UnknownTestAndPresetType.CachedTestAndPreset)
			{
				BenchmarkTestFamily testFamily = BenchmarkTestFamily.tryParseCamelCaseName(s);

				if (testFamily == BenchmarkTestFamily.UnknownFamily)
				{
					throw new SerializationException("Legacy test_versions application info element contains undecipherable test name " + s);
				}

				Preset preset;

				// Preset priority: Performance for a family hosted on any product in
				// DmAllPlatformsSet, otherwise Accelerated, then Default, if the family offers it.
				if (Sets.intersection(testFamily.getHostProducts(), Product.DmAllPlatformsSet).size() > 0)
				{
					preset = Preset.PerformancePreset;
				}
				else if (testFamily.getPresets().contains(Preset.AcceleratedPreset))
				{
					preset = Preset.AcceleratedPreset;
				}
				else if (testFamily.getPresets().contains(Preset.DefaultPreset))
				{
					preset = Preset.DefaultPreset;
				}
				else
				{
					throw new SerializationException("Legacy test_versions application info element contains undecipherable test name " + s + ". Could not decide what preset it refers to.");
				}

				testType = TestDb.getTest(testFamily, preset);
			}

			return testType;
		}

		// Builds a test-to-version map from application_info/test_versions/test_version elements,
		// reading their test and version attributes. Returns an empty map when either wrapper
		// element is absent, which later makes patchBenchmarkTests fall back to default versions.
		private static ImmutableMap extractLegacyTestVersionsAppInfoNode(Element benchmarkNode, Product product)
		{
			Element applicationInfoNode = XmlUtil.findSingleChildElement(benchmarkNode, "application_info");
			if (applicationInfoNode == null)
			{
				return ImmutableMap.of();
			}
			Element testVersionsNode = XmlUtil.findSingleChildElement(applicationInfoNode, "test_versions");
			if (testVersionsNode == null)
			{
				return ImmutableMap.of();
			}

			ImmutableMap.Builder builder = new ImmutableMap.Builder();
			ImmutableList testVersionNodes = XmlUtil.getElementChildren(testVersionsNode, "test_version");

			foreach (Element testVersionNode in testVersionNodes)
			{
				Attr benchmarkTestAttribute = testVersionNode.getAttributeNode("test");
				// A test_version without a test attribute aborts the whole quirk rather than being
				// skipped.
				if (benchmarkTestAttribute == null)
				{
					//would only occur in corrupted results
					throw new SerializationException("Legacy test_versions application info element  is missing test name?");
				}
				string benchmarkTest = benchmarkTestAttribute.getValue();
				TestAndPresetType benchmarkTestAndPresetType = parseLegacyTestAndPresetType(benchmarkTest);

				// In PCMark 8 documents, entries that resolve to a family hosted by DmProduct are
				// dropped instead of being recorded.
				if (product == Product.PcMark8Product && benchmarkTestAndPresetType.getBenchmarkTestFamily().getHostProducts().contains(Product.DmProduct))
				{
					log.debug("Ignoring weird 3DMark test in legacy PCMark 8 test versions element " + benchmarkTest);
					continue;
				}

				Attr benchmarkTestVersionAttribute = testVersionNode.getAttributeNode("version");

				if (benchmarkTestVersionAttribute == null)
				{
					//would only occur in corrupted results
					throw new SerializationException("Legacy test_versions application info element is missing version attribute.");
				}

				builder.put(benchmarkTestAndPresetType, new Version(benchmarkTestVersionAttribute.getValue()));
			}

			// The legacy element is removed only after every entry has parsed; a thrown
			// SerializationException leaves it in the document.
			applicationInfoNode.removeChild(testVersionsNode);
			log.debug("XML Quirk: removed legacy <{}> from app infos", "test_versions");
			return builder.build();
		}

		// Maps the name attribute of each workload_set under test_info/workload_sets to a
		// WorkloadSetType; the set drops repeated types.
		public static ImmutableSet getSelectedWorkloadSetsFromTestInfo(Element testInfoNode)
		{
			ImmutableSet.Builder builder = new ImmutableSet.Builder();
			Element workloadSetsNode = XmlUtil.getSingleChildElement(testInfoNode, "workload_sets");
			foreach (Element workloadSetNode in XmlUtil.getElementChildren(workloadSetsNode, "workload_set"))
			{
				string name = workloadSetNode.getAttribute(ATTRIBUTE_NAME);
				WorkloadSetType workloadSetType = getWorkloadSetTypeByName(name);
				builder.add(workloadSetType);
			}
			return builder.build();
		}

		// Derives the single explicitly run PCMark 8 test from application_info settings, or
		// returns null when no setting is enabled.
		private TestAndPresetType detectPcm8ExplicitlyRunTest(Element benchmarkNode)
		{
			// Run mode comes from getRunMode, which defaults to "benchmark", so only an explicit
			// "battery_life" setting adds the battery suffix.
			int hasBatteryRunMode = "battery_life".Equals(getRunMode(XmlUtil.findSingleChildElement(benchmarkNode, "application_info"))) ? 1 : 0;

			string pcm8ComputeModePreset = Pcm8QuirksUtil.getPcm8ComputeModePreset(benchmarkNode);
			Element applicationInfoNode = XmlUtil.findSingleChildElement(benchmarkNode, "application_info");
			string testBaseName = null;
			foreach (Element infoNode in XmlUtil.getElementChildren(applicationInfoNode, "info"))
			{
				Element nameNode = XmlUtil.findSingleChildElement(infoNode, ATTRIBUTE_NAME);
				string name = nameNode.getTextContent();

				// Partial-test settings share the prefix and are excluded; if several settings
				// have value "1", the last one in document order wins.
				if (name.StartsWith("usersetting_test_") && !name.StartsWith("usersetting_test_partial_"))
				{
					Element valueNode = XmlUtil.findSingleChildElement(infoNode, "value");
					string value = valueNode.getTextContent();
					if ("1".Equals(value))
					{
						// Strips the prefix, e.g. "usersetting_test_X" gives base name "X".
						testBaseName = name.Substring("usersetting_test_".Length);
					}
				}
			}
			return createTestNameFromBaseName(testBaseName, hasBatteryRunMode != 0, testCanBeRunAccelerated(testBaseName), pcm8ComputeModePreset);
		}

		// Collects tests implied by results with a non-zero value and a status other than "N/A". A
		// result name is mapped to its ResultType and used only when that type belongs to exactly
		// one family, so shared result types add nothing. The list keeps result order and may
		// contain repeats.
		private java.util.List detectPcm8RunTests(Element benchmarkNode)
		{
			Element resultsNode = XmlUtil.findSingleChildElement(benchmarkNode, "results");
			string pcm8ComputeModePreset = Pcm8QuirksUtil.getPcm8ComputeModePreset(benchmarkNode);

			java.util.List benchmarkTestsToRun = new java.util.ArrayList();
			foreach (Element testResultNode in XmlUtil.getElementChildren(resultsNode, "result"))
			{
				Element nameNode = XmlUtil.findSingleChildElement(testResultNode, "name");
				string name = nameNode.getTextContent();

				Element statusNode = XmlUtil.findSingleChildElement(testResultNode, "status");
				string status = statusNode.getTextContent();

				Element valueNode = XmlUtil.findSingleChildElement(testResultNode, "value");
				string value = valueNode.getTextContent();

				if (!"0".Equals(value) && !STATUS_NOT_AVAILABLE.Equals(status))
				{
					ResultType resultType = TestDb.findResultTypeByCamelCaseName(name);
					// Unknown result names are logged and skipped instead of failing the quirk.
					if (resultType == null)
					{
						log.info("no resulttype found for result " + name);
						continue;
					}

					ImmutableSet testFamilies = TestDb.getTestFamilies(resultType);
					if (testFamilies.size() == 1)
					{
						foreach (BenchmarkTestFamily testFamily in testFamilies)
						{
							// Battery families are left out here; their entries are added by
							// patchBenchmarkTests alongside their non-battery families.
							if (BenchmarkTestFamily.Pcm8BatteryFamilies.contains(testFamily))
							{
								continue;
							}
							else if (testFamily.Equals(BenchmarkTestFamily.Pcm8BatteryTestFamily))
							{
								continue;
							}

							string testName = testFamily.getCamelCaseName();
							int canBeAccelerated = testCanBeRunAccelerated(testName) ? 1 : 0;
							if (canBeAccelerated != 0)
							{
								// Accelerable families get the compute-mode preset text appended
								// before parsing, so the chosen preset matches the document's
								// compute mode.
								testName = testName + pcm8ComputeModePreset;
							}

							TestAndPresetType testType = parseLegacyTestAndPresetType(testName);
							benchmarkTestsToRun.add(testType);
						}
					}
				}
			}

			return benchmarkTestsToRun;
		}

		// Maps each selected workload set to its test; sets without a mapping are logged and left
		// out, and the set removes repeats.
		private ImmutableSet getTestsRunByWorkloadSets(Collection selectedWorkloadSetTypes)
		{
			ImmutableSet.Builder tests = new ImmutableSet.Builder();

			foreach (WorkloadSetType selectedWorkloadSetType in selectedWorkloadSetTypes)
			{
				TestAndPresetType testAndPresetType = WorkloadSetToTestMapping.findTestAndPresetType(selectedWorkloadSetType);
				if (testAndPresetType != UnknownTestAndPresetType.CachedTestAndPreset)
				{
					tests.add(WorkloadSetToTestMapping.findTestAndPresetType(selectedWorkloadSetType));
				}
				else
				{
					log.warn("TestAndPresetType not known for workload set type " + selectedWorkloadSetType);
				}
			}

			return tests.build();
		}

		// Adds or completes benchmark_test elements. Without app-info versions it uses only the
		// explicit list, with version "0.0" and run type EXPLICIT. Otherwise it expands each
		// versioned, non-battery test to every preset of its family, plus a battery variant where
		// the family allows it. Returns true when the second branch touched at least one element.
		private bool patchBenchmarkTests(Element benchmarkTestsNode, ImmutableMap benchmarkTestVersionsFromAppInfo, java.util.List explicitlyRunBenchmarkTests, java.util.List implicitelyRunBenchmarkTests)
		{
			int documentHasBeenModified = 0;

			// Indexes existing benchmark_test elements by resolved test so addBenchmarkTestNode
			// can patch them; if two elements resolve to the same test, the later one replaces the
			// earlier in the map.
			java.util.HashMap existingTests = new java.util.HashMap();
			foreach (Element element in XmlUtil.getElementChildren(benchmarkTestsNode))
			{
				Element benchmarkTestElement = element;
				string testName = benchmarkTestElement.getAttribute(ATTRIBUTE_NAME);
				existingTests.put(TestDb.getTestByCamelCaseName(testName), benchmarkTestElement);
			}

			if (benchmarkTestVersionsFromAppInfo.isEmpty())
			{
				foreach (TestAndPresetType testAndPresetType in explicitlyRunBenchmarkTests)
				{
					// A null entry comes from detectPcm8ExplicitlyRunTest when no test setting was
					// enabled.
					if (testAndPresetType == null)
					{
						continue;
					}
					Version version = new Version("0.0");  //default version, as we do not know what it was
					addBenchmarkTestNode(benchmarkTestsNode, existingTests, testAndPresetType, version, TEST_RUN_TYPE_EXPLICIT);
				}
			}
			else
			{
				foreach (TestAndPresetType bmTest in benchmarkTestVersionsFromAppInfo.keySet())
				{
					BenchmarkTestFamily bmFamily = bmTest.getBenchmarkTestFamily();
					Version version = (Version)benchmarkTestVersionsFromAppInfo.get(bmTest);
					if (BenchmarkTestFamily.BatteryFamilies.contains(bmFamily))
					{
						continue;
					}

					// Every preset of the family is visited, so a family listed under two presets
					// is processed twice; the second pass changes nothing because
					// addBenchmarkTestNode only fills missing attributes.
					foreach (Preset preset in bmFamily.getPresets())
					{
						TestAndPresetType test = TestDb.getTest(bmFamily, preset);

						string runType = guessTestRunType(explicitlyRunBenchmarkTests, implicitelyRunBenchmarkTests, test);
						// A preset with its own entry in the app-info map uses that version;
						// otherwise it inherits the version of the key being expanded.
						Version v = version;
						if (benchmarkTestVersionsFromAppInfo.containsKey(test))
						{
							v = (Version)benchmarkTestVersionsFromAppInfo.get(test);
						}
						addBenchmarkTestNode(benchmarkTestsNode, existingTests, test, v, runType);
						documentHasBeenModified = 1;

						if (runModeCanBeBattery(bmFamily))
						{
							//Add battery
							string batteryTestFamilyName = bmFamily.getCamelCaseName() + TEST_NAME_PREFIX_BATTERY;
							BenchmarkTestFamily batteryTestFamily = BenchmarkTestFamily.tryParseCamelCaseName(batteryTestFamilyName);
							if (batteryTestFamily == BenchmarkTestFamily.UnknownFamily)
							{
								throw new java.lang.RuntimeException("No battery bmTestFamily " + batteryTestFamilyName);
							}

							TestAndPresetType batteryTest = TestDb.getTest(batteryTestFamily, preset);

							string batteryRunType = guessTestRunType(explicitlyRunBenchmarkTests, implicitelyRunBenchmarkTests, batteryTest);
							addBenchmarkTestNode(benchmarkTestsNode, existingTests, batteryTest, version, batteryRunType);
							documentHasBeenModified = 1;
						}
					}
				}
			}

			return documentHasBeenModified != 0;
		}

		public static WorkloadSetType getWorkloadSetTypeByName(string name)
		{
			return WorkloadSetTypeUtil.getByName(name);
		}

		// Reuses the element mapped to the test or appends a new benchmark_test and registers it
		// in the shared map. It then sets version, name and test_run_type only when they are
		// absent, so existing values are never overwritten. A debug line is logged when an element
		// was created or a version or run type was filled in.
		private void addBenchmarkTestNode(Element benchmarkTestsNode, Map existingTests, TestAndPresetType test, Version version, string runType)
		{
			int foundMissingValueForBenchmarkTestElement = 0;
			string logMessage;
			Element benchmarkTestElement;
			if (existingTests.containsKey(test))
			{
				logMessage = "Patching benchmark_test for " + test.getCamelCaseName();
				benchmarkTestElement = (Element)existingTests.get(test);
			}
			else
			{
				logMessage = "Creating benchmark_test for " + test.getCamelCaseName();
				foundMissingValueForBenchmarkTestElement = 1;
				benchmarkTestElement = benchmarkTestsNode.getOwnerDocument().createElement("benchmark_test");
				benchmarkTestsNode.appendChild(benchmarkTestElement);
				existingTests.put(test, benchmarkTestElement);
			}

			if (!benchmarkTestElement.hasAttribute("version"))
			{
				benchmarkTestElement.setAttribute("version", version.ToString());
				foundMissingValueForBenchmarkTestElement = 1;
				logMessage = logMessage + " version " + version;
			}

			if (!benchmarkTestElement.hasAttribute(ATTRIBUTE_NAME))
			{
				benchmarkTestElement.setAttribute(ATTRIBUTE_NAME, test.getCamelCaseName());
			}

			if (!benchmarkTestElement.hasAttribute("test_run_type"))
			{
				benchmarkTestElement.setAttribute("test_run_type", runType);
				foundMissingValueForBenchmarkTestElement = 1;
				logMessage = logMessage + " test run type " + runType;
			}

			if (foundMissingValueForBenchmarkTestElement != 0)
			{
				log.debug("XML Quirk: <{}>", logMessage);
			}
		}

		// Explicit wins over implicit: a test in both lists is reported as EXPLICIT.
		private string guessTestRunType(java.util.List explicitlyRunBenchmarkTests, java.util.List implicitelyRunBenchmarkTests, TestAndPresetType test)
		{
			string runType = TEST_RUN_TYPE_NONE;
			if (explicitlyRunBenchmarkTests.contains(test))
			{
				runType = TEST_RUN_TYPE_EXPLICIT;
			}
			else if (implicitelyRunBenchmarkTests.contains(test))
			{
				runType = TEST_RUN_TYPE_IMPLICIT;
			}
			return runType;
		}

		// True for the eight families listed, which are the ones that get a companion battery test
		// in patchBenchmarkTests.
		private bool runModeCanBeBattery(BenchmarkTestFamily testFamily)
		{
			return testFamily == BenchmarkTestFamily.Pcm85CreativeTestFamily || testFamily == BenchmarkTestFamily.Pcm85WorkTestFamily || testFamily == BenchmarkTestFamily.Pcm85HomeTestFamily || testFamily == BenchmarkTestFamily.Pcm8WorkTestFamily || testFamily == BenchmarkTestFamily.Pcm8HomeTestFamily || testFamily == BenchmarkTestFamily.Pcm8CreativeTestFamily || testFamily == BenchmarkTestFamily.Pcm8AdobeTestFamily || testFamily == BenchmarkTestFamily.Pcm8OfficeTestFamily;
		}

		// Compares a camel-case name to five family names; a null name gives false, which covers
		// the case where no explicit test setting was found.
		private bool testCanBeRunAccelerated(string name)
		{
			return name != null && (name.Equals(BenchmarkTestFamily.Pcm85HomeTestFamily.getCamelCaseName()) || name.Equals(BenchmarkTestFamily.Pcm85WorkTestFamily.getCamelCaseName()) || name.Equals(BenchmarkTestFamily.Pcm85CreativeTestFamily.getCamelCaseName()) || name.Equals(BenchmarkTestFamily.Pcm8HomeTestFamily.getCamelCaseName()) || name.Equals(BenchmarkTestFamily.Pcm8CreativeTestFamily.getCamelCaseName()));
		}

		// Returns the value of the usersetting_run_mode info entry, the last one if repeated, or
		// "benchmark" when there is none.
		public static string getRunMode(Element applicationInfoNode)
		{
			string runMode = "benchmark";
			foreach (Element infoNode in XmlUtil.getElementChildren(applicationInfoNode, "info"))
			{
				Element nameNode = XmlUtil.findSingleChildElement(infoNode, ATTRIBUTE_NAME);
				string name = nameNode.getTextContent();

				if (name.Equals("usersetting_run_mode"))
				{
					Element valueNode = XmlUtil.findSingleChildElement(infoNode, "value");
					runMode = valueNode.getTextContent();
				}
			}
			return runMode;
		}

		// Appends the battery suffix before the compute-mode preset, e.g. base "X", battery mode
		// and preset "P" give "XBatteryP". A null base name returns null.
		private TestAndPresetType createTestNameFromBaseName(string responseivenessTestBaseName, bool hasBatteryRunMode, bool canBeRunAccelerated, string pcm8ComputeModePreset)
		{
			string testNameBuf = responseivenessTestBaseName;
			if (testNameBuf == null)
			{
				return null;
			}

			if (hasBatteryRunMode)
			{
				testNameBuf = testNameBuf + TEST_NAME_PREFIX_BATTERY;
			}

			if (canBeRunAccelerated)
			{
				testNameBuf = testNameBuf + pcm8ComputeModePreset;
			}

			return TestDb.getTestByCamelCaseName(testNameBuf);
		}

		// Entry point; applies the steps in a fixed order because later steps rely on the
		// test_info structure created earlier and on the names rewritten here.
		public override void handleQuirk(Document document, Product product)
		{
			int documentHasBeenModified = 0;

			if (!XmlUtil.isRootElement(document, "benchmark"))
			{
				log.debug("XML Quirk: <{}>, not full xml, test info node not required", "test_versions");
				return;
			}

			log.debug("XML Quirk: <{}>", "test_versions");

			Element benchmarkNode = XmlUtil.getRootElement(document, "benchmark");

			Element versionNode = XmlUtil.findSingleOrNoElementXpath(document, "benchmark/application_info/info[name/text()='application_version']/value");
			if (versionNode != null && product == Product.DmProduct)
			{
				Version currentVersion = new Version(versionNode.getTextContent());
				if (!new Version(2, 0, 0, 0).isGreaterThan(currentVersion))
				{
					log.debug("XML Quirk: <{}> -- new file, did nothing", "test_versions");
					return;
				}
			}

			// Runs before the lookups below, which read test_info and benchmark_tests from the
			// benchmark element.
			documentHasBeenModified = QuirksUtils.ensureEmptyTestInfo(log, benchmarkNode) || documentHasBeenModified != 0 ? 1 : 0;

			Element testInfoNode = XmlUtil.getSingleChildElement(benchmarkNode, "test_info");
			Element benchmarkTestsNode = XmlUtil.getSingleChildElement(testInfoNode, "benchmark_tests");

			ImmutableList benchmarkTestNodes = XmlUtil.getElementChildren(benchmarkTestsNode, "benchmark_test");
			ImmutableList.Builder benchmarkTestsToConvert = ImmutableList.builder();

			foreach (Element benchmarkTestNode in benchmarkTestNodes)
			{
				string originalTestName = benchmarkTestNode.getAttribute(ATTRIBUTE_NAME);
				benchmarkTestsToConvert.add(TestDb.findTestByCamelCaseName(originalTestName));

				// The check runs on the whole list built so far, so once one name fails to
				// resolve, each later node is also re-parsed and renamed. The list keeps the
				// unknown sentinel entries.
				if (benchmarkTestsToConvert.build().contains(UnknownTestAndPresetType.CachedTestAndPreset))
				{
					TestAndPresetType lType = parseLegacyTestAndPresetType(originalTestName);
					benchmarkTestNode.setAttribute(ATTRIBUTE_NAME, lType.getCamelCaseName());
					log.debug("XML Quirk: test_info benchmark_test node test name <{}> converted to <{}>", originalTestName, lType.getCamelCaseName());

					documentHasBeenModified = 1;
				}
			}

			// Called after the renaming loop; the app-info map keys come from
			// parseLegacyTestAndPresetType, so they match the rewritten names.
			ImmutableMap benchmarkTestVersionsFromAppInfo = extractLegacyTestVersionsAppInfoNode(benchmarkNode, product);
			ImmutableSet selectedGroups = getSelectedWorkloadSetsFromTestInfo(testInfoNode);

			java.util.List detectedPcm8RunTests = new java.util.ArrayList();
			java.util.List detectedPcm8ExplicitelyRunTest = new java.util.ArrayList();

			// PCMark 8 derives tests from settings and results. PCMark 10 uses the converted
			// benchmark_test names, removing the entry at index 1 when there are more than one.
			// Other products use all converted names. Both of the latter fall back to workload-set
			// mapping when the document had no benchmark_test nodes.
			if (product == Product.PcMark8Product)
			{
				detectedPcm8ExplicitelyRunTest.add(detectPcm8ExplicitlyRunTest(benchmarkNode));
				detectedPcm8RunTests = detectPcm8RunTests(benchmarkNode);
			}
			else if (product == Product.PcMark10Product)
			{
				detectedPcm8ExplicitelyRunTest.addAll(benchmarkTestsToConvert.build());
				if (detectedPcm8ExplicitelyRunTest.size() > 1)
				{
					detectedPcm8ExplicitelyRunTest.remove(1);
				}
				if (detectedPcm8ExplicitelyRunTest.size() == 0)
				{
					detectedPcm8ExplicitelyRunTest.addAll(getTestsRunByWorkloadSets(selectedGroups));
				}
			}
			else
			{
				detectedPcm8ExplicitelyRunTest.addAll(benchmarkTestsToConvert.build());
				if (detectedPcm8ExplicitelyRunTest.size() == 0)
				{
					detectedPcm8ExplicitelyRunTest.addAll(getTestsRunByWorkloadSets(selectedGroups));
				}
			}

			if (detectedPcm8RunTests.size() > 0 && detectedPcm8ExplicitelyRunTest.size() == 0)
			{
				detectedPcm8ExplicitelyRunTest.add(detectedPcm8RunTests.get(0));
			}

			bool patchDone = patchBenchmarkTests(benchmarkTestsNode, benchmarkTestVersionsFromAppInfo, detectedPcm8ExplicitelyRunTest, detectedPcm8RunTests);

			documentHasBeenModified = patchDone || documentHasBeenModified != 0 ? 1 : 0;

			// The compute-mode app info is removed unconditionally, and a removal counts as a
			// modification for the final log line.
			documentHasBeenModified |= Pcm8QuirksUtil.removePcm8ComputeModeAppInfo(log, benchmarkNode) ? 1 : 0;

			if (documentHasBeenModified == 0)
			{
				log.debug("XML Quirk: <{}> - Did nothing", "test_versions");
			}
		}
	}
}
