/*
 * Holds the settings a client is built from: environment, product version key, directories,
 * timeout, state listeners, flags, ignored DLC flags and tests, and per-DLC source directories.
 * Several setters return the same instance so calls can be chained. The DLC getters derive their
 * maps on each call from getDlcDefinitions, which uses the override list when one is set and
 * otherwise looks definitions up for the current product version key. Derived getters are marked
 * JsonIgnore, so Jackson leaves them out. The Guava collection fields are replaced rather than
 * modified; the listener list is the only mutable collection.
 */
using System;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model;
using com.minotec.arielle.model.types;
using com.minotec.arielle.productdb;
using com.minotec.chops.types;
using com.minotec.chops.values;
using com.google.common.collect;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.util;
using Object = java.lang.Object;
using Version = com.minotec.arielle.model.Version;

namespace com.minotec.chops.clientmodel
{
	public class ChopsClientConfig : Object
	{
		/// <summary>
		/// Changed by setEnv, and by setAllowNetUsage only toward NoNetValue.
		/// </summary>
		private ChopsEnvironment env;

		/// <summary>
		/// Drives getProduct, getVersion, getChopsProductManifestKey and the repository lookup of
		/// DLC definitions.
		/// </summary>
		private ProductVersionKey productVersionKey;

		private File installDir;

		private File sideloadDir;

		/// <summary>
		/// Ordered and mutable. Listeners keep insertion order, except those added through
		/// addStateListenerFirst, which go to the front.
		/// </summary>
		[Modifiers(Modifiers.Final | Modifiers.Private)]
		[Signature("Ljava/util/ArrayList<Lcom/minotec/chops/clientmodel/ChopsStateListener;>;")]
		private ArrayList stateListeners;

		/// <summary>
		/// When null, getDlcDefinitions falls back to the repository lookup. Any non-null list,
		/// even an empty one, replaces that lookup entirely.
		/// </summary>
		[Obsolete]
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/productdb/DlcDefinition;>;")]
		private ImmutableList overrideDlcDefinitions;

		private int timeoutSeconds;

		[Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/productdb/DlcFlag;>;")]
		private ImmutableSet ignoredDlcFlags;

		[Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/clientmodel/ChopsClientFlags;>;")]
		private ImmutableSet clientFlags;

		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/BenchmarkTestFamily;>;")]
		private ImmutableList ignoredTests;

		/// <summary>
		/// Maps a DLC name to its own source directory. It stays empty until
		/// setSeparateSourceForDlc is called.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Ljava/io/File;>;")]
		private ImmutableMap separateSourceDirectories;

		[Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/clientmodel/ChopsClientFlags;>;")]
		public virtual ImmutableSet getClientFlags()
		{
			return clientFlags;
		}

		/// <summary>
		/// Builds one entry per DLC definition, keyed by DLC name, with NotDiscoveredState as every
		/// value. For example, definitions named A and B give A and B both mapped to
		/// NotDiscoveredState.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			55,
			134,
			159,
			1,
			124,
			130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/clientmodel/InstallState;>;")]
		[JsonIgnore]
		public virtual ImmutableMap getDlcInstallStateMap()
		{
			ImmutableMap.Builder builder = new ImmutableMap.Builder();
			UnmodifiableIterator unmodifiableIterator = getDlcDefinitions().iterator();
			while (((Iterator)unmodifiableIterator).hasNext())
			{
				DlcDefinition dlcDefinition = (DlcDefinition)((Iterator)unmodifiableIterator).next();
				ImmutableMap.Builder builder2 = builder;
				ChopsDlcToProductBindingKey chopsDlcToProductBindingKey = new ChopsDlcToProductBindingKey(dlcDefinition.getDlcName());
				ChopsDlcToProductBindingKey key = chopsDlcToProductBindingKey;
				InstallState value = InstallState.NotDiscoveredState;
				builder2.put((key), value);
			}
			return builder.build();
		}

		/// <summary>
		/// Walks the same definitions as getDlcInstallStateMap, but each value is that DLC's flags
		/// minus ignoredDlcFlags.
		/// </summary>
		[Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/productdb/DlcFlag;>;>;")]
		[LineNumberTable(new byte[]
		{
			70,
			134,
			159,
			1,
			126,
			130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonIgnore]
		public virtual ImmutableMap getDlcFlags()
		{
			ImmutableMap.Builder builder = new ImmutableMap.Builder();
			UnmodifiableIterator unmodifiableIterator = getDlcDefinitions().iterator();
			while (((Iterator)unmodifiableIterator).hasNext())
			{
				DlcDefinition dlcDefinition = (DlcDefinition)((Iterator)unmodifiableIterator).next();
				ImmutableMap.Builder builder2 = builder;
				ChopsDlcToProductBindingKey chopsDlcToProductBindingKey = new ChopsDlcToProductBindingKey(dlcDefinition.getDlcName());
				ChopsDlcToProductBindingKey key = chopsDlcToProductBindingKey;
				ImmutableSet value = getFilteredDlcFlags(dlcDefinition);
				builder2.put((key), value);
			}
			return builder.build();
		}

		public virtual ChopsEnvironment getEnv()
		{
			return env;
		}

		/// <summary>
		/// Returns a copy, so callers cannot add to or reorder the live listener list.
		/// </summary>
		[LineNumberTable(56)]
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/clientmodel/ChopsStateListener;>;")]
		[JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ImmutableList getStateListeners()
		{
			return ImmutableList.copyOf((Collection)stateListeners);
		}

		/// <summary>
		/// Without an override, a new repository is created and queried on every call. As a result,
		/// getDlcInstallStateMap and getDlcFlags each repeat the lookup.
		/// </summary>
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/productdb/DlcDefinition;>;")]
		[LineNumberTable(new byte[]
		{
			85,
			104,
			102,
			143
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ImmutableList getDlcDefinitions()
		{
			bool flag = overrideDlcDefinitions == null;
			ImmutableList result;
			if (flag)
			{
				ClasspathBenchmarkTestDefRepository classpathBenchmarkTestDefRepository = new ClasspathBenchmarkTestDefRepository();
				result = classpathBenchmarkTestDefRepository.findDlcDefinitions(getProductVersionKey());
			}
			else
			{
				result = overrideDlcDefinitions;
			}
			return result;
		}

		/// <summary>
		/// Sets.difference yields a live view, so it is copied into an ImmutableSet. For example,
		/// flags {A, B, C} with ignored {B} give {A, C}.
		/// </summary>
		[Signature("(Lcom/minotec/arielle/productdb/DlcDefinition;)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/productdb/DlcFlag;>;")]
		[LineNumberTable(131)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ImmutableSet getFilteredDlcFlags(DlcDefinition dlc)
		{
			return ImmutableSet.copyOf((Collection)Sets.difference(dlc.getFlags(), (Set)ignoredDlcFlags));
		}

		public virtual ProductVersionKey getProductVersionKey()
		{
			return productVersionKey;
		}

		/// <summary>
		/// Defaults are the live environment, the unknown product version key, empty-path
		/// directories, no listeners, no override, a 30-second timeout and empty immutable
		/// collections.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			168,
			136,
			107,
			107,
			112,
			112,
			139,
			167,
			104,
			139,
			139,
			107
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChopsClientConfig()
		{
			this.env = ChopsEnvironment.LiveValue;
			this.productVersionKey = ProductVersionKey.UnknownInstance;
			this.installDir = new File("");
			this.sideloadDir = new File("");
			this.stateListeners = new ArrayList();
			this.overrideDlcDefinitions = null;
			this.timeoutSeconds = 30;
			this.ignoredDlcFlags = ImmutableSet.of();
			this.clientFlags = ImmutableSet.of();
			this.ignoredTests = ImmutableList.of();
			this.separateSourceDirectories = ImmutableMap.of();
		}

		[Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/productdb/DlcFlag;>;")]
		public virtual ImmutableSet getIgnoredDlcFlags()
		{
			return ignoredDlcFlags;
		}

		[Signature("(Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/productdb/DlcFlag;>;)Lcom/minotec/chops/clientmodel/ChopsClientConfig;")]
		public virtual ChopsClientConfig setIgnoredDlcFlags(ImmutableSet ignoredDlcFlags)
		{
			this.ignoredDlcFlags = ignoredDlcFlags;
			return this;
		}

		/// <summary>
		/// Delegates to the stored key, so the result follows whatever key was set last.
		/// </summary>
		[LineNumberTable(64)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Product getProduct()
		{
			return this.productVersionKey.getProduct();
		}

		[LineNumberTable(68)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Version getVersion()
		{
			return productVersionKey.getVersion();
		}

		public virtual File getInstallDir()
		{
			return installDir;
		}

		public virtual File getSideloadDir()
		{
			return sideloadDir;
		}

		public virtual ChopsClientConfig setEnv(ChopsEnvironment env)
		{
			this.env = env;
			return this;
		}

		public virtual ChopsClientConfig setProductVersionKey(ProductVersionKey productVersionKey)
		{
			this.productVersionKey = productVersionKey;
			return this;
		}

		public virtual ChopsClientConfig setInstallDir(File installDir)
		{
			this.installDir = installDir;
			return this;
		}

		public virtual ChopsClientConfig setSideloadDir(File sideloadTempDir)
		{
			sideloadDir = sideloadTempDir;
			return this;
		}

		/// <summary>
		/// Appends, so listeners added this way keep their call order behind any already present.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			94,
			109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ChopsClientConfig addStateListener(ChopsStateListener stateListener)
		{
			stateListeners.add(stateListener);
			return this;
		}

		/// <summary>
		/// Inserts at index 0, so after two calls the later listener sits ahead of the earlier one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			99,
			109
		})]
		public virtual ChopsClientConfig addStateListenerFirst(ChopsStateListener stateListener)
		{
			stateListeners.add(0, stateListener);
			return this;
		}

		/// <summary>
		/// Builds a new key object on every call from the current product version key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonIgnore]
		[LineNumberTable(155)]
		public virtual ChopsProductManifestKey getChopsProductManifestKey()
		{
			return new ChopsProductManifestKey(productVersionKey);
		}

		public virtual int getTimeoutSeconds()
		{
			return timeoutSeconds;
		}

		public virtual ChopsClientConfig setTimeoutSeconds(int timeoutSeconds)
		{
			this.timeoutSeconds = timeoutSeconds;
			return this;
		}

		/// <summary>
		/// Can only narrow the environment. Passing false replaces env with NoNetValue, while
		/// passing true leaves the current env as it is.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			99,
			66,
			118
		})]
		[JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setAllowNetUsage(bool allowNetUsage)
		{
			bool flag = allowNetUsage;
			int num = flag ? 1 : 0;
			env = ((num == 0) ? ChopsEnvironment.NoNetValue : env);
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/productdb/DlcDefinition;>;)V")]
		public virtual void setOverrideDlcDefinitions(ImmutableList overrideDlcDefinitions)
		{
			this.overrideDlcDefinitions = overrideDlcDefinitions;
		}

		[Signature("(Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/clientmodel/ChopsClientFlags;>;)V")]
		public virtual void setClientFlags(ImmutableSet clientFlags)
		{
			this.clientFlags = clientFlags;
		}

		/// <summary>
		/// Merges the new flags with the existing ones, so repeats collapse: {A} plus {A, B} gives
		/// {A, B}. A fresh immutable set replaces the old one.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160,
			78,
			119
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/clientmodel/ChopsClientFlags;>;)V")]
		public virtual void addClientFlags(ImmutableSet flags)
		{
			clientFlags = ImmutableSet.copyOf((Collection)Sets.union((Set)clientFlags, (Set)flags));
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/BenchmarkTestFamily;>;)V")]
		public virtual void setIgnoredTests(ImmutableList ignoredTests)
		{
			this.ignoredTests = ignoredTests;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/BenchmarkTestFamily;>;")]
		public virtual ImmutableList getIgnoredTests()
		{
			return ignoredTests;
		}

		/// <summary>
		/// Rebuilds the map with the new entry added. Guava's builder rejects duplicate keys at
		/// build, so a second call with the same DLC name throws IllegalArgumentException.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160,
			90,
			102,
			109,
			105,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSeparateSourceForDlc(string dlcName, File sourceDirectory)
		{
			ImmutableMap.Builder builder = ImmutableMap.builder();
			builder.putAll(separateSourceDirectories);
			builder.put((dlcName), sourceDirectory);
			ImmutableMap immutableMap = builder.build();
			separateSourceDirectories = immutableMap;
		}

		/// <summary>
		/// Returns null when no directory was set for that name, because ImmutableMap.get gives
		/// null for absent keys.
		/// </summary>
		[LineNumberTable(211)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual File getSeparateSourceDirectoryForDlc(string dlcName)
		{
			return (File)separateSourceDirectories.get(dlcName);
		}
	}
}
