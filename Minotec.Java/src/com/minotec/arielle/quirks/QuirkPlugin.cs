/*
 * Applies one quirk to a W3C DOM document for a Product, with a SerializingContext supplied
 * through a separate setter.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.quirks
{
	public interface QuirkPlugin
	{
		void handleQuirk(org.w3c.dom.Document d, global::com.minotec.arielle.model.types.Product p);
		void setSerializingContext(global::com.minotec.arielle.quirks.SerializingContext sc);
	}
}
