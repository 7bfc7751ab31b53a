/*
 * Converts between BenchmarkRunState and W3C DOM documents in both directions, for the products
 * listed by getSupportedProducts.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.serialization
{
	public interface ResultSerializer
	{
		global::com.minotec.arielle.model.BenchmarkRunState deserializeDocument(org.w3c.dom.Document d);
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/Product;>;")]
		global::com.google.common.collect.ImmutableSet getSupportedProducts();
		org.w3c.dom.Document serializeDocument(global::com.minotec.arielle.model.BenchmarkRunState brs);
		/// <summary>
		/// The Invalid pair mirrors serializeDocument and deserializeDocument under separate names,
		/// so callers choose one pair explicitly.
		/// </summary>
		org.w3c.dom.Document serializeDocumentInvalid(global::com.minotec.arielle.model.BenchmarkRunState brs);
		global::com.minotec.arielle.model.BenchmarkRunState deserializeDocumentInvalid(org.w3c.dom.Document d);
		/// <summary>
		/// Smaller pieces: a WorkloadSet to and from a DOM Element, a WorkloadResult to and from a
		/// string, and a list of ConcreteSetting to and from an XML string.
		/// </summary>
		global::com.minotec.arielle.model.WorkloadSet deserializeWorkloadSet(org.w3c.dom.Element e);
		org.w3c.dom.Element serializeWorkloadSet(global::com.minotec.arielle.model.WorkloadSet ws);
		string serializeWorkloadResult(global::com.minotec.arielle.model.WorkloadResult wr);
		global::com.minotec.arielle.model.WorkloadResult deserializeWorkloadResult(string str);
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/List<Lcom/minotec/arielle/model/ConcreteSetting;>;")]
		global::java.util.List deserializeSettingsXml(string str);
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/minotec/arielle/model/ConcreteSetting;>;)Ljava/lang/String;")]
		string serializeSettings(global::java.util.List l);
	}
}
