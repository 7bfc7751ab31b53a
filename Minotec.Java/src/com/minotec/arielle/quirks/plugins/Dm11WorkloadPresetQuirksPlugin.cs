/*
 * Appends a preset suffix to every workload set name and every workload name in the sets section
 * of a benchmark document. handleQuirk derives the preset from the first character of the value of
 * the result named 3DMarkScore, the same way Dm11ScoreQuirksPlugin does, but leaves that value
 * unchanged. It then rewrites all matched set names first and workload names second, each with the
 * same suffix. Each call appends again, so the names grow on every run. Because
 * Dm11ScoreQuirksPlugin renames 3DMarkScore, this method returns early on a document that plugin
 * has already handled.
 */
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.quirks.plugins
{
[global::com.minotec.arielle.quirks.annotations.QuirkConfigAttribute(new object[] {
(byte) 64,
"Lcom/minotec/arielle/quirks/annotations/QuirkConfig;",
"value",
new object[] {
(byte) 91,
new object[] {
(byte) 101,
"Lcom/minotec/arielle/model/types/Product, Banneker, Version=1/36/69/0, Culture=neutral, PublicKeyToken=null;",
"DM_11"}}})]
public class Dm11WorkloadPresetQuirksPlugin : global::com.minotec.arielle.quirks.plugins.AbstractQuirkPlugin
{
	private const string OVERALL_SCORE = "/benchmark/results/result/name[text()=\"3DMarkScore\"]/..";

	private const string WORKLOAD_SETS = "/benchmark/sets/set/name";

	private const string WORKLOADS = "/benchmark/sets/set/workloads/workload/name";

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::org.slf4j.Logger log;

	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Ljava/lang/String;>;")]
	internal static global::com.google.common.collect.ImmutableMap mapping;

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining), System.Runtime.CompilerServices.SpecialName]
	public static void NoOpInitializePreset()
	{
	}

	[global::IKVM.Attributes.LineNumberTable(24)]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	public Dm11WorkloadPresetQuirksPlugin()
		
	{
	}
	
	[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 189, 108, 131, 113, 129, 140, 97, 149, 210, 108, 141, 151, 127, 3, 105, 127, 30, 127, 0, 133, 127, 4, 105, 127, 30, 127, 0, 133 })]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	public override void handleQuirk(global::org.w3c.dom.Document document, global::com.minotec.arielle.model.types.Product product)
	{
		// No overall score means no preset, so neither sets nor workloads are touched.
		global::org.w3c.dom.Element overallScore = global::com.minotec.arielle.util.XmlUtil.findSingleOrNoElementXpath(document, OVERALL_SCORE);
		if (overallScore == null)
		{
			log.info("No overall score found, unable to process");
			return;
		}

		global::org.w3c.dom.Element valueElem = global::com.minotec.arielle.util.XmlUtil.findSingleChildElement(overallScore, "value");
		// A value of one character or fewer gives CustomPreset; for a longer value like X1234, X
		// is looked up as a short name.
		global::com.minotec.arielle.model.types.Preset preset = global::java.lang.@String.instancehelper_length(((global::org.w3c.dom.Node) valueElem).getTextContent()) > 1 ? global::com.minotec.arielle.model.types.Preset.getPresetByShortName(global::java.lang.@String.instancehelper_substring(((global::org.w3c.dom.Node) valueElem).getTextContent(), 0, 1)) : global::com.minotec.arielle.model.types.Preset.CustomPreset;
		global::com.google.common.collect.ImmutableList workloadSets = global::com.minotec.arielle.util.XmlUtil.findElementsXpath((global::org.w3c.dom.Node) document, WORKLOAD_SETS);
		// Both lists are gathered before any text changes, and the two paths select different name
		// elements, so the first loop cannot change what the second one visits.
		global::com.google.common.collect.ImmutableList workloadsElems = global::com.minotec.arielle.util.XmlUtil.findElementsXpath((global::org.w3c.dom.Node) document, WORKLOADS);
		// The performance preset adds nothing, so those names stay as they are; any other preset,
		// CustomPreset included, appends its short name.
		string suffix = preset != global::com.minotec.arielle.model.types.Preset.PerformancePreset ? preset.getShortName() : "";
		for (global::java.util.Iterator iterator = ((global::java.util.List) workloadSets).iterator(); iterator.hasNext();)
		{
			global::org.w3c.dom.Element workloadSetElem = (global::org.w3c.dom.Element) iterator.next();
			string origName = ((global::org.w3c.dom.Node) workloadSetElem).getTextContent();
			log.debug("XML Quirk: @{} changing name of workload set from {} to {}", new object[] {WORKLOAD_SETS, origName, new global::java.lang.StringBuilder().append(origName).append(suffix).toString()});
			((global::org.w3c.dom.Node) workloadSetElem).setTextContent(new global::java.lang.StringBuilder().append(origName).append(suffix).toString());
		}

		// For example, with suffix S, a set named A has already become AS above, and a workload
		// named W becomes WS here.
		for (global::java.util.Iterator iterator = ((global::java.util.List) workloadsElems).iterator(); iterator.hasNext();)
		{
			global::org.w3c.dom.Element workloadElem = (global::org.w3c.dom.Element) iterator.next();
			string origName = ((global::org.w3c.dom.Node) workloadElem).getTextContent();
			log.debug("XML Quirk: @{} changing name of workload from {} to {}", new object[] {WORKLOADS, origName, new global::java.lang.StringBuilder().append(origName).append(suffix).toString()});
			((global::org.w3c.dom.Node) workloadElem).setTextContent(new global::java.lang.StringBuilder().append(origName).append(suffix).toString());
		}
	}

	[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 167, 239, 72, 134, 113, 113, 113, 145, 107 })]
	static Dm11WorkloadPresetQuirksPlugin()
	{
		log = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.quirks.plugins.Dm11WorkloadPresetQuirksPlugin>.Value);
		global::com.google.common.collect.ImmutableMap.Builder builder = global::com.google.common.collect.ImmutableMap.builder();
		builder.put((object) "3DMarkScore", (object) "Dm11OverallScore");
		builder.put((object) "GraphicsScore", (object) "Dm11GraphicsScore");
		builder.put((object) "PhysicsScore", (object) "Dm11PhysicsScore");
		builder.put((object) "CombinedScore", (object) "Dm11CombinedScore");
		mapping = builder.build();
	}
}
}
