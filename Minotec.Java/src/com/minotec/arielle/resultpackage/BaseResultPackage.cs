/*
 * The common base of result packages: a source id, the Product, and a call that evicts caches.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.resultpackage
{
	public interface BaseResultPackage
	{
		string getSourceId();
		void evictCaches();
		global::com.minotec.arielle.model.types.Product getProduct();
	}
}
