// Written for the build: these quirk plugins are missing from the sources; QuirksModeImpl lists them in its
// plugin chain. Each fixes one kind of legacy result XML, written from its name, the plugins beside it and the
// helpers they leave unused (QuirksUtils, Pcm8QuirksUtil, ResultXmlDomUtil, ApplicationInfoDeserializer). The fixes
// of TopLevelScoreNamesQuirkPlugin are not known from the code, so it leaves the document as it is.
using com.google.common.collect;
using com.minotec.arielle.model;
using com.minotec.arielle.model.types;
using com.minotec.arielle.quirks.annotations;
using com.minotec.arielle.quirks.util;
using com.minotec.arielle.serialization.util;
using com.minotec.arielle.serialization.xml.impl;
using com.minotec.arielle.util;
using org.slf4j;
using org.w3c.dom;

namespace com.minotec.arielle.quirks.plugins
{
	/// <summary>
	/// Legacy results carry no product tag; the product they are read for is written into one.
	/// </summary>
	public class ProductTagQuirkPlugin : AbstractQuirkPlugin
	{
		private static readonly Logger log = LoggerFactory.getLogger(typeof(ProductTagQuirkPlugin));

		public ProductTagQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
			if (!XmlUtil.isRootElement(document, "benchmark") || XmlUtil.findSingleChildElement(XmlUtil.getRootElement(document, "benchmark"), "product") != null)
			{
				log.debug("XML Quirk: <{}> - Did nothing", "product");
				return;
			}
			XmlUtil.addElement(XmlUtil.getRootElement(document, "benchmark"), "product").setTextContent(product.getShortName());
			log.debug("XML Quirk: <{}> {} added", "product", product.getShortName());
		}
	}

	/// <summary>
	/// The workload sets listed in the legacy application info selected_workloads go into test_info's workload_sets.
	/// </summary>
	public class TestInfoWorkloadSetsFromSelectedWorkloadsQuirkPlugin : AbstractQuirkPlugin
	{
		private static readonly Logger log = LoggerFactory.getLogger(typeof(TestInfoWorkloadSetsFromSelectedWorkloadsQuirkPlugin));

		public TestInfoWorkloadSetsFromSelectedWorkloadsQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
			Element benchmarkNode = XmlUtil.findRootElement(document, "benchmark");
			Element applicationInfoNode = benchmarkNode == null ? null : XmlUtil.findSingleChildElement(benchmarkNode, "application_info");
			ImmutableSet selectedWorkloadSets = applicationInfoNode == null ? ImmutableSet.of() : ApplicationInfoDeserializer.deserializeSelectedWorkloadSets(applicationInfoNode);
			if (selectedWorkloadSets.isEmpty())
			{
				log.debug("XML Quirk: <{}> - Did nothing", "selected_workloads");
				return;
			}
			QuirksUtils.ensureEmptyTestInfo(log, benchmarkNode);
			QuirksUtils.patchTestInfoSelectedWorkloads(log, benchmarkNode, selectedWorkloadSets);
		}
	}

	/// <summary>
	/// The workload sets present under sets go into test_info's workload_sets, deprecated pcm8 set names with the
	/// compute mode preset the run used.
	/// </summary>
	[QuirkConfig(new Product.__Enum[] { Product.__Enum.PCMARK_8 })]
	public class TestInfoWorkloadSetsFromSetNamesQuirkPlugin : AbstractQuirkPlugin
	{
		private static readonly Logger log = LoggerFactory.getLogger(typeof(TestInfoWorkloadSetsFromSetNamesQuirkPlugin));

		public TestInfoWorkloadSetsFromSetNamesQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
			Element benchmarkNode = XmlUtil.findRootElement(document, "benchmark");
			Element setsNode = benchmarkNode == null ? null : XmlUtil.findSingleChildElement(benchmarkNode, "sets");
			if (setsNode == null)
			{
				log.debug("XML Quirk: <{}> - Did nothing", "sets");
				return;
			}
			ImmutableSet presentWorkloadSets = QuirksUtils.getWorkloadSetTypesFromSets(setsNode, Pcm8QuirksUtil.getPcm8ComputeModePreset(benchmarkNode));
			QuirksUtils.ensureEmptyTestInfo(log, benchmarkNode);
			QuirksUtils.patchTestInfoSelectedWorkloads(log, benchmarkNode, presentWorkloadSets);
		}
	}

	/// <summary>
	/// Sets present in the result but not selected in test_info are removed, as the iOS Ice Storm results hold them.
	/// </summary>
	[QuirkConfig(new Product.__Enum[] { Product.__Enum.DM_ANDROID })]
	public class RemoveNotSelectedWorkloadSetsIosQuirkPlugin : AbstractQuirkPlugin
	{
		private static readonly Logger log = LoggerFactory.getLogger(typeof(RemoveNotSelectedWorkloadSetsIosQuirkPlugin));

		public RemoveNotSelectedWorkloadSetsIosQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
			ImmutableMap selected = XmlUtil.isRootElement(document, "benchmark") ? ResultXmlDomUtil.getSelectedWorkloadSetElements(document) : ImmutableMap.of();
			// Without a selection every set would go, so nothing is removed then.
			if (selected.isEmpty())
			{
				log.debug("XML Quirk: <{}> - Did nothing", "sets");
				return;
			}
			java.util.Iterator iterator = ResultXmlDomUtil.getPresentWorkloadSetElements(document).entrySet().iterator();
			while (iterator.hasNext())
			{
				java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
				if (!selected.containsKey(entry.getKey()))
				{
					log.debug("XML Quirk: <{}> removed not selected {}", "sets", entry.getKey());
					XmlUtil.removeNode((Element)entry.getValue());
				}
			}
		}
	}

	/// <summary>
	/// Legacy results keep a workload's outputs element on the workload; it belongs in each of its results.
	/// </summary>
	public class WorkloadOutputElementQuirkPlugin : AbstractQuirkPlugin
	{
		private static readonly Logger log = LoggerFactory.getLogger(typeof(WorkloadOutputElementQuirkPlugin));

		public WorkloadOutputElementQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
			int num = 0;
			foreach (Element outputsElement in XmlUtil.findElementsXpath(document, "/benchmark/sets/set/workloads/workload/outputs"))
			{
				foreach (Element resultElement in XmlUtil.findElementsXpath(outputsElement.getParentNode(), "results/result"))
				{
					// A result that has outputs of its own keeps them.
					if (XmlUtil.findSingleChildElement(resultElement, "outputs") == null)
					{
						resultElement.appendChild(outputsElement.cloneNode(true));
					}
				}
				XmlUtil.removeNode(outputsElement);
				num++;
			}
			log.debug("XML Quirk: <{}> moved from {} workloads to their results", "outputs", java.lang.Integer.valueOf(num));
		}
	}

	/// <summary>
	/// Deprecated workload names get the preset of the set they are in, as WorkloadSetNamesWithPresetQuirkPlugin gives
	/// that set the name of its selected type.
	/// </summary>
	[QuirkConfig(new Product.__Enum[] { Product.__Enum.PCMARK_8 })]
	public class WorkloadNamesWithPresetQuirkPlugin : AbstractQuirkPlugin
	{
		private static readonly Logger log = LoggerFactory.getLogger(typeof(WorkloadNamesWithPresetQuirkPlugin));

		public WorkloadNamesWithPresetQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
			java.util.Iterator iterator = ResultXmlDomUtil.getPresentWorkloadElements(document).entries().iterator();
			while (iterator.hasNext())
			{
				java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
				WorkloadType workloadType = (WorkloadType)entry.getKey();
				Element setElement = (Element)((Element)entry.getValue()).getParentNode().getParentNode();
				WorkloadSetType setType = WorkloadSetTypeUtil.getByName(XmlUtil.getSingleChildElement(setElement, "name").getTextContent());
				if (DeprecatedWorkloadTypes.DeprecatedTypes.contains(workloadType) && DeprecatedWorkloadSetTypes.GoodToDeprecatedSetTypes.containsKey(setType))
				{
					// The preset is what the set's name adds to its deprecated name, e.g. "A" of "Pcm8VideoChatA".
					string preset = setType.getName().Substring(((WorkloadSetType)DeprecatedWorkloadSetTypes.GoodToDeprecatedSetTypes.get(setType)).getName().Length);
					XmlUtil.getSingleChildElement((Element)entry.getValue(), "name").setTextContent(workloadType.getName() + preset);
					log.debug("XML Quirk: <{}> - <{}>", workloadType.getName(), (workloadType.getName() + preset));
				}
			}
		}
	}

	public class TopLevelScoreNamesQuirkPlugin : AbstractQuirkPlugin
	{
		public TopLevelScoreNamesQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
		}
	}

	/// <summary>
	/// Legacy pcm8 results (013's) hold every top-level score, N/A for the tests not run; only the scores of the tests
	/// selected to run are kept.
	/// </summary>
	[QuirkConfig(new Product.__Enum[] { Product.__Enum.PCMARK_8 })]
	public class TopLevelScoresSelectedOnlyQuirkPlugin : AbstractQuirkPlugin
	{
		private static readonly Logger log = LoggerFactory.getLogger(typeof(TopLevelScoresSelectedOnlyQuirkPlugin));

		public TopLevelScoresSelectedOnlyQuirkPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
			// Without a selection every score would go, so nothing is removed then.
			if (!XmlUtil.isRootElement(document, "benchmark") || ResultXmlDomUtil.getSelectedToRunTests(document).isEmpty())
			{
				log.debug("XML Quirk: <{}> - Did nothing", "results");
				return;
			}
			java.util.Iterator iterator = ResultXmlDomUtil.getOverallResultElements(document).entrySet().iterator();
			while (iterator.hasNext())
			{
				java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
				if (!ResultXmlDomUtil.isSelectedToRun(document, (ResultType)entry.getKey()))
				{
					log.debug("XML Quirk: <{}> removed {} of a test not selected to run", "results", entry.getKey());
					XmlUtil.removeNode((Element)entry.getValue());
				}
			}
		}
	}

	/// <summary>
	/// Legacy results have no execution_state; a result file is a finished run.
	/// </summary>
	public class ExecutionStateMissingQuirksPlugin : AbstractQuirkPlugin
	{
		private static readonly Logger log = LoggerFactory.getLogger(typeof(ExecutionStateMissingQuirksPlugin));

		public ExecutionStateMissingQuirksPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
			Element benchmarkNode = XmlUtil.findRootElement(document, "benchmark");
			if (benchmarkNode == null || XmlUtil.findSingleChildElement(benchmarkNode, "execution_state") != null)
			{
				log.debug("XML Quirk: <{}> - Did nothing", "execution_state");
				return;
			}
			benchmarkNode.appendChild(BmRunExecutionStateSerializer.serializeBmRunExecutionState(document, new BmRunExecutionState(BmRunExecutionFsmState.BENCHMARK_COMPLETED_AND_FINISHED, 0, 0)));
			log.debug("XML Quirk: <{}> added", "execution_state");
		}
	}

	/// <summary>
	/// The OpenCL device LibreOffice Calc chose is kept in the application info (libreofficecalc_opencl_11_device,
	/// "off" when none); its results get it as their opencl_device output where that has no value.
	/// </summary>
	[QuirkConfig(new Product.__Enum[] { Product.__Enum.PCMARK_8 })]
	public class LibreOfficeOpenClDeviceQuirksPlugin : AbstractQuirkPlugin
	{
		private static readonly Logger log = LoggerFactory.getLogger(typeof(LibreOfficeOpenClDeviceQuirksPlugin));

		public LibreOfficeOpenClDeviceQuirksPlugin()
		{
		}

		public override void handleQuirk(Document document, Product product)
		{
			Element benchmarkNode = XmlUtil.findRootElement(document, "benchmark");
			if (benchmarkNode == null)
			{
				return;
			}
			string device = XmlUtil.getTrimmedXpathContentOrEmpty(benchmarkNode, "application_info/info[name=\"libreofficecalc_opencl_11_device\"]/value");
			int num = 0;
			foreach (Element resultElement in XmlUtil.findElementsXpath(document, "/benchmark/sets/set/workloads/workload[name=\"Pcm85LibreOfficeCalc\"]/results/result"))
			{
				Element outputsElement = XmlUtil.findOrCreateSingleChildElement(resultElement, "outputs");
				Element outputElement = XmlUtil.findSingleOrNoElementXpath(outputsElement, "output[name=\"" + OutputItemType.OpenclDeviceItem.getName() + "\"]");
				if (outputElement == null)
				{
					outputElement = XmlUtil.addElement(outputsElement, "output");
					XmlUtil.addElement(outputElement, "name").setTextContent(OutputItemType.OpenclDeviceItem.getName());
				}
				Element valueElement = XmlUtil.findOrCreateSingleChildElement(outputElement, "value");
				if (java.lang.String.instancehelper_isEmpty(valueElement.getTextContent()))
				{
					valueElement.setTextContent(java.lang.String.instancehelper_isEmpty(device) ? "off" : device);
					num++;
				}
			}
			log.debug("XML Quirk: LibreOffice Calc OpenCL device added to {} outputs", java.lang.Integer.valueOf(num));
		}
	}
}
