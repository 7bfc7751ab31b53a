/*
 * Reads a system-info DOM document into a SystemInfoXmlModel or into a string map for one
 * component type. It also reads single figures: total device memory, memory of the first GPU, and
 * memory clock speed with type.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.serialization
{
	public interface SystemInfoXmlSerializer
	{
		int getTotalSystemMemoryForDevice(org.w3c.dom.Document d);
		/// <summary>
		/// The generic signature makes the Pair's first value an Integer and its second a
		/// MemoryType.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Lorg/w3c/dom/Document;)Lcom/minotec/arielle/util/Pair<Ljava/lang/Integer;Lcom/minotec/arielle/model/si/MemoryType;>;")]
		global::com.minotec.arielle.util.Pair getMemoryClockSpeedAndType(org.w3c.dom.Document d);
		global::com.minotec.arielle.model.si.SystemInfoXmlModel deserializeDocument(org.w3c.dom.Document d);
		[global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/serialization/SystemInfoComponentType;Lorg/w3c/dom/Document;)Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		global::java.util.Map deserializeDocumentForComponent(global::com.minotec.arielle.serialization.SystemInfoComponentType sict, org.w3c.dom.Document d);
		int getTotalGpuMemoryForFirstGpu(org.w3c.dom.Document d);
	}
}
