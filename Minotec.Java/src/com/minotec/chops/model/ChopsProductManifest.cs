/*
 * Holds one product version's manifest: the key naming the product and version, a set of directly
 * bound DLC manifests, a set of chained DLC manifests, and change notes. Direct DLCs are keyed by
 * their product binding key, while chained DLCs are keyed by their full DLC key and kept to at
 * most one per name. Adding a direct DLC drops any chained entry with the same DLC key, and adding
 * a chained DLC is ignored when a direct DLC already uses its binding key. Read methods return
 * immutable snapshots or views built from the two maps, and a child-to-parent binding map is built
 * lazily and then cached. Equality and hashing cover the key, both maps and the notes, while
 * ordering uses the key alone.
 */
using System;
 namespace com.minotec.chops.model
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"com.minotec.chops.model.ChopsManifest", "java.lang.Comparable"})]
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Lcom/minotec/chops/model/ChopsManifest;Ljava/lang/Comparable<L" +
		"com/minotec/chops/model/ChopsProductManifest;>;")]
	public class ChopsProductManifest : global::java.lang.Object, global::com.minotec.chops.model.ChopsManifest, global::System.IComparable
	{
		// Identifies the product and version; both constructors first set it to UnknownKey, and
		// compareTo, getProduct, getVersion and getFilePackageName all read through it.
		[global::javax.annotation.NonnullAttribute(new object[]{(byte)64, "Ljavax/annotation/Nonnull;"})]
		private global::com.minotec.chops.values.ChopsProductManifestKey key;

		// Direct DLC manifests keyed by their binding key, so iteration runs in binding-key order
		// and each binding key holds at most one manifest; addDlc enforces that with a state
		// check, while putDlc overwrites.
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)18)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/TreeMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/" +
			"minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;")]
		[global::javax.annotation.NonnullAttribute(new object[]{(byte)64, "Ljavax/annotation/Nonnull;"})]
		private global::java.util.TreeMap dlcs;

		// Chained DLC manifests keyed by their full DLC key; addChainedDlc is the only method that
		// inserts here and it first removes any entry sharing the new manifest's name.
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)18)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/TreeMap<Lcom/minotec/chops/values/ChopsDlcKey;Lcom/minotec/chops" +
			"/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;")]
		[global::javax.annotation.NonnullAttribute(new object[]{(byte)64, "Ljavax/annotation/Nonnull;"})]
		private global::java.util.TreeMap chainedDlcs;

		// Free-text notes; they take part in equals and hashCode, so a manifest whose notes differ
		// from the constructor's default counts as having content in isContent.
		[global::javax.annotation.NonnullAttribute(new object[]{(byte)64, "Ljavax/annotation/Nonnull;"})]
		private global::System.String changeNotes;

		// Lazily built child-to-parent binding map; it stays null until the first
		// getChainedDlcParentMap call and is volatile so a map published by one thread is seen
		// whole by others.
		[global::IKVM.Attributes.SignatureAttribute("Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/chops/values/ChopsDlcT" +
			"oProductBindingKey;Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;")]
		private volatile global::com.google.common.collect.ImmutableMultimap chainedDlcParentMap;

		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)321)]
		public virtual bool isContent()
		{
			// Builds a fresh manifest with the same key and compares it to this one, so the result
			// is true as soon as any DLC, chained DLC or changed note is present; equals also
			// requires the exact same runtime type, so an instance of a subclass always reports
			// content here.
			return !new global::com.minotec.chops.model.ChopsProductManifest(getKey()).equals((object)this);
		}
		
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)160, (byte)176, (byte)106, (byte)169, (byte)134, (byte)127, (byte)6, (byte)104, (byte)130, (byte)127, (byte)6, (byte)104, (byte)98, (byte)147})]
		[global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/chops/values/Chops" +
			"DlcToProductBindingKey;Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;" +
			">;")]
		public virtual global::com.google.common.collect.ImmutableMultimap getChainedDlcParentMap()
		{
			// Once built, the cached map is returned as is on every later call; two threads
			// arriving together may each build a map, and the later write wins.
			if (chainedDlcParentMap != null)
			{
				return chainedDlcParentMap;
			}
			// A linked multimap keeps insertion order, so the parents listed for a child follow
			// the order in which the loops below meet them.
			global::com.google.common.collect.LinkedListMultimap linkedListMultimap = global::com.google.common.collect.LinkedListMultimap.create();
			// Direct DLCs are visited first in binding-key order, then chained DLCs in DLC-key
			// order. Example: direct DLC with binding A chains X and Y, and chained DLC with
			// binding B chains X; the result maps X to [A, B] and Y to [A].
			global::java.util.Iterator iterator = dlcs.values().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.minotec.chops.model.ChopsDlcManifest chopsDlcManifest = (global::com.minotec.chops.model.ChopsDlcManifest)iterator.next();
				getChainedDlcParentMap((global::com.google.common.collect.Multimap)linkedListMultimap, chopsDlcManifest);
			}
			iterator = chainedDlcs.values().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.minotec.chops.model.ChopsDlcManifest chopsDlcManifest2 = (global::com.minotec.chops.model.ChopsDlcManifest)iterator.next();
				getChainedDlcParentMap((global::com.google.common.collect.Multimap)linkedListMultimap, chopsDlcManifest2);
			}
			// The copy freezes the result so callers cannot alter the cached map; the barrier then
			// orders the write before the return.
			chainedDlcParentMap = global::com.google.common.collect.ImmutableMultimap.copyOf((global::com.google.common.collect.Multimap)linkedListMultimap);
			global::System.Threading.Thread.MemoryBarrier();
			return chainedDlcParentMap;
		}
		
		public virtual global::com.minotec.chops.values.ChopsProductManifestKey getKey()
		{
			return key;
		}
		
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)160, (byte)115, (byte)102, (byte)103, (byte)103})]
		[global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/Chops" +
			"DlcKey;Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/" +
			"DisembodiedChunk;>;>;")]
		public virtual global::com.google.common.collect.ImmutableMap getAllKnownDlcs()
		{
			// Direct DLCs go in before chained ones; Guava's builder throws on build if the same
			// DLC key is put twice, so the two maps must not hold manifests with equal DLC keys
			// when this runs.
			global::com.google.common.collect.ImmutableMap.Builder builder = new global::com.google.common.collect.ImmutableMap.Builder();
			addDlcs(builder);
			addChainedDlcs(builder);
			return builder.build();
		}
		
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)52, (byte)127, (byte)6, (byte)110, (byte)130, (byte)98})]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;)Lcom/minotec" +
			"/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
		public virtual global::com.minotec.chops.model.ChopsDlcManifest getChainedDlc(global::com.minotec.chops.values.ChopsDlcToProductBindingKey dlcBindingKey)
		{
			// chainedDlcs is keyed by DLC key, not binding key, so a linear scan is needed; the
			// first match in DLC-key order wins and null means no chained DLC uses that binding.
			global::java.util.Iterator iterator = chainedDlcs.values().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.minotec.chops.model.ChopsDlcManifest chopsDlcManifest = (global::com.minotec.chops.model.ChopsDlcManifest)iterator.next();
				if (chopsDlcManifest.getChopsDlcToProductBindingKey().equals((object)dlcBindingKey))
				{
					return chopsDlcManifest;
				}
			}
			return null;
		}
		
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)97)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;)Lcom/minotec" +
			"/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
		public virtual global::com.minotec.chops.model.ChopsDlcManifest getDlc(global::com.minotec.chops.values.ChopsDlcToProductBindingKey dlcBindingKey)
		{
			// Direct lookup by binding key; returns null when no direct DLC is bound there, and
			// chained DLCs are not consulted.
			return (global::com.minotec.chops.model.ChopsDlcManifest)dlcs.get(dlcBindingKey);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)12, (byte)232, (byte)30, (byte)171, (byte)235, (byte)72, (byte)171, (byte)235, (byte)85, (byte)103})]
		public ChopsProductManifest(global::com.minotec.chops.values.ChopsProductManifestKey key)
			 : base()
		{
			// UnknownKey is set first and then replaced by the argument, so passing null leaves
			// the key null and later equals, hashCode and compareTo calls fail on it.
			this.key = global::com.minotec.chops.values.ChopsProductManifestKey.UnknownKey;
			dlcs = new global::java.util.TreeMap();
			chainedDlcs = new global::java.util.TreeMap();
			changeNotes = "";
			this.key = key;
		}
		
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)237)]
		[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Set<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;")]
		public virtual global::java.util.Set getBindingKeys()
		{
			// Returns the map's live key set, not a copy: it reflects later additions and
			// removals, and removing from it removes the DLC from this manifest.
			return dlcs.keySet();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)71, (byte)103, (byte)127, (byte)18, (byte)174, (byte)114})]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/Di" +
			"sembodiedChunk;>;)V")]
		public virtual void addDlc(global::com.minotec.chops.model.ChopsDlcManifest chopsDlc)
		{
			global::com.minotec.chops.values.ChopsDlcToProductBindingKey chopsDlcToProductBindingKey = chopsDlc.getChopsDlcToProductBindingKey();
			// Refuses a second DLC for the same binding key with an IllegalStateException whose
			// message names the key; use putDlc to overwrite instead.
			global::com.google.common.@base.Preconditions.checkState(!dlcs.containsKey(chopsDlcToProductBindingKey), (global::System.String)new global::java.lang.StringBuilder().append("Manifest already contains dlc ").append(chopsDlcToProductBindingKey).toString());
			dlcs.put(chopsDlcToProductBindingKey, chopsDlc);
			// Removal uses the DLC key, so a chained DLC with exactly this key is promoted out of
			// chainedDlcs; a chained entry with the same binding key but a different DLC key
			// stays.
			chainedDlcs.remove(chopsDlc.getKey());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)104, (byte)103, (byte)110, (byte)114, (byte)143})]
		public virtual bool containsDlc(global::com.minotec.chops.values.ChopsDlcKey chopsDlcKey)
		{
			// The binding key finds the slot, then the stored manifest's full key must equal the
			// argument. Example: a slot holding key K1 answers false for a query K2 that maps to
			// the same binding key.
			global::com.minotec.chops.values.ChopsDlcToProductBindingKey chopsDlcToProductBindingKey = chopsDlcKey.getChopsDlcToProductBindingKey();
			if (dlcs.containsKey(chopsDlcToProductBindingKey))
			{
				global::com.minotec.chops.model.ChopsDlcManifest chopsDlcManifest = (global::com.minotec.chops.model.ChopsDlcManifest)dlcs.get(chopsDlcToProductBindingKey);
				return ((global::com.minotec.chops.values.ChopsDlcKey)chopsDlcManifest.getKey()).equals(chopsDlcKey);
			}
			return false;
		}
		
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)160, (byte)98, (byte)127, (byte)6, (byte)110, (byte)98})]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/google/common/collect/ImmutableMap$Builder<Lcom/minotec/chops/values/" +
			"ChopsDlcKey;Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/m" +
			"odel/DisembodiedChunk;>;>;)V")]
		public virtual void addDlcs(global::com.google.common.collect.ImmutableMap.Builder builder)
		{
			// Copies direct DLCs into the caller's builder keyed by DLC key, in binding-key order;
			// the caller owns the builder and its duplicate-key check.
			global::java.util.Iterator iterator = dlcs.values().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.minotec.chops.model.ChopsDlcManifest chopsDlcManifest = (global::com.minotec.chops.model.ChopsDlcManifest)iterator.next();
				builder.put(chopsDlcManifest.getKey(), chopsDlcManifest);
			}
		}
		
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)160, (byte)105, (byte)127, (byte)6, (byte)110, (byte)98})]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/google/common/collect/ImmutableMap$Builder<Lcom/minotec/chops/values/" +
			"ChopsDlcKey;Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/m" +
			"odel/DisembodiedChunk;>;>;)V")]
		public virtual void addChainedDlcs(global::com.google.common.collect.ImmutableMap.Builder builder)
		{
			// Same as addDlcs but for chained DLCs, in DLC-key order; getAllKnownDlcs calls it
			// after addDlcs.
			global::java.util.Iterator iterator = chainedDlcs.values().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.minotec.chops.model.ChopsDlcManifest chopsDlcManifest = (global::com.minotec.chops.model.ChopsDlcManifest)iterator.next();
				builder.put(chopsDlcManifest.getKey(), chopsDlcManifest);
			}
		}
		
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)160, (byte)143, (byte)115, (byte)193, (byte)102, (byte)127, (byte)6, (byte)127, (byte)3, (byte)141, (byte)162, (byte)127, (byte)2, (byte)110, (byte)130, (byte)115})]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/Di" +
			"sembodiedChunk;>;)V")]
		public virtual void addChainedDlc(global::com.minotec.chops.model.ChopsDlcManifest dlc)
		{
			// A direct DLC on the same binding key takes precedence, so the chained one is dropped
			// silently rather than stored beside it.
			if (dlcs.containsKey(dlc.getChopsDlcToProductBindingKey()))
			{
				return;
			}
			// Keys to replace are gathered first and removed afterwards because removing from a
			// TreeMap while iterating its entry set would invalidate the iterator.
			global::com.google.common.collect.ImmutableList.Builder builder = new global::com.google.common.collect.ImmutableList.Builder();
			global::java.util.Iterator iterator = chainedDlcs.entrySet().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::java.util.Map.Entry entry = (global::java.util.Map.Entry)iterator.next();
				// Matches by name only, so any chained DLC with the same name is replaced,
				// including one with an equal key. Example: chained keys K1 and K2 share the new
				// DLC's name; both are removed and only the new entry remains.
				if (global::java.lang.String.instancehelper_equals(((global::com.minotec.chops.values.ChopsDlcKey)entry.getKey()).getName(), ((global::com.minotec.chops.values.ChopsDlcKey)dlc.getKey()).getName()))
				{
					builder.add(entry.getKey());
				}
			}
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = builder.build().iterator();
			while (true)
			{
				if (!((global::java.util.Iterator)unmodifiableIterator).hasNext())
				{
					break;
				}
				global::com.minotec.chops.values.ChopsDlcKey oldKey = (global::com.minotec.chops.values.ChopsDlcKey)((global::java.util.Iterator)unmodifiableIterator).next();
				chainedDlcs.remove(oldKey);
			}
			// After the removals at most one chained DLC per name exists, and since this is the
			// only insertion point into chainedDlcs that holds for the whole map.
			chainedDlcs.put(dlc.getKey(), dlc);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)160, (byte)165, (byte)103, (byte)127, (byte)1, (byte)103, (byte)106, (byte)137, (byte)98})]
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/google/common/collect/Multimap<Lcom/minotec/chops/values/ChopsD" +
			"lcToProductBindingKey;Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;" +
			">;Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/Dise" +
			"mbodiedChunk;>;)V")]
		private void getChainedDlcParentMap(global::com.google.common.collect.Multimap parentMap, global::com.minotec.chops.model.ChopsDlcManifest dlc)
		{
			// For each DLC key this manifest chains, records the chained DLC's binding key as
			// child and this manifest's binding key as parent.
			global::com.minotec.chops.values.ChopsDlcToProductBindingKey chopsDlcToProductBindingKey = dlc.getChopsDlcToProductBindingKey();
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = dlc.getChainedDlcs().iterator();
			while (true)
			{
				if (!((global::java.util.Iterator)unmodifiableIterator).hasNext())
				{
					break;
				}
				global::com.minotec.chops.values.ChopsDlcKey chopsDlcKey = (global::com.minotec.chops.values.ChopsDlcKey)((global::java.util.Iterator)unmodifiableIterator).next();
				global::com.minotec.chops.values.ChopsDlcToProductBindingKey chopsDlcToProductBindingKey2 = chopsDlcKey.getChopsDlcToProductBindingKey();
				// The containment check keeps each child-parent pair once even when several
				// manifests list the same chained DLC under the same parent binding.
				if (!parentMap.containsEntry(chopsDlcToProductBindingKey2, chopsDlcToProductBindingKey))
				{
					parentMap.put(chopsDlcToProductBindingKey2, chopsDlcToProductBindingKey);
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)160, (byte)212, (byte)100, (byte)130, (byte)113, (byte)162, (byte)135, (byte)115, (byte)130, (byte)115, (byte)130, (byte)115, (byte)130})]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			// Exact runtime type equality is required, so a subclass instance never equals a plain
			// instance even with identical content.
			if (o == null || GetType() != o.GetType())
			{
				return false;
			}
			global::com.minotec.chops.model.ChopsProductManifest chopsProductManifest = (global::com.minotec.chops.model.ChopsProductManifest)o;
			// The field order here matches hashCode, which combines the same four fields; the
			// cached parent map is left out of both.
			if (!key.equals((object)chopsProductManifest.key))
			{
				return false;
			}
			if (!dlcs.equals((object)chopsProductManifest.dlcs))
			{
				return false;
			}
			if (!chainedDlcs.equals((object)chopsProductManifest.chainedDlcs))
			{
				return false;
			}
			if (!global::java.lang.String.instancehelper_equals(changeNotes, chopsProductManifest.changeNotes))
			{
				return false;
			}
			return true;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)190)]
		public virtual int compareTo(global::com.minotec.chops.model.ChopsProductManifest other)
		{
			// Ordering uses the key alone, so two manifests with the same key but different DLCs
			// compare as 0 while equals returns false.
			return key.compareTo(other.key);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)5, (byte)232, (byte)37, (byte)171, (byte)235, (byte)72, (byte)171, (byte)235, (byte)78})]
		public ChopsProductManifest()
			 : base()
		{
			// Leaves an empty manifest with UnknownKey; isContent compares against a manifest
			// built the same way, so the defaults here define what counts as no content.
			key = global::com.minotec.chops.values.ChopsProductManifestKey.UnknownKey;
			dlcs = new global::java.util.TreeMap();
			chainedDlcs = new global::java.util.TreeMap();
			changeNotes = "";
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)8, (byte)232, (byte)34, (byte)171, (byte)235, (byte)72, (byte)171, (byte)235, (byte)81, (byte)109})]
		public ChopsProductManifest(global::com.minotec.arielle.model.types.Product product, global::com.minotec.arielle.model.Version version)
			 : base()
		{
			key = global::com.minotec.chops.values.ChopsProductManifestKey.UnknownKey;
			dlcs = new global::java.util.TreeMap();
			chainedDlcs = new global::java.util.TreeMap();
			changeNotes = "";
			// Builds the key from product and version after the defaults are set, so the maps and
			// notes start empty as in the other constructors.
			key = new global::com.minotec.chops.values.ChopsProductManifestKey(product, version);
		}

		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)68)]
		public virtual global::com.minotec.arielle.model.types.Product getProduct()
		{
			// Delegates to the key; with a null key, set through setKey or the single-key
			// constructor, this throws.
			return key.getProduct();
		}

		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)73)]
		public virtual global::com.minotec.arielle.model.Version getVersion()
		{
			return key.getVersion();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)30, (byte)139, (byte)123, (byte)103, (byte)98})]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Collection<Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/fu" +
			"turemark/chops/model/DisembodiedChunk;>;>;)V")]
		public virtual void setDlcs(global::java.util.Collection dlcCollection)
		{
			// The map is cleared first, then each entry goes through addDlc; two entries with the
			// same binding key throw part way through and leave dlcs holding only those added
			// before the failure.
			dlcs.clear();
			global::java.util.Iterator iterator = dlcCollection.iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.minotec.chops.model.ChopsDlcManifest chopsDlcManifest = (global::com.minotec.chops.model.ChopsDlcManifest)iterator.next();
				// Each addDlc also removes a chained DLC with the same DLC key, so calling
				// setChainedDlcs before setDlcs lets direct DLCs displace matching chained ones.
				addDlc(chopsDlcManifest);
			}
		}

		public virtual void setKey(global::com.minotec.chops.values.ChopsProductManifestKey key)
		{
			// Changes identity, ordering and hash code at once, so a manifest already stored in a
			// sorted or hashed collection must be removed before its key is replaced.
			this.key = key;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)111)]
		[global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/model/Ch" +
			"opsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;")]
		public virtual global::com.google.common.collect.ImmutableList getDlcs()
		{
			// Snapshot in binding-key order; later changes to the manifest do not appear in the
			// returned list.
			return global::com.google.common.collect.ImmutableList.copyOf(dlcs.values());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)85, (byte)115})]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/Di" +
			"sembodiedChunk;>;)V")]
		public virtual void putDlc(global::com.minotec.chops.model.ChopsDlcManifest dlc)
		{
			// Overwrites any DLC on the same binding key without the addDlc state check and
			// without removing a chained DLC with the same key.
			dlcs.put(dlc.getChopsDlcToProductBindingKey(), dlc);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)90, (byte)113, (byte)112, (byte)117, (byte)117, (byte)101})]
		public override string toString()
		{
			// Prints map values rather than entries, so binding keys appear only through each
			// DLC's own toString output.
			return global::com.google.common.@base.Objects.toStringHelper((object)this).add("key", (object)key).add("dlcs", (object)dlcs.values()).add("chainedDlcs", (object)chainedDlcs.values()).add("changeNotes", (object)changeNotes).toString();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)99, (byte)127, (byte)7, (byte)114})]
		public virtual void removeDlc(global::com.minotec.chops.values.ChopsDlcKey key)
		{
			// Uses containsDlc, so the full DLC key must match the one stored in the slot, not
			// just its binding key; otherwise an IllegalStateException naming the key is thrown.
			global::com.google.common.@base.Preconditions.checkState(containsDlc(key), (global::System.String)new global::java.lang.StringBuilder().append("Manifest does not contain dlc ").append(key).toString());
			// Only the direct map changes; chained DLCs are left as they are.
			dlcs.remove((global::System.Object)key.getChopsDlcToProductBindingKey());
		}
		
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)114, (byte)102, (byte)127, (byte)6, (byte)109, (byte)98})]
		[global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/values/C" +
			"hopsDlcKey;>;")]
		public virtual global::com.google.common.collect.ImmutableList getDlcKeys()
		{
			// Lists the full DLC keys of direct DLCs in binding-key order; chained DLCs are not
			// included.
			global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
			global::java.util.Iterator iterator = dlcs.values().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.minotec.chops.model.ChopsDlcManifest chopsDlcManifest = (global::com.minotec.chops.model.ChopsDlcManifest)iterator.next();
				builder.add(chopsDlcManifest.getKey());
			}
			return builder.build();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)123, (byte)102, (byte)127, (byte)6, (byte)109, (byte)98})]
		[global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/values/Ch" +
			"opsDlcKey;>;")]
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		public virtual global::com.google.common.collect.ImmutableSet getDlcKeySet()
		{
			// Same keys as getDlcKeys but as a set, so equal keys collapse and the order of first
			// appearance is kept.
			global::com.google.common.collect.ImmutableSet.Builder builder = global::com.google.common.collect.ImmutableSet.builder();
			global::java.util.Iterator iterator = dlcs.values().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.minotec.chops.model.ChopsDlcManifest chopsDlcManifest = (global::com.minotec.chops.model.ChopsDlcManifest)iterator.next();
				builder.add(chopsDlcManifest.getKey());
			}
			return builder.build();
		}

		public virtual global::System.String getChangeNotes()
		{
			return changeNotes;
		}

		public virtual void setChangeNotes(global::System.String changeNotes)
		{
			this.changeNotes = changeNotes;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)196)]
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		public virtual global::System.String getFilePackageName()
		{
			// Delegates to the key; the name depends only on product and version, not on the DLCs
			// held.
			return getKey().getFilePackageName();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)160, (byte)87, (byte)102, (byte)127, (byte)6, (byte)127, (byte)2, (byte)105, (byte)98, (byte)98})]
		[global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/model/ChopsFil" +
			"e<Lcom/minotec/chops/model/DisembodiedChunk;>;>;")]
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		public virtual global::com.google.common.collect.ImmutableSet getFilesFromAllDlcs()
		{
			// Collects files from direct DLCs only, visited in binding-key order; a file equal to
			// one already added is kept once.
			global::com.google.common.collect.ImmutableSet.Builder builder = global::com.google.common.collect.ImmutableSet.builder();
			global::java.util.Iterator iterator = dlcs.values().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.minotec.chops.model.ChopsDlcManifest chopsDlcManifest = (global::com.minotec.chops.model.ChopsDlcManifest)iterator.next();
				global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = chopsDlcManifest.getChopsFiles().iterator();
				while (true)
				{
					if (!((global::java.util.Iterator)unmodifiableIterator).hasNext())
					{
						break;
					}
					global::com.minotec.chops.model.ChopsFile chopsFile = (global::com.minotec.chops.model.ChopsFile)((global::java.util.Iterator)unmodifiableIterator).next();
					builder.add(chopsFile);
				}
			}
			return builder.build();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)241)]
		[global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/model/Ch" +
			"opsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;")]
		public virtual global::com.google.common.collect.ImmutableList getChainedDlcs()
		{
			// Snapshot of chained DLCs in DLC-key order.
			return global::com.google.common.collect.ImmutableList.copyOf(chainedDlcs.values());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)160, (byte)131, (byte)123, (byte)103, (byte)98})]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Collection<Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/fu" +
			"turemark/chops/model/DisembodiedChunk;>;>;)V")]
		public virtual void setChainedDlcs(global::java.util.Collection dlcs)
		{
			// The parameter shadows the dlcs field, so this loop walks the argument; unlike
			// setDlcs nothing is cleared, and each entry goes through addChainedDlc with its name
			// replacement and direct-DLC precedence.
			global::java.util.Iterator iterator = dlcs.iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.minotec.chops.model.ChopsDlcManifest chopsDlcManifest = (global::com.minotec.chops.model.ChopsDlcManifest)iterator.next();
				addChainedDlc(chopsDlcManifest);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte)160, (byte)236, (byte)108, (byte)113, (byte)113, (byte)113})]
		public override int hashCode()
		{
			// Combines the same four fields as equals with the usual 31 multiplier; int overflow
			// wraps. Example: with field hashes a, b, c, d the result is ((a*31+b)*31+c)*31+d.
			int num = key.hashCode();
			num = 31 * num + dlcs.hashCode();
			num = 31 * num + chainedDlcs.hashCode();
			num = 31 * num + global::java.lang.String.instancehelper_hashCode(changeNotes);
			return num;
		}
		
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)4161)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)26)]
		public virtual global::com.minotec.chops.values.ChopsManifestKey GetManifestKey()
		{
			// Exposes the product key as the general manifest key that the ChopsManifest interface
			// returns.
			return getKey();
		}
		
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)4161)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)26)]
		public virtual int compareTo(object obj)
		{
			// Casts to ChopsProductManifest, so comparing against an object of another type fails
			// the cast.
			return compareTo((global::com.minotec.chops.model.ChopsProductManifest)obj);
		}
		
		// Explicit interface member for ChopsManifest, routed through GetManifestKey so both paths
		// return the same key.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		global::com.minotec.chops.values.ChopsManifestKey global::com.minotec.chops.model.ChopsManifest.getKey()
		{
			return GetManifestKey();
		}

		// Lets .NET sorting use the same key-based order as compareTo.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		int global::System.IComparable.CompareTo(object obj)
		{
			return compareTo(obj);
		}
	}
}
