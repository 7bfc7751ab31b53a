/*
 * Applies quirks to a DOM document for a Product, in one overload with a SerializingContext and
 * one without.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.quirks
{
	public interface QuirksMode
	{
		void handleQuirks(org.w3c.dom.Document d, global::com.minotec.arielle.model.types.Product p);
		void handleQuirks(org.w3c.dom.Document d, global::com.minotec.arielle.model.types.Product p, global::com.minotec.arielle.quirks.SerializingContext sc);
	}
}
