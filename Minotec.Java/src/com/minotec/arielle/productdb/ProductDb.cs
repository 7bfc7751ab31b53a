/*
 * Keeps one ProductDbEntry per ProductVersionKey in a HashMap. getOrCreateEntry creates entries
 * lazily, FindEntry only looks them up and returns null for an unknown key, and getKeys hands out
 * an immutable snapshot of the keys.
 */
using com.minotec.arielle.model.types;
using com.google.common.collect;

namespace com.minotec.arielle.productdb
{
    public class ProductDb
    {
        internal java.util.HashMap entriesByKey;

        public ProductDb()
        {
            this.entriesByKey = new java.util.HashMap();
        }

        /// <summary>
        /// The lookup after the insert returns the stored entry, so repeated calls for one key
        /// share the same instance.
        /// </summary>
        internal virtual ProductDbEntry getOrCreateEntry(ProductVersionKey productVersionKey)
        {
            if (!this.entriesByKey.containsKey(productVersionKey))
            {
                this.entriesByKey.put(productVersionKey, new ProductDbEntry(productVersionKey));
            }
            return (ProductDbEntry)this.entriesByKey.get(productVersionKey);
        }

        internal virtual ImmutableSet getKeys()
        {
            return ImmutableSet.copyOf(this.entriesByKey.keySet());
        }

        public virtual ProductDbEntry FindEntry(ProductVersionKey productVersionKey)
        {
            return (ProductDbEntry)this.entriesByKey.get(productVersionKey);
        }
    }
}
