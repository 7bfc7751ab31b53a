using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.util;
using javax.annotation;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model;
using com.minotec.chops.types;
using com.minotec.chops.values;
using com.google.common.@base;
using com.google.common.collect;

namespace com.minotec.chops.model
{
	/// <summary>
	/// A descriptor of a CHOPS DLC: a group of files that can be distributed as
	/// one package.
	/// 
	/// &lt;p&gt;When CHOPS creates XML data from the content of this bean, only files
	/// wit a package separation level that matches {getPackageRelativity} of this
	/// Manifest are included in the output.
	/// </summary>
	[Implements(new string[] {"com.minotec.chops.model.ChopsManifest"})]
	[Signature("<T::Lcom/minotec/chops/model/Chunk;>Ljava/lang/Object;Lcom/minotec/chops/model/ChopsManifest;")]
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public class ChopsDlcManifest : java.lang.Object, ChopsManifest
	{
		// Default key for a field-initialised instance. The no-argument constructor overwrites it
		// with null, so such a manifest has no key until setKey is called.
		private ChopsDlcKey key = ChopsDlcKey.UnknownKey;

		[Signature("Ljava/util/ArrayList<Lcom/minotec/chops/types/ChopsDlcFlag;>;")]
		private ArrayList flags;

		[Signature("Ljava/util/ArrayList<Lcom/minotec/chops/model/ChopsFile<TT;>;>;")]
		private ArrayList chopsFiles = new ArrayList();
	    [Signature("Ljava/util/ArrayList<Ljava/util/Properties;>;")]
	    private ArrayList localizations;

	    [Signature("Ljava/util/ArrayList<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
	    private ArrayList chainedDlcs;

	    /// <returns> a list containing all chops files </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/model/ChopsFile<TT;>;>;")]
		[LineNumberTable((ushort)88)]
		public virtual ImmutableList getChopsFiles()
		{
			// Returns a snapshot. Later adds or sets on this manifest do not show up in it, and
			// changes cannot be made through it. Guava's copyOf rejects null elements.
			return ImmutableList.copyOf(chopsFiles);
		}

		/// <returns> the name of this DLC and also the path to the directory that
		/// contains the files and manifests </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)173)]
		[JsonIgnore]
		public virtual string getDlcName()
		{
			return getKey().getName();
		}

		public virtual ChopsDlcKey getKey()
		{
			return key;
		}

		/// <summary>
		/// Finds a ChopsFile from this container matching a provided path.
		/// </summary>
		/// <param name="path"> Path to find a ChopsFile of. </param>
		/// <returns> a <seealso cref="ChopsFile"/> has the path given as a parameter. Null if not found. </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;)Lcom/minotec/chops/model/ChopsFile<TT;>;")]
		[LineNumberTable(new byte[] {102, 127, 1, 110, 130, 98})]
		public virtual ChopsFile getChopsFile(string path)
		{
			// Linear scan with a case-sensitive path match. If several files share a path, the
			// first one added wins.
			foreach (ChopsFile chopsFile in chopsFiles)
			{
				if (chopsFile.getPath().Equals(path))
				{
					return chopsFile;
				}
			}
			return null;
		}

		/// <returns> the version number of this DLC </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)165)]
		[JsonIgnore]
		public virtual com.minotec.arielle.model.Version getVersion()
		{
			return getKey().getVersion();
		}

		/// <summary>
		/// Returns the DLCs, which need to be installed along with this content.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
		[LineNumberTable((ushort)177)]
		public virtual ImmutableList getChainedDlcs()
		{
			return ImmutableList.copyOf(chainedDlcs);
		}

		// Every collection is copied, so the manifest never shares a list with the caller and
		// later changes on either side stay separate.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/minotec/chops/values/ChopsDlcKey;Ljava/util/Collection<Lcom/minotec/chops/model/ChopsFile<TT;>;>;Ljava/util/Collection<Lcom/minotec/chops/types/ChopsDlcFlag;>;Ljava/util/Collection<Ljava/util/Properties;>;Ljava/util/List<Lcom/minotec/chops/values/ChopsDlcKey;>;)V")]
		[LineNumberTable(new byte[] {1, 232, 37, 139, 235, 90, 103, 108, 108, 109, 109})]
		public ChopsDlcManifest(ChopsDlcKey dlcKey, Collection chopsFiles, Collection flags, Collection localizations, List chainedDlcs)
		{
			key = dlcKey;
			this.chopsFiles = new ArrayList(chopsFiles);
			this.flags = new ArrayList(flags);
			this.localizations = new ArrayList(localizations);
			this.chainedDlcs = new ArrayList((Collection) chainedDlcs);
		}

		/// <summary>
		/// Creates a CHOPS DLC with a key and files. </summary>
		/// <param name="dlcKey"> key that identifies this DLC. </param>
		/// <param name="chopsFiles"> Files to add for this Manifest </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/minotec/chops/values/ChopsDlcKey;Ljava/util/Collection<Lcom/minotec/chops/model/ChopsFile<TT;>;>;)V")]
		[LineNumberTable(new byte[] {159, 189, 121})]
		public ChopsDlcManifest(ChopsDlcKey dlcKey, Collection chopsFiles) : this(dlcKey, chopsFiles, ImmutableList.of(), ImmutableList.of(), ImmutableList.of())
		{
		}

		// Passes a null key straight to the field and bypasses setKey's checks. getDlcName,
		// getVersion and getFilePackageName will then fail until a key is set.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 174, 125})]
		public ChopsDlcManifest() : this((ChopsDlcKey) null, ImmutableList.of(), ImmutableList.of(), ImmutableList.of(), ImmutableList.of())
		{
		}

		/// <summary>
		/// Creates a CHOPS DLC with a key. </summary>
		/// <param name="chopsDlcKey"> key that identifies this DLC. </param>

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 181, 110})]
		public ChopsDlcManifest(ChopsDlcKey chopsDlcKey) : this(chopsDlcKey, ImmutableList.of())
		{
		}

		// Copies the key, flags, localizations and chained DLC keys of the source, but always
		// starts with an empty file list. The lists are copied, and the key object is shared.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/minotec/chops/model/ChopsDlcManifest<+Lcom/minotec/chops/model/Chunk;>;)V")]
		[LineNumberTable(new byte[] {159, 185, 127, 6})]
		public ChopsDlcManifest(ChopsDlcManifest dlc) : this(dlc.getKey(), ImmutableList.of(), dlc.flags, dlc.localizations, dlc.chainedDlcs)
		{
		}

		// Stores the given list itself rather than a copy, so later changes to the caller's list
		// are seen by this manifest. A null list makes getFlags and toString fail.
		[Signature("(Ljava/util/ArrayList<Lcom/minotec/chops/types/ChopsDlcFlag;>;)V")]
		public virtual void setFlags(ArrayList flags)
		{
			this.flags = flags;
		}

		/// <returns> a list of flags that can describe different
		/// properties of this product. Optional flag used
		/// in early stages of CHOPS v2 development. </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/types/ChopsDlcFlag;>;")]
		[LineNumberTable((ushort)64)]
		public virtual ImmutableList getFlags()
		{
			return ImmutableList.copyOf(flags);
		}

		/// <returns> a list of localizations <seealso cref="Properties"/> that contains in
		/// each a key-value pair that denotes the path to the manifest, what locale
		/// the manifest is for and plain number denoting the priority of the
		/// localization. </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableList<Ljava/util/Properties;>;")]
		[LineNumberTable((ushort)68)]
		public virtual ImmutableList getLocalizations()
		{
			return ImmutableList.copyOf(localizations);
		}

		/// <returns> the binding key between this DLC and a <seealso cref="com.minotec.chops.model.ChopsProduct"/> </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)77)]
		[JsonIgnore]
		public virtual ChopsDlcToProductBindingKey getChopsDlcToProductBindingKey()
		{
			return key.getChopsDlcToProductBindingKey();
		}

		/// <summary>
		/// Set the <seealso cref="ChopsDlcKey key"/> to something meaningful.
		/// </summary>
		/// <param name="key"> key </param>
		/// <exception cref="NullPointerException"> if key is null </exception>
		/// <seealso cref= ChopsDlcKey </seealso>
		/// <seealso cref= ChopsDlcKey#isValid() </seealso>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {31, 108, 127, 6, 103})]
		public virtual void setKey(ChopsDlcKey key)
		{
			// Checked before isValid so that a null key fails with this message instead of a call
			// on null.
			Preconditions.checkNotNull(key, "ChopsDlcKey is null");
			// Rejects keys that report themselves invalid. The message includes the key's text to
			// help diagnosis.
			Preconditions.checkArgument(key.isValid(), "ChopsDlcKey is not valid " + key);
			this.key = key;
		}

		/// <summary>
		/// Set all files into this manifest by overriding any files she had before calling this method.
		/// </summary>
		/// <param name="chopsFiles"> a list of files.
		/// </param>
		/// <seealso cref=  #addFile(ChopsFile) </seealso>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/minotec/chops/model/ChopsFile<TT;>;>;)V")]
		[LineNumberTable(new byte[] {42, 108})]
		public virtual void setChopsFiles(List chopsFiles)
		{
			this.chopsFiles = new ArrayList(chopsFiles);
		}

		// Combines files, flags and key with the usual multiplier 31. With all three null
		// the result is 31*(31*(31*1+0)+0)+0 = 29791. A null field counts as 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {47, 99, 98, 124, 124, 124})]
		public override int hashCode()
		{
			int prime = 31;
			int result = 1;
			result = prime * result + ((chopsFiles == null) ? 0 : chopsFiles.GetHashCode());
			result = prime * result + ((flags == null) ? 0 : flags.GetHashCode());
			result = prime * result + ((key == null) ? 0 : key.GetHashCode());
			return result;
		}

		// Compares files, flags and key, null-safe for each. Localizations and chained DLCs are
		// not compared, and list comparison depends on element order.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {58, 100, 130, 99, 130, 104, 130, 103, 104, 104, 130, 115, 130, 104, 104, 130, 115, 130, 104, 104, 130, 115, 130})]
		public override bool equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// Uses an is-check, so instances of subclasses can compare equal to this class.
			if (!(obj is ChopsDlcManifest))
			{
				return false;
			}
			ChopsDlcManifest other = (ChopsDlcManifest) obj;
			if (chopsFiles == null)
			{
				if (other.chopsFiles != null)
				{
					return false;
				}
			}
			else if (!chopsFiles.Equals(other.chopsFiles))
			{
				return false;
			}
			if (flags == null)
			{
				if (other.flags != null)
				{
					return false;
				}
			}
			else if (!flags.Equals(other.flags))
			{
				return false;
			}
			if (key == null)
			{
				if (other.key != null)
				{
					return false;
				}
			}
			else if (!key.equals(other.key))
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)144)]
		public override string toString()
		{
			// Shows only the file count, not the files. Flags are listed only when there is at
			// least one, e.g. "{key, 3 files}".
			return "{" + key + ", " + chopsFiles.size() + " files" + (!flags.isEmpty() ? ", flags=" + flags : "") + "}";
		}

		/// <summary>
		/// Adds a file into this manifest.
		/// </summary>
		/// <param name="chopsFile"> a file to add. </param>
		/// <seealso cref= #setChopsFiles(List) </seealso>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/minotec/chops/model/ChopsFile<TT;>;)V")]
		[LineNumberTable(new byte[] {98, 109})]
		public virtual void addFile(ChopsFile chopsFile)
		{
			// Adds without checking for an existing file with the same path, so duplicates are
			// possible. Lookups then return the first one.
			chopsFiles.add(chopsFile);
		}

		/// <summary>
		/// Overrides the DLCs, which need to be installed along with this content.
		/// </summary>
		/// <param name="chainedDlcs"> Keys of the DLCs to install along with this content.
		/// </param>
		/// <seealso cref= #addChainedDlc(ChopsDlcKey) </seealso>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/minotec/chops/values/ChopsDlcKey;>;)V")]
		[LineNumberTable(new byte[] {160, 67, 108})]
		public virtual void setChainedDlcs(List chainedDlcs)
		{
			// Replaces the list with a copy and does not merge. Unlike addChainedDlc, entries with
			// the same name are kept here.
			this.chainedDlcs = new ArrayList((Collection) chainedDlcs);
		}

		/// <summary>
		/// Adds a DLC, which needs to be installed along with this content.
		/// 
		/// <p>A chained DLC with the same name is replaced by the given one.
		/// </summary>
		/// <param name="chainedDlc"> Key of the DLC to add. </param>
		/// <seealso cref= #setChainedDlcs(List) </seealso>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {160, 72, 134, 127, 1, 115, 98, 104, 98, 136, 103})]
		[JsonIgnore]
		public virtual void addChainedDlc(ChopsDlcKey chainedDlc)
		{
			// Builds a new list rather than editing in place. For example, [a, b, c] plus a new b
			// gives [a, c, b]: every entry whose name matches is dropped, the order of the others
			// is kept, and the new key goes last.
			ArrayList list = new ArrayList();
			foreach (ChopsDlcKey chainedDlcKey in chainedDlcs)
			{
				if (chainedDlcKey.getName().Equals(chainedDlc.getName()))
				{
					continue;
				}
				list.add(chainedDlcKey);
			}
			// Appended after filtering, so the given key is always present exactly once by name,
			// even if the list had several entries with that name.
			list.add(chainedDlc);
			chainedDlcs = list;
		}

		/// <returns> The name of the contained package of this content. </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)200)]
		[JsonIgnore]
		public virtual string getFilePackageName()
		{
			// Depends on the key, so it throws if the key is null.
			return getKey().getFilePackageName();
		}

		/// <summary>
		/// Finds a <seealso cref="com.minotec.chops.model.ChopsFile"/>.
		/// </summary>
		/// <param name="path"> Path to look up the file. </param>
		/// <returns> The found file. Null, if not found. </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;)Lcom/minotec/chops/model/ChopsFile<TT;>;")]
		[LineNumberTable(new byte[] {160, 91, 127, 1, 142, 130, 98})]
		[Nullable]
		public virtual ChopsFile findFile(string path)
		{
			// Same lookup as getChopsFile. The first match by exact path wins, and null means not
			// found.
			foreach (ChopsFile chopsFile in chopsFiles)
			{
				if (chopsFile.getPath().Equals(path))
				{
					return chopsFile;
				}
			}
			return null;
		}

		// Exposes the concrete key as the interface's key type. The explicit interface member
		// below forwards here so both views return the same object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable((ushort)18)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual ChopsManifestKey GetManifestKey()
		{
			return getKey();
		}

		[HideFromJava]
		ChopsManifestKey ChopsManifest.getKey()
		{
			return GetManifestKey();
		}
	}

}
