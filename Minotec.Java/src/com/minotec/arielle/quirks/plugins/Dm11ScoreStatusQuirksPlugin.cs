/*
 * Rewrites the text of result status elements in a benchmark document to the name of a matching
 * Status constant. handleQuirk selects all status elements under results with XPATH and looks each
 * text up in mapping, which the static constructor fills once. Statuses with no entry keep their
 * text.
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
public class Dm11ScoreStatusQuirksPlugin : global::com.minotec.arielle.quirks.plugins.AbstractQuirkPlugin
{
	private const string XPATH = "/benchmark/results/result/status";

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::org.slf4j.Logger log;

	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Ljava/lang/String;>;")]
	internal static global::com.google.common.collect.ImmutableMap mapping;

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining), System.Runtime.CompilerServices.SpecialName]
	public static void NoOpInitializeStatus()
	{
	}

	[global::IKVM.Attributes.LineNumberTable(23)]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	public Dm11ScoreStatusQuirksPlugin()
		
	{
	}
	
	[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 183, 140, 123, 103, 114, 100, 159, 7, 136, 133 })]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	public override void handleQuirk(global::org.w3c.dom.Document document, global::com.minotec.arielle.model.types.Product product)
	{
		// The path is absolute, so it is evaluated from the document root; a document with no
		// matching status gives an empty list and changes nothing.
		global::com.google.common.collect.ImmutableList scoreStatusElems = global::com.minotec.arielle.util.XmlUtil.findElementsXpath((global::org.w3c.dom.Node) document, XPATH);
		for (global::java.util.Iterator iterator = ((global::java.util.List) scoreStatusElems).iterator(); iterator.hasNext();)
		{
			global::org.w3c.dom.Element statusElem = (global::org.w3c.dom.Element) iterator.next();
			string origStatus = ((global::org.w3c.dom.Node) statusElem).getTextContent();
			// The lookup is by exact, case-sensitive text; for example, a status of OK or Ok has
			// no entry and is left as it is.
			string newStatus = (string) mapping.@get(origStatus);
			if (newStatus != null)
			{
				log.debug("XML Quirk: @{} changing status of result from {} to {}", new object[] {XPATH, origStatus, newStatus});
				((global::org.w3c.dom.Node) statusElem).setTextContent(newStatus);
			}
		}
	}

	[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 239, 70, 134, 118, 150, 107 })]
	static Dm11ScoreStatusQuirksPlugin()
	{
		log = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.quirks.plugins.Dm11ScoreStatusQuirksPlugin>.Value);
		global::com.google.common.collect.ImmutableMap.Builder builder = global::com.google.common.collect.ImmutableMap.builder();
		// ok maps to the OkStatus constant name and No preset maps to the ErrorStatus constant
		// name, so a status reading No preset ends up carrying the error status name.
		builder.put((object) "ok", (object) global::com.minotec.arielle.model.Status.OkStatus.name());
		builder.put((object) "No preset", (object) global::com.minotec.arielle.model.Status.ErrorStatus.name());
		mapping = builder.build();
	}
}
}
