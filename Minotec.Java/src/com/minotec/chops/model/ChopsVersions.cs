/*
 * Keeps one version set: a key plus product manifests held in a TreeMap keyed by each manifest's
 * own key, so the list, key list, map and string views all come out in key order rather than
 * insertion order. Manifests enter through putManifest, either directly or through setManifests,
 * which rebuilds the map from a list. Lookups, removal and the copy views all read that same map.
 * getAllDlcs walks the manifests in key order and has each one add its DLC entries to one shared
 * builder. Equality and hashing rest on the key and the ordered manifest list.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;
using com.minotec.chops.values;
using com.google.common.@base;
using com.google.common.collect;
using ikvm.@internal;
using ikvm.lang;
using java.lang;
using java.util;

namespace com.minotec.chops.model
{
	[Implements(new string[] { "com.minotec.chops.model.ChopsManifest" })]
	public class ChopsVersions : java.lang.Object, ChopsManifest
	{
		// Stays null after the no-argument constructor until setKey runs. equals, hashCode and
		// toString accept a null key, but getProduct dereferences it.
		private global::com.minotec.chops.values.ChopsVersionsKey key;

		// Sorted by the keys' natural ordering, so every key must be comparable with the others. A
		// key equal under compareTo to an existing key replaces that entry.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/TreeMap<Lcom/minotec/chops/values/ChopsProductManifestKey;L" + "com/minotec/chops/model/ChopsProductManifest;>;")]
		private global::java.util.TreeMap manifests;

		/// <pre>@JsonIgnore</pre>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsP" + "roductManifestKey;Lcom/minotec/chops/model/ChopsProductManifest;>;")]
		[LineNumberTable(124)]
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		public virtual global::com.google.common.collect.ImmutableMap getManifestsMap()
		{
			// Returns a snapshot: later puts or removals do not show in the returned map. Guava's
			// copy keeps the TreeMap's iteration order.
			return ImmutableMap.copyOf((global::java.util.Map)this.manifests);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 190, 115
		})]
		public virtual void putManifest(com.minotec.chops.model.ChopsProductManifest productManifest)
		{
			// Each manifest is filed under the key it reports itself. A second manifest with an
			// equal key replaces the first, so the map never holds two manifests with the same
			// key.
			this.manifests.put(productManifest.getKey(), productManifest);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/model/ChopsP" + "roductManifest;>;")]
		[LineNumberTable(36)]
		public virtual global::com.google.common.collect.ImmutableList getManifests()
		{
			// Copies the values in key order; for example, manifests put with keys B and then A
			// come back as [A, B].
			return ImmutableList.copyOf((global::java.util.Collection)this.manifests.values());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 165, 8, 203
		})]
		public ChopsVersions()
		{
			// Leaves key null, so setKey must be called before getProduct.
			this.manifests = new TreeMap();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 169, 232, 58, 235, 71, 103
		})]
		public ChopsVersions(com.minotec.chops.values.ChopsVersionsKey key)
		{
			this.manifests = new TreeMap();
			this.key = key;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(32)]
		public virtual com.minotec.chops.model.ChopsProductManifest findManifest(com.minotec.chops.values.ChopsProductManifestKey key)
		{
			return (com.minotec.chops.model.ChopsProductManifest)this.manifests.get(key);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/model/ChopsPr" + "oductManifest;>;)V")]
		[LineNumberTable(new byte[]
		{
			159, 182, 107, 123, 103, 98
		})]
		public virtual void setManifests(global::com.google.common.collect.ImmutableList manifestsList)
		{
			// Clearing first makes this a full replacement rather than a merge. If the list holds
			// two manifests with equal keys, the later one is kept.
			this.manifests.clear();
			UnmodifiableIterator iterator = manifestsList.iterator();
			while (true)
			{
				if (!((Iterator)iterator).hasNext())
				{
					break;
				}
				com.minotec.chops.model.ChopsProductManifest productManifest = (com.minotec.chops.model.ChopsProductManifest)((Iterator)iterator).next();
				this.putManifest(productManifest);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(52)]
		public virtual bool containsManifest(com.minotec.chops.values.ChopsProductManifestKey key)
		{
			return this.manifests.containsKey(key);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			6, 109
		})]
		public virtual void removeManifest(com.minotec.chops.values.ChopsProductManifestKey key)
		{
			this.manifests.remove(key);
		}

		public virtual com.minotec.chops.values.ChopsManifestKey getKey()
		{
			return this.key;
		}

		/// <pre>@JsonIgnore</pre>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(66)]
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		public virtual global::com.minotec.arielle.model.types.Product getProduct()
		{
			// Throws NullPointerException if no key has been set.
			return this.key.getProduct();
		}

		public virtual void setKey(com.minotec.chops.values.ChopsVersionsKey key)
		{
			this.key = key;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			26, 100, 130, 113, 162, 135, 127, 6,
			130, 115, 162
		})]
		public override bool equals(object o)
		{
			if (object.ReferenceEquals(this, o))
			{
				return true;
			}
			if (o == null || this.GetType() != o.GetType())
			{
				return false;
			}
			com.minotec.chops.model.ChopsVersions manifest = (com.minotec.chops.model.ChopsVersions)o;
			// Null-safe key comparison: two null keys match, while a null key and a non-null key
			// do not.
			if (this.key != null ? !this.key.equals(manifest.key) : manifest.key != null)
			{
				return false;
			}
			// Compares the manifest lists in key order, so two objects holding the same entries
			// are equal whatever order the entries were put in.
			if (!this.getManifests().equals(manifest.getManifests()))
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			47, 119, 113
		})]
		public override int hashCode()
		{
			int result = (this.key != null) ? this.key.hashCode() : 0;
			// Combines the same two parts that equals compares, which keeps hashCode consistent
			// with equals. For example, a null key gives 31 * 0 + the list hash, which is just the
			// list hash.
			result = 31 * result + this.getManifests().hashCode();
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(105)]
		public override string toString()
		{
			return new StringBuilder().append("ChopsVersions [key=").append(this.key).append(", manifests=").append(this.manifests.values()).append("]").toString();
		}

		/// <pre>@JsonIgnore</pre>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/values/Chops" + "ProductManifestKey;>;")]
		[LineNumberTable(110)]
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		public virtual global::com.google.common.collect.ImmutableList getManifestKeys()
		{
			return ImmutableList.copyOf((global::java.util.Collection)this.manifests.keySet());
		}

		/// <pre>@JsonIgnore</pre>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/Chops" + "DlcKey;Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/Disemb" + "odiedChunk;>;>;")]
		[LineNumberTable(new byte[]
		{
			65, 102, 127, 6, 103, 98
		})]
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		public virtual global::com.google.common.collect.ImmutableMap getAllDlcs()
		{
			// Guava's builder rejects duplicate keys when build() runs, so two manifests that
			// contribute the same DLC key make this method throw IllegalArgumentException.
			global::com.google.common.collect.ImmutableMap.Builder builder = new global::com.google.common.collect.ImmutableMap.Builder();
			Iterator iterator = this.manifests.values().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				com.minotec.chops.model.ChopsProductManifest manifest = (com.minotec.chops.model.ChopsProductManifest)iterator.next();
				// Each manifest writes its own DLC entries into the shared builder, and the
				// entries follow the manifests' key order.
				manifest.addDlcs(builder);
			}
			return builder.build();
		}
	}
}
