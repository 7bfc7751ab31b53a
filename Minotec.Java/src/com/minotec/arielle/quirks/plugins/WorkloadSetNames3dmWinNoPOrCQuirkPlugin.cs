/*
 * Renames workload sets, selected workloads, test versions and results in a benchmark XML document
 * so that they carry a preset suffix. Two sources drive each rename. The first is the fixed
 * REMAPPED_NAMES table, which maps each listed name to the same name with "P" appended. The second
 * is the set of selected workloads whose preset attribute is "custom", and these get the custom
 * preset's short name instead. handleQuirk collects the custom names once and passes them to four
 * update methods, summing their rename counts for a debug log line. getNewName checks the custom
 * names before the fixed table, so a custom workload that is also in the table gets the custom
 * suffix.
 */
using ikvm.@internal;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.model.types;
using com.minotec.arielle.quirks.annotations;
using com.minotec.arielle.util;
using com.google.common.collect;
using java.lang;
using java.util;
using org.slf4j;
using org.w3c.dom;
namespace com.minotec.arielle.quirks.plugins
{
	[QuirkConfig(new Product.__Enum[]{ Product.__Enum.DM })]
	public class WorkloadSetNames3dmWinNoPOrCQuirkPlugin : AbstractQuirkPlugin
	{
		static WorkloadSetNames3dmWinNoPOrCQuirkPlugin()
		{
			WorkloadSetNames3dmWinNoPOrCQuirkPlugin.log = LoggerFactory.getLogger(ClassLiteral<WorkloadSetNames3dmWinNoPOrCQuirkPlugin>.Value);
			// The builder is filled and built here, so REMAPPED_NAMES must exist before
			// ReverseMapping is derived from it two lines below.
			WorkloadSetNames3dmWinNoPOrCQuirkPlugin.builder = ImmutableMap.builder();
			WorkloadSetNames3dmWinNoPOrCQuirkPlugin.builder.put("CloudGateGt1", "CloudGateGt1P");
			WorkloadSetNames3dmWinNoPOrCQuirkPlugin.builder.put("CloudGateGt2", "CloudGateGt2P");
			WorkloadSetNames3dmWinNoPOrCQuirkPlugin.builder.put("CloudGatePhysics", "CloudGatePhysicsP");
			WorkloadSetNames3dmWinNoPOrCQuirkPlugin.builder.put("CloudGateDemo", "CloudGateDemoP");
			WorkloadSetNames3dmWinNoPOrCQuirkPlugin.builder.put("ArkanGt1", "ArkanGt1P");
			WorkloadSetNames3dmWinNoPOrCQuirkPlugin.builder.put("ArkanGt2", "ArkanGt2P");
			WorkloadSetNames3dmWinNoPOrCQuirkPlugin.builder.put("ArkanPhysics", "ArkanPhysicsP");
			WorkloadSetNames3dmWinNoPOrCQuirkPlugin.builder.put("ArkanDemo", "ArkanDemoP");
			WorkloadSetNames3dmWinNoPOrCQuirkPlugin.REMAPPED_NAMES = WorkloadSetNames3dmWinNoPOrCQuirkPlugin.builder.build();
			WorkloadSetNames3dmWinNoPOrCQuirkPlugin.ReverseMapping = WorkloadSetNames3dmWinNoPOrCQuirkPlugin.buildReverseMapping(WorkloadSetNames3dmWinNoPOrCQuirkPlugin.REMAPPED_NAMES);
		}

		// Inverse of REMAPPED_NAMES, mapping each suffixed name back to its bare name. It is set
		// during static initialisation.
		public static ImmutableMap REVERSE_REMAPPED_NAMES
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return WorkloadSetNames3dmWinNoPOrCQuirkPlugin.ReverseMapping;
			}
		}

		[IKVM.Attributes.LineNumberTable(35)]
		public WorkloadSetNames3dmWinNoPOrCQuirkPlugin() : base()
		{
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			37, 102, 140, 102, 108, 102, 140, 127, 0, 110,
			142, 110, 139, 194
		})]
		[IKVM.Attributes.Signature("(Lorg/w3c/dom/Element;)Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private Map collectCustomWorkloads(Element rootElement)
		{
			HashMap hashMap = new HashMap();
			Element element = XmlUtil.findSingleChildElement(rootElement, "application_info");
			if (element != null)
			{
				Element element2 = XmlUtil.findSingleChildElement(element, "selected_workloads");
				if (element2 != null)
				{
					ImmutableList elementChildren = XmlUtil.getElementChildren(element2, "selected_workload");
					Iterator iterator = ((List)elementChildren).iterator();
					while (iterator.hasNext())
					{
						Element element3 = (Element)iterator.next();
						string attribute = element3.getAttribute("preset");
						string attribute2 = element3.getAttribute("name");
						if (java.lang.String.instancehelper_equals(attribute, PRESET_CUSTOM))
						{
							hashMap.put(attribute2, attribute2);
						}
					}
				}
			}
			return hashMap;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			63, 98, 140, 102, 140, 102, 140, 127, 0, 110,
			139, 100, 100, 142, 194
		})]
		[IKVM.Attributes.Signature("(Lorg/w3c/dom/Element;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)I")]
		private int updateTestVersions(Element rootElement, Map customWorkloads)
		{
			int num = 0;
			Element element = XmlUtil.findSingleChildElement(rootElement, "application_info");
			if (element != null)
			{
				Element element2 = XmlUtil.findSingleChildElement(element, "test_versions");
				if (element2 != null)
				{
					ImmutableList elementChildren = XmlUtil.getElementChildren(element2, "test_version");
					Iterator iterator = ((List)elementChildren).iterator();
					while (iterator.hasNext())
					{
						Element element3 = (Element)iterator.next();
						string newTestName = this.getNewTestName(element3.getAttribute("test"), customWorkloads);
						if (newTestName != null)
						{
							num++;
							element3.setAttribute("test", newTestName);
						}
					}
				}
			}
			return num;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 163, 130, 140, 102, 140, 127, 0, 110, 105,
			139, 103, 100, 137, 142, 103, 142, 127, 1, 110,
			105, 139, 100, 137, 162, 165
		})]
		[IKVM.Attributes.Signature("(Lorg/w3c/dom/Element;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)I")]
		private int updateSets(Element rootElement, Map customWorkloads)
		{
			int num = 0;
			Element element = XmlUtil.findSingleChildElement(rootElement, "sets");
			if (element != null)
			{
				ImmutableList elementChildren = XmlUtil.getElementChildren(element, "set");
				Iterator iterator = ((List)elementChildren).iterator();
				while (iterator.hasNext())
				{
					Element element2 = (Element)iterator.next();
					Element element3 = XmlUtil.findSingleChildElement(element2, "name");
					string textContent = element3.getTextContent();
					string newName = this.getNewName(textContent, customWorkloads);
					if (newName != null)
					{
						num++;
						element3.setTextContent(newName);
						Element element4 = XmlUtil.findSingleChildElement(element2, "workloads");
						if (element4 != null)
						{
							ImmutableList elementChildren2 = XmlUtil.getElementChildren(element4, "workload");
							Iterator iterator2 = ((List)elementChildren2).iterator();
							while (iterator2.hasNext())
							{
								Element element5 = (Element)iterator2.next();
								Element element6 = XmlUtil.findSingleChildElement(element5, "name");
								string textContent2 = element6.getTextContent();
								newName = this.getNewName(textContent2, customWorkloads);
								if (newName != null)
								{
									element6.setTextContent(newName);
								}
							}
						}
					}
				}
			}
			return num;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 74, 98, 140, 102, 140, 102, 140, 127, 0,
			110, 139, 100, 100, 142, 194
		})]
		[IKVM.Attributes.Signature("(Lorg/w3c/dom/Element;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)I")]
		private int updateSelectedSets(Element rootElement, Map customWorkloads)
		{
			int num = 0;
			Element element = XmlUtil.findSingleChildElement(rootElement, "application_info");
			if (element != null)
			{
				Element element2 = XmlUtil.findSingleChildElement(element, "selected_workloads");
				if (element2 != null)
				{
					ImmutableList elementChildren = XmlUtil.getElementChildren(element2, "selected_workload");
					Iterator iterator = ((List)elementChildren).iterator();
					while (iterator.hasNext())
					{
						Element element3 = (Element)iterator.next();
						string attribute = element3.getAttribute("name");
						string newName = this.getNewName(attribute, customWorkloads);
						if (newName != null)
						{
							num++;
							element3.setAttribute("name", newName);
						}
					}
				}
			}
			return num;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			91, 98, 140, 102, 140, 127, 0, 110, 105, 137,
			108, 159, 8, 106, 179, 105, 137, 137, 137, 107,
			100, 185, 135, 115, 100, 185, 165
		})]
		[IKVM.Attributes.Signature("(Lorg/w3c/dom/Element;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)I")]
		private int updateResults(Element rootElement, Map customWorkloads)
		{
			int num = 0;
			Element element = XmlUtil.findSingleChildElement(rootElement, "results");
			if (element != null)
			{
				ImmutableList elementChildren = XmlUtil.getElementChildren(element, "result");
				Iterator iterator = ((List)elementChildren).iterator();
				while (iterator.hasNext())
				{
					Element element2 = (Element)iterator.next();
					Element element3 = XmlUtil.findSingleChildElement(element2, "name");
					string textContent = element3.getTextContent();
					ResultType resultType = TestDb.findResultTypeByCamelCaseName(textContent);
					if (resultType != UnknownResultType.CachedResult)
					{
						Iterator iterator2 = customWorkloads.keySet().iterator();
						while (iterator2.hasNext())
						{
							string key = (string)iterator2.next();
							if (this.fixName(key))
							{
								// A custom name listed in the fixed table is translated to its
								// suffixed form before the set type lookup.
								key = (string)(object)WorkloadSetNames3dmWinNoPOrCQuirkPlugin.REMAPPED_NAMES.get(key);
							}
							WorkloadSetType byName = WorkloadSetTypeUtil.getByName(key);
							if (byName != WorkloadSetTypeEnum.NONE)
							{
								ImmutableCollection tests = TestDb.getTests(resultType);
								TestAndPresetType testAndPresetType = WorkloadSetToTestMapping.findTestAndPresetType(byName);
								if (tests.contains(testAndPresetType))
								{
									num++;
									element3.setTextContent(this.getCustomPresetName(textContent, Preset.CustomPreset.getName()));
								}
							}
						}
					}
					else if (java.lang.String.instancehelper_startsWith(textContent, BenchmarkTestFamily.SkyDiverFamily.getCamelCaseName()))
					{
						num++;
						element3.setTextContent(this.getCustomPresetName(textContent, Preset.CustomPreset.getName()));
					}
				}
			}
			return num;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 99, 116, 98, 135, 104, 149, 127, 4, 138,
			100, 163, 137, 137, 105, 114, 101, 146, 165
		})]
		[IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)Ljava/lang/String;")]
		private string getNewTestName(string originalTestName, Map customWorkloads)
		{
			if (java.lang.String.instancehelper_equals("CloudGate", originalTestName))
			{
				originalTestName = "CloudGateP";
			}
			string result = null;
			TestAndPresetType testAndPresetType = TestDb.findTestByCamelCaseName(originalTestName);
			if (testAndPresetType == UnknownTestAndPresetType.CachedTestAndPreset)
			{
				WorkloadSetNames3dmWinNoPOrCQuirkPlugin.log.error("unknown BenchmarkTest {} ", originalTestName);
			}
			else
			{
				Iterator iterator = customWorkloads.values().iterator();
				while (iterator.hasNext())
				{
					string text = (string)iterator.next();
					// A null map makes getNewName consult only the fixed table. A name not listed
					// there is used as is.
					string text2 = this.getNewName(text, null);
					if (text2 == null)
					{
						text2 = text;
					}
					WorkloadSetType byName = WorkloadSetTypeUtil.findByName(text2);
					TestAndPresetType testAndPresetType2 = WorkloadSetToTestMapping.findTestAndPresetType(byName);
					if (testAndPresetType2 == UnknownTestAndPresetType.CachedTestAndPreset)
					{
						WorkloadSetNames3dmWinNoPOrCQuirkPlugin.log.error("unknown WorkloadSetType {} ", text);
					}
					else if (testAndPresetType == testAndPresetType2)
					{
						result = this.getCustomPresetName(originalTestName, Preset.CustomPreset.getShortName());
					}
				}
			}
			return result;
		}

		[IKVM.Attributes.LineNumberTable(319)]
		private bool fixName(string name)
		{
			return WorkloadSetNames3dmWinNoPOrCQuirkPlugin.REMAPPED_NAMES.containsKey(name);
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 129, 130, 108, 116, 105, 177
		})]
		[IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)Ljava/lang/String;")]
		private string getNewName(string name, Map customWorkloads)
		{
			string result = null;
			if (customWorkloads != null && customWorkloads.containsKey(name))
			{
				result = this.getCustomPresetName(name, Preset.CustomPreset.getShortName());
			}
			else if (this.fixName(name))
			{
				result = (string)(object)WorkloadSetNames3dmWinNoPOrCQuirkPlugin.REMAPPED_NAMES.get(name);
			}
			return result;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 141, 98, 130, 116, 120, 2, 230, 70, 99,
			159, 9, 184
		})]
		private string getCustomPresetName(string originalTestName, string presetShortName)
		{
			int num = 0;
			Preset[] array = Preset.values();
			int num2 = array.Length;
			int i = 0;
			while (i < num2)
			{
				Preset preset = array[i];
				if (preset != Preset.DefaultPreset && java.lang.String.instancehelper_endsWith(originalTestName, preset.getShortName()))
				{
					num = 1;
				}
				i++;
			}
			string result;
			if (num != 0)
			{
				result = java.lang.String.instancehelper_substring(originalTestName, 0, java.lang.String.instancehelper_length(originalTestName) - 1) + presetShortName;
			}
			else
			{
				result = originalTestName + presetShortName;
			}
			return result;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 209, 102, 127, 1, 111, 130
		})]
		[IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Ljava/lang/String;>;)Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Ljava/lang/String;>;")]
		private static ImmutableMap buildReverseMapping(ImmutableMap remap)
		{
			com.google.common.collect.ImmutableMap.Builder builder = ImmutableMap.builder();
			UnmodifiableIterator unmodifiableIterator = remap.keySet().iterator();
			while (((Iterator)unmodifiableIterator).hasNext())
			{
				string text = (string)((Iterator)unmodifiableIterator).next();
				builder.put(remap.get(text), text);
			}
			return builder.build();
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			11, 148, 98, 140, 131, 168, 105, 107, 107, 139,
			100, 156, 150
		})]
		public override void handleQuirk(Document document, Product product)
		{
			WorkloadSetNames3dmWinNoPOrCQuirkPlugin.log.debug("XML Quirk: <{}>", "sets");
			int num = 0;
			Element rootElement = XmlUtil.getRootElement(document, "benchmark");
			if (rootElement != null)
			{
				Map map = this.collectCustomWorkloads(rootElement);
				num = this.updateTestVersions(rootElement, map);
				num += this.updateSets(rootElement, map);
				num += this.updateSelectedSets(rootElement, map);
				num += this.updateResults(rootElement, map);
			}
			if (num > 0)
			{
				WorkloadSetNames3dmWinNoPOrCQuirkPlugin.log.debug("XML Quirk: <{}> updated <{}> names", "sets", Integer.valueOf(num));
			}
			else
			{
				WorkloadSetNames3dmWinNoPOrCQuirkPlugin.log.debug("XML Quirk: <{}> - Did nothing", "test_versions");
			}
		}

		private static Logger log;

		// Compared case-sensitively against the preset attribute of each selected_workload.
		private const string PRESET_CUSTOM = "custom";

		[IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableMap$Builder<Ljava/lang/String;Ljava/lang/String;>;")]
		private static com.google.common.collect.ImmutableMap.Builder builder;

		// Internal field behind REVERSE_REMAPPED_NAMES.
		[IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Ljava/lang/String;>;")]
		internal static ImmutableMap ReverseMapping;

		[IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Ljava/lang/String;>;")]
		private static ImmutableMap REMAPPED_NAMES;
	}
}
