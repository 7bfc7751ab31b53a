/*
 * Renames the overall and component score results of a benchmark document so that each name
 * carries a Dm11 prefix and a preset suffix, taking the preset from the first character of the
 * overall score value. handleQuirk first finds the result named 3DMarkScore and reads and strips
 * its preset character. It then walks every result name and rewrites those found in the static
 * mapping. Because 3DMarkScore is itself renamed, a second call on the same document finds no
 * overall score and returns early.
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
public class Dm11ScoreQuirksPlugin : global::com.minotec.arielle.quirks.plugins.AbstractQuirkPlugin
{
	// Selects the result element that owns a name child whose text is exactly 3DMarkScore.
	private const string OVERALL_SCORE = "/benchmark/results/result/name[text()=\"3DMarkScore\"]/..";

	private const string SCORE_NAMES = "/benchmark/results/result/name";

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::org.slf4j.Logger log;

	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Ljava/lang/String;>;")]
	internal static global::com.google.common.collect.ImmutableMap mapping;

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining), System.Runtime.CompilerServices.SpecialName]
	public static void NoOpInitializeScore()
	{
	}

	[global::IKVM.Attributes.LineNumberTable(29)]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	public Dm11ScoreQuirksPlugin()
		
	{
	}
	
	[global::IKVM.Attributes.LineNumberTable(new byte[] { 1, 108, 131, 113, 129, 172, 97, 149, 114, 104, 210, 140, 151, 127, 3, 137, 110, 159, 10, 127, 8, 137, 133 })]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	public override void handleQuirk(global::org.w3c.dom.Document document, global::com.minotec.arielle.model.types.Product product)
	{
		// Without the overall score there is no preset to derive, so nothing is renamed.
		global::org.w3c.dom.Element overallScore = global::com.minotec.arielle.util.XmlUtil.findSingleOrNoElementXpath(document, OVERALL_SCORE);
		if (overallScore == null)
		{
			log.info("No overall score found, unable to process");
			return;
		}

		global::org.w3c.dom.Element valueElem = global::com.minotec.arielle.util.XmlUtil.findSingleChildElement(overallScore, "value");
		// The first character is read as a preset short name only when the value has more than one
		// character; a one-character or empty value gives CustomPreset. For a value such as X1234,
		// X is looked up, and if it yields a preset other than CustomPreset, the stored value
		// becomes 1234.
		global::com.minotec.arielle.model.types.Preset preset = global::java.lang.@String.instancehelper_length(((global::org.w3c.dom.Node) valueElem).getTextContent()) > 1 ? global::com.minotec.arielle.model.types.Preset.getPresetByShortName(global::java.lang.@String.instancehelper_substring(((global::org.w3c.dom.Node) valueElem).getTextContent(), 0, 1)) : global::com.minotec.arielle.model.types.Preset.CustomPreset;
		if (preset != global::com.minotec.arielle.model.types.Preset.CustomPreset)
		{
			((global::org.w3c.dom.Node) valueElem).setTextContent(global::java.lang.@String.instancehelper_substring(((global::org.w3c.dom.Node) valueElem).getTextContent(), 1));
		}

		global::com.google.common.collect.ImmutableList scoreNames = global::com.minotec.arielle.util.XmlUtil.findElementsXpath((global::org.w3c.dom.Node) document, SCORE_NAMES);
		// CustomPreset gets the literal suffix Custom instead of a short name.
		string suffix = preset != global::com.minotec.arielle.model.types.Preset.CustomPreset ? preset.getShortName() : "Custom";
		for (global::java.util.Iterator iterator = ((global::java.util.List) scoreNames).iterator(); iterator.hasNext();)
		{
			global::org.w3c.dom.Element nameElem = (global::org.w3c.dom.Element) iterator.next();
			string txtInString = ((global::org.w3c.dom.Node) nameElem).getTextContent();
			// Only exact, case-sensitive matches of the mapping keys are renamed; for example
			// GraphicsScore becomes Dm11GraphicsScore followed by the suffix, and any other name
			// is left alone.
			if (mapping.@get(txtInString) != null)
			{
				string newName = new global::java.lang.StringBuilder().append((string) mapping.@get(txtInString)).append(suffix).toString();
				log.debug("XML Quirk: @{} changing name of result from {} to {}", new object[] {SCORE_NAMES, txtInString, newName});
				((global::org.w3c.dom.Node) nameElem).setTextContent(newName);
			}
		}
	}

	[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 172, 239, 71, 134, 113, 113, 113, 145, 107 })]
	static Dm11ScoreQuirksPlugin()
	{
		log = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.quirks.plugins.Dm11ScoreQuirksPlugin>.Value);
		// A fixed table from the raw score names to their Dm11 base names; handleQuirk appends the
		// preset suffix to the looked-up value.
		global::com.google.common.collect.ImmutableMap.Builder builder = global::com.google.common.collect.ImmutableMap.builder();
		builder.put((object) "3DMarkScore", (object) "Dm11OverallScore");
		builder.put((object) "GraphicsScore", (object) "Dm11GraphicsScore");
		builder.put((object) "PhysicsScore", (object) "Dm11PhysicsScore");
		builder.put((object) "CombinedScore", (object) "Dm11CombinedScore");
		mapping = builder.build();
	}
}
}
