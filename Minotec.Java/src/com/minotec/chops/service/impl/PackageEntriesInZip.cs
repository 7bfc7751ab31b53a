/*
 * Holds two immutable maps keyed by base name: one for package entries found in a zip and one for
 * their signature entries.
 */
using com.google.common.collect;
using Object = java.lang.Object;

namespace com.minotec.chops.service.impl
{
    internal sealed class PackageEntriesInZip : Object
    {
        internal PackageEntriesInZip(ImmutableMap entriesByBaseName, ImmutableMap sigEntriesByBaseName)
        {
            this.entriesByBaseName = entriesByBaseName;
            this.sigEntriesByBaseName = sigEntriesByBaseName;
        }

        public readonly ImmutableMap entriesByBaseName;

        public readonly ImmutableMap sigEntriesByBaseName;
    }
}
