/*
 * Static helpers that reshape collections of ChopsDlcManifest objects. They index manifests into
 * immutable maps keyed by ChopsDlcKey, collect keys or DLC names into immutable sets or lists,
 * flatten a manifest's chunks into one list, and rebuild a manifest with every chunk wrapped as a
 * DisembodiedChunk. No method shares state with another. Each walks its input once in the input's
 * iteration order, and that order carries through to the returned collection.
 */
namespace com.minotec.chops.util
{
    using ChopsFile = com.minotec.chops.model.ChopsFile;
    using Chunk = com.minotec.chops.model.Chunk;
    using DisembodiedChunk = com.minotec.chops.model.DisembodiedChunk;
    using ChopsDlcKey = com.minotec.chops.values.ChopsDlcKey;
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    public class ManifestUtil : java.lang.Object
    {
        
        /// <summary>
        /// Indexes manifests by key while tolerating repeats of the same DLC. The HashMap, keyed by
        /// DLC name, records the first manifest seen for each name. A later manifest with that name
        /// is skipped when equals() matches it and raises IllegalArgumentException otherwise. For
        /// input A (name x), A2 equal to A, and B (name y), the result maps A's key to A and B's
        /// key to B. Only names are checked, so two manifests with different names but equal keys
        /// both reach the builder, whose build() rejects the duplicate key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("(Ljava/lang/Iterable<Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;)Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcKey;Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;")]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    28, 134, 102, 126, 145, 115, 138, 130, 112, 223, 
                    28, 142, 110, 101})]
        public static com.google.common.collect.ImmutableMap toMapFilteringDupes(java.lang.Iterable manifests)
        {
            java.util.HashMap map = new java.util.HashMap();
            com.google.common.collect.ImmutableMap.Builder builder = new com.google.common.collect.ImmutableMap.Builder();
            java.util.Iterator iterator = manifests.iterator();
            while (true)
            {
                if (!iterator.hasNext())
                {
                    break;
                }
                com.minotec.chops.model.ChopsDlcManifest dlc = (com.minotec.chops.model.ChopsDlcManifest)(object)iterator.next();
                // Repeats are detected by name, not by key, even though the builder below is keyed
                // by getKey().
                if (map.containsKey(dlc.getDlcName()))
                {
                    com.minotec.chops.model.ChopsDlcManifest existingDlc = (com.minotec.chops.model.ChopsDlcManifest)(object)map.get(dlc.getDlcName());
                    // An equal manifest under the same name is dropped without error, so the same
                    // manifest may appear more than once in the input.
                    if (existingDlc.equals(dlc))
                    {
                        continue;
                    }
                    // The message includes both manifests through their toString() so the
                    // conflicting contents can be compared side by side.
                    string message = new java.lang.StringBuilder().append("Can\'t store 2 different dlcs with same name ").append(dlc.getDlcName()).append(" to map.\n").append(existingDlc).append("\n  vs\n").append(dlc).toString();
                    throw new java.lang.IllegalArgumentException(message);
                }
                // Both structures must be updated together: the map guards later iterations
                // against name clashes, while the builder forms the returned map.
                map.put(dlc.getDlcName(), dlc);
                builder.put(dlc.getKey(), dlc);
            }
            return builder.build();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(16)]
        public ManifestUtil() : 
                base()
        {
        }
        
        /// <summary>
        /// Produces a manifest whose chunks are all DisembodiedChunk instances, whatever Chunk
        /// subtype the input holds. The new manifest and each new file are built through their
        /// constructors from the originals. They are then filled by addChunk and addFile in the
        /// original file and chunk order, and the input manifest and its files are only read. An
        /// input with no files yields the constructed manifest with nothing added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 161, 167, 127, 1, 167, 127, 5, 109, 130, 
                    103, 101})]
        [IKVM.Attributes.Signature("(Lcom/minotec/chops/model/ChopsDlcManifest<+Lcom/minotec/chops/model/Chunk;>;)Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
        public static com.minotec.chops.model.ChopsDlcManifest convertToDisembodiedChunks(com.minotec.chops.model.ChopsDlcManifest dlcWithUknownChunkType)
        {
            com.minotec.chops.model.ChopsDlcManifest fileforsignature_dlc = new com.minotec.chops.model.ChopsDlcManifest(dlcWithUknownChunkType);
            com.google.common.collect.UnmodifiableIterator filesIterator = dlcWithUknownChunkType.getChopsFiles().iterator();
            while (true)
            {
                if (!((java.util.Iterator)filesIterator).hasNext())
                {
                    break;
                }
                com.minotec.chops.model.ChopsFile file = (com.minotec.chops.model.ChopsFile)(object)((java.util.Iterator)filesIterator).next();
                // Every converted chunk is added to this file before the file is added to the
                // manifest, so addFile receives a file that already holds all of its chunks.
                com.minotec.chops.model.ChopsFile fileforsignature_file = new com.minotec.chops.model.ChopsFile(file);
                com.google.common.collect.UnmodifiableIterator chunksIterator = file.getChunks().iterator();
                while (true)
                {
                    if (!((java.util.Iterator)chunksIterator).hasNext())
                    {
                        break;
                    }
                    com.minotec.chops.model.Chunk chunk = (com.minotec.chops.model.Chunk)(object)((java.util.Iterator)chunksIterator).next();
                    fileforsignature_file.addChunk(new com.minotec.chops.model.DisembodiedChunk(chunk));
                }
                fileforsignature_dlc.addFile(fileforsignature_file);
            }
            return fileforsignature_dlc;
        }
        
        /// <summary>
        /// Flattens a manifest into a mutable ArrayList: files in manifest order, and each file's
        /// chunks in their own order. Elements keep the manifest's chunk type T, so nothing is
        /// converted. Repeated chunks are kept, and a manifest without files gives an empty list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 178, 134, 159, 1, 127, 2, 105, 98, 130})]
        [IKVM.Attributes.Signature("<T::Lcom/minotec/chops/model/Chunk;>(Lcom/minotec/chops/model/ChopsDlcManifest<TT;>;)Ljava/util/ArrayList<TT;>;")]
        public static java.util.ArrayList getChunksInArrayList(com.minotec.chops.model.ChopsDlcManifest manifest)
        {
            java.util.ArrayList list = new java.util.ArrayList();
            com.google.common.collect.UnmodifiableIterator filesIterator = manifest.getChopsFiles().iterator();
            while (true)
            {
                if (!((java.util.Iterator)filesIterator).hasNext())
                {
                    break;
                }
                com.minotec.chops.model.ChopsFile file = (com.minotec.chops.model.ChopsFile)(object)((java.util.Iterator)filesIterator).next();
                com.google.common.collect.UnmodifiableIterator chunksIterator = file.getChunks().iterator();
                while (true)
                {
                    if (!((java.util.Iterator)chunksIterator).hasNext())
                    {
                        break;
                    }
                    com.minotec.chops.model.Chunk chunk = (com.minotec.chops.model.Chunk)(object)((java.util.Iterator)chunksIterator).next();
                    list.add(chunk);
                }
            }
            return list;
        }
        
        /// <summary>
        /// Collects each manifest's key. ImmutableSet keeps only the first of equal keys, in
        /// encounter order, so manifests with keys k1, k2, k1 give {k1, k2}. Guava builders reject
        /// null elements, so a null key throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 191, 102, 123, 109, 98})]
        [IKVM.Attributes.Signature("(Ljava/lang/Iterable<Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
        public static com.google.common.collect.ImmutableSet getKeys(java.lang.Iterable manifests)
        {
            com.google.common.collect.ImmutableSet.Builder builder = new com.google.common.collect.ImmutableSet.Builder();
            java.util.Iterator iterator = manifests.iterator();
            while (iterator.hasNext())
            {
                com.minotec.chops.model.ChopsDlcManifest m = (com.minotec.chops.model.ChopsDlcManifest)(object)iterator.next();
                builder.add(m.getKey());
            }
            return builder.build();
        }
        
        /// <summary>
        /// Single-manifest form returning a one-element set, the same shape the Iterable overload
        /// returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("(Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
        [IKVM.Attributes.LineNumberTable(57)]
        public static com.google.common.collect.ImmutableSet getKeys(com.minotec.chops.model.ChopsDlcManifest manifest)
        {
            return com.google.common.collect.ImmutableSet.of(manifest.getKey());
        }
        
        /// <summary>
        /// Unlike toMapFilteringDupes, this performs no duplicate check. Any two manifests with
        /// equal keys, even equal manifests, make build() throw IllegalArgumentException, so the
        /// collection must hold distinct keys.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    52, 102, 123, 110, 98})]
        [IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;)Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcKey;Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;")]
        public static com.google.common.collect.ImmutableMap toMap(java.util.Collection manifests)
        {
            com.google.common.collect.ImmutableMap.Builder builder = new com.google.common.collect.ImmutableMap.Builder();
            java.util.Iterator iterator = manifests.iterator();
            while (iterator.hasNext())
            {
                com.minotec.chops.model.ChopsDlcManifest m = (com.minotec.chops.model.ChopsDlcManifest)(object)iterator.next();
                builder.put(m.getKey(), m);
            }
            return builder.build();
        }
        
        /// <summary>
        /// Returns the distinct DLC names in first-seen order; two manifests named x and one named
        /// y give {x, y}.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    60, 102, 123, 109, 130})]
        [IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;)Lcom/google/common/collect/ImmutableSet<Ljava/lang/String;>;")]
        public static com.google.common.collect.ImmutableSet getDlcNames(java.util.Collection dlcManifests)
        {
            com.google.common.collect.ImmutableSet.Builder b = com.google.common.collect.ImmutableSet.builder();
            java.util.Iterator iterator = dlcManifests.iterator();
            while (iterator.hasNext())
            {
                com.minotec.chops.model.ChopsDlcManifest m = (com.minotec.chops.model.ChopsDlcManifest)(object)iterator.next();
                b.add(m.getDlcName());
            }
            return b.build();
        }
        
        /// <summary>
        /// Maps each key to its name one for one. Unlike getDlcNames the result is a list, so two
        /// keys sharing a name yield that name twice, in the collection's iteration order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    69, 102, 123, 109, 130})]
        [IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/chops/values/ChopsDlcKey;>;)Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;")]
        public static com.google.common.collect.ImmutableList getDlcNamesFromKeys(java.util.Collection dlcsKeys)
        {
            com.google.common.collect.ImmutableList.Builder b = com.google.common.collect.ImmutableList.builder();
            java.util.Iterator iterator = dlcsKeys.iterator();
            while (iterator.hasNext())
            {
                ChopsDlcKey m = (ChopsDlcKey)(object)iterator.next();
                b.add(m.getName());
            }
            return b.build();
        }
    }
}
