/*
 * Builds a test database by reading benchmark test family data and result type resources into a
 * DbImplBuilder; subclasses decide how a family's data and a result type resource are read. The
 * two-argument constructor checks that none of the new families is already in the old database,
 * then creates the builder. The default constructor leaves builder and newFamilies null, so
 * setNewFamilies must come before setOldTestDbIndices. getTestDbImpl then loads each family,
 * registering its test and preset types and gathering result type resource names into a sorted
 * set. It loads those resources into the builder and builds the result.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.minotec.arielle.model.testdb
{
	public abstract class AbstractTestDbLoader : global::java.lang.Object
	{
		/// <summary>
		/// Created in the constructor for the runtime class, so subclass messages are logged under
		/// the subclass's name.
		/// </summary>
		internal global::org.slf4j.Logger logger;

		internal const string TESTDB_RESOURCE_ROOT_DEFAULT = "/testdb/";

		internal const string TESTDB_BENCHMARK_TEST_FAMILIES_ROOT_DEFAULT = "bmtestfamilies/";

		internal const string TESTDB_RESULT_TYPES_ROOT_DEFAULT = "resulttypes/";

		internal string resourcesRoot = "/testdb/";

		/// <summary>
		/// The defaults join the root with a subfolder: "/testdb/" plus "bmtestfamilies/" gives
		/// "/testdb/bmtestfamilies/".
		/// </summary>
		internal string benchmarkTestFamiliesRoot = "/testdb/bmtestfamilies/";

		internal string resultTypesRoot = "/testdb/resulttypes/";

		/// <summary>
		/// Replaced whenever setOldTestDbIndices runs, so the loader then works with a fresh
		/// builder.
		/// </summary>
		protected internal DbImplBuilder builder;

		[Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestFamily;>;")]
		protected internal global::com.google.common.collect.ImmutableSet newFamilies;

		/// <summary>
		/// Filled by loadFamilies with each family's raw data; as a HashMap, a second put for the
		/// same family replaces the first.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Map<Lcom/minotec/arielle/model/types/BenchmarkTestFamily;Lcom/minotec/arielle/model/testdb/json/TestDbBmTestFamily;>;")]
		private global::java.util.Map familyDataForBenchmarkTestFamily;

		/// <summary>
		/// A TreeSet, so a resource listed by several families is kept once and the resources are
		/// loaded in sorted order.
		/// </summary>
		[Signature("Ljava/util/TreeSet<Ljava/lang/String;>;")]
		internal global::java.util.TreeSet resultTypeResources = new global::java.util.TreeSet();

		/// <summary>
		/// Subclasses return the parsed data for one family; a null result makes loadFamilyData
		/// throw.
		/// </summary>
		protected internal abstract global::com.minotec.arielle.model.testdb.json.TestDbBmTestFamily readFamilyDataFromResource(global::com.minotec.arielle.model.types.BenchmarkTestFamily btf);

		[Signature("(Ljava/lang/String;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/testdb/json/TestDbResultTypeGroup;>;")]
		protected internal abstract global::com.google.common.collect.ImmutableList getResultTypeDataFromResource(string str);

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 188, 232, 48, 241, 78, 171, 107, 127, 6, 127, 6, 107 })]
		public AbstractTestDbLoader()
		{
			logger = global::org.slf4j.LoggerFactory.getLogger(global::java.lang.Object.instancehelper_getClass(this));
			familyDataForBenchmarkTestFamily = new global::java.util.HashMap();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 36, 102, 127, 1, 104, 110, 110, 108, 98, 191, 4, 102, 102, 127, 6 })]
		private void loadFamilies()
		{
			// Elapsed nanoseconds divided by 1000000 give whole milliseconds, e.g. 2500000000 ns
			// logs as 2500ms.
			long num = global::java.lang.System.nanoTime();
			global::java.util.Iterator iterator = newFamilies.iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.minotec.arielle.model.types.BenchmarkTestFamily benchmarkTestFamily = (global::com.minotec.arielle.model.types.BenchmarkTestFamily)iterator.next();
				global::com.minotec.arielle.model.testdb.json.TestDbBmTestFamily testDbBmTestFamily = readFamilyDataFromResource(benchmarkTestFamily);
				// The data is recorded before loadFamilyData runs, so the map holds it even if
				// that call throws.
				familyDataForBenchmarkTestFamily.put((object)benchmarkTestFamily, (object)testDbBmTestFamily);
				loadFamilyData(testDbBmTestFamily, getFamilyDataResourcePath(benchmarkTestFamily));
				// A family is marked loaded only after all of its test and preset types were added
				// without error.
				builder.markTestFamilyLoaded(benchmarkTestFamily);
			}
			logger.debug("loaded families in {}ms", (object)global::java.lang.Long.valueOf((global::java.lang.System.nanoTime() - num) / 1000000L));
			num = global::java.lang.System.nanoTime();
			// Runs after every family, because each family adds its own names to
			// resultTypeResources.
			loadResultTypesResources();
			logger.debug("loaded result types in {}ms", (object)global::java.lang.Long.valueOf((global::java.lang.System.nanoTime() - num) / 1000000L));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 98, 135, 135 })]
		protected internal virtual string getFamilyDataResourcePath(global::com.minotec.arielle.model.types.BenchmarkTestFamily family)
		{
			// E.g. the camel case name "CpuTest" passes the check and yields
			// "/testdb/bmtestfamilies/CpuTest.json".
			string camelCaseName = family.getCamelCaseName();
			verifyResourceSyntax(camelCaseName);
			return new global::java.lang.StringBuilder().append(benchmarkTestFamiliesRoot).append(camelCaseName).append(".json")
				.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 52, 107, 223, 16, 159, 4, 223, 4, 226, 61, 129, 159, 23, 133, 114 })]
		internal virtual void loadFamilyData(global::com.minotec.arielle.model.testdb.json.TestDbBmTestFamily testData, string testDataResourceName)
		{
			// Missing data or a missing testAndPresetTypes list stops loading with a
			// RuntimeException naming the resource.
			if (testData == null || testData.getTestAndPresetTypes() == null)
			{
				string message = new global::java.lang.StringBuilder().append("Family data ").append(testDataResourceName).append(" broken. Is testAndPresetTypes map missing from JSON?")
					.toString();
				throw new global::java.lang.RuntimeException(message);
			}
			global::java.util.Iterator iterator = testData.getTestAndPresetTypes().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType = (global::com.minotec.arielle.model.types.TestAndPresetType)iterator.next();
				try
				{
					builder.addTestAndPresetType(testAndPresetType);
				}
				catch (System.Exception x)
				{
					// Only failures that are java.lang.Exception are wrapped with the resource
					// name and the failing type, keeping the cause; anything else is rethrown
					// unchanged.
					global::java.lang.Exception cause = ByteCodeHelper.MapException<global::java.lang.Exception>(x, ByteCodeHelper.MapFlags.None);
					if (cause == null)
					{
						throw;
					}
					string message = new global::java.lang.StringBuilder().append("Error reading resource ").append(testDataResourceName).append(" and ")
						.append((object)testAndPresetType)
						.toString();
					throw new global::java.lang.RuntimeException(message, cause);
				}
			}
			// Adding to the TreeSet drops names already gathered from other families.
			resultTypeResources.addAll((global::java.util.Collection)testData.getResultTypesResources());
		}

		[LineNumberTable(new byte[] { 71, 255, 4, 69, 159, 5, 114, 191, 37, 145, 127, 10, 127, 4, 162, 108, 133, 140, 101 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void loadResultTypesResources()
		{
			global::java.util.Iterator it = resultTypeResources.iterator();
			while (it.hasNext())
			{
				string text = (string)it.next();
				global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = getResultTypeDataFromResource(text).iterator();
				while (unmodifiableIterator.hasNext())
				{
					global::com.minotec.arielle.model.testdb.json.TestDbResultTypeGroup testDbResultTypeGroup = (global::com.minotec.arielle.model.testdb.json.TestDbResultTypeGroup)unmodifiableIterator.next();
					// An empty type list only logs a warning; the group's result types are still
					// added.
					if (testDbResultTypeGroup.getResultTypeGroupKey().getTestAndPresetTypes().isEmpty())
					{
						logger.warn(new global::java.lang.StringBuilder().append("No test and preset types defined for results in ").append(text).append(" for preset group ")
							.append(testDbResultTypeGroup.getResultTypeGroupKey().getPreset().name())
							.toString());
					}
					// The group key is set as the builder's context for the add calls below and
					// cleared to null afterwards, so no key carries over into the next group or
					// resource.
					builder.setTestDbResultTypeGroupKey(testDbResultTypeGroup.getResultTypeGroupKey());
					global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator2 = testDbResultTypeGroup.getResultTypesByJavaConstantName().entrySet().iterator();
					while (unmodifiableIterator2.hasNext())
					{
						global::java.util.Map.Entry entry = (global::java.util.Map.Entry)unmodifiableIterator2.next();
						builder.add((string)entry.getKey(), (global::com.minotec.arielle.model.testdb.json.TestDbResultType)entry.getValue());
					}
					builder.setTestDbResultTypeGroupKey(null);
				}
				// Marked only after every group in the resource was added.
				builder.markLoadedResultTypesResource(text);
			}
		}

		[LineNumberTable(new byte[] { 107, 112, 63, 11, 135 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void verifyResourceSyntax(string jsonFileBaseName)
		{
			// Preconditions.checkState throws IllegalStateException unless the first character is
			// an upper case letter or a digit: "CpuTest" and "1Test" pass, "cpuTest" fails.
			global::com.google.common.@base.Preconditions.checkState(global::java.lang.Character.isUpperCase(jsonFileBaseName[0]) || global::java.lang.Character.isDigit(jsonFileBaseName[0]), (object)new global::java.lang.StringBuilder().append("Resource name must start with upper case letter or number, not: ").append(jsonFileBaseName)
				.toString());
		}

		[Signature("(Lcom/minotec/arielle/model/testdb/TestDbImpl;Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestFamily;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 4, 104, 99, 141, 191, 1, 108, 103 })]
		public AbstractTestDbLoader(global::com.minotec.arielle.model.testdb.TestDbImpl oldTestDbIndices, global::com.google.common.collect.ImmutableSet newFamilies)
			: this()
		{
			if (oldTestDbIndices != null)
			{
				// Sets.intersection is a view of the families in both sets; e.g. loaded {A, B} and
				// new {B, C} give {B}, so checkArgument throws IllegalArgumentException listing
				// it.
				global::com.google.common.collect.Sets.SetView setView = global::com.google.common.collect.Sets.intersection(oldTestDbIndices.loadedFamilies, newFamilies);
				global::com.google.common.@base.Preconditions.checkArgument(setView.size() == 0, "Set of data to be loaded contains some items that are already loaded: {}", new object[1] { setView });
			}
			// The old database, possibly null, is handed to the new builder.
			builder = new DbImplBuilder(oldTestDbIndices);
			this.newFamilies = newFamilies;
		}

		[LineNumberTable(new byte[] { 16, 99, 146, 191, 1, 108 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setOldTestDbIndices(global::com.minotec.arielle.model.testdb.TestDbImpl oldTestDbIndices)
		{
			if (oldTestDbIndices != null)
			{
				// Reads newFamilies, so setNewFamilies must already have run when a non-null
				// database is passed.
				global::com.google.common.collect.Sets.SetView setView = global::com.google.common.collect.Sets.intersection(oldTestDbIndices.loadedFamilies, newFamilies);
				global::com.google.common.@base.Preconditions.checkArgument(setView.size() == 0, "Set of data to be loaded contains some items that are already loaded: {}", new object[1] { setView });
			}
			builder = new DbImplBuilder(oldTestDbIndices);
		}

		[Signature("(Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestFamily;>;)V")]
		public virtual void setNewFamilies(global::com.google.common.collect.ImmutableSet newFamilies)
		{
			// No overlap check happens here; it runs only when the old database is given to the
			// constructor or to setOldTestDbIndices.
			this.newFamilies = newFamilies;
		}

		[LineNumberTable(new byte[] { 30, 134 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.minotec.arielle.model.testdb.TestDbImpl getTestDbImpl()
		{
			// All loading happens here rather than in the constructors, so builder and newFamilies
			// must both be set before this call.
			loadFamilies();
			return builder.build();
		}

		public virtual global::com.minotec.arielle.model.testdb.DbImplBuilder getBuilder()
		{
			return builder;
		}

		[Signature("()Ljava/util/TreeSet<Ljava/lang/String;>;")]
		public virtual global::java.util.TreeSet getResultTypeResourcesToLoad()
		{
			// Returns the live set, not a copy; changes by the caller alter what
			// loadResultTypesResources will read.
			return resultTypeResources;
		}

		[Signature("()Ljava/util/Map<Lcom/minotec/arielle/model/types/BenchmarkTestFamily;Lcom/minotec/arielle/model/testdb/json/TestDbBmTestFamily;>;")]
		public virtual global::java.util.Map getFamilyDataForBenchmarkTestFamily()
		{
			// Also the live map, shared with loadFamilies.
			return familyDataForBenchmarkTestFamily;
		}

		/// <summary>
		/// Exposes logger to subclasses; the private setter keeps assignment inside this class.
		/// </summary>
		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal global::org.slf4j.Logger log
		{
			[HideFromJava]
			get
			{
				return logger;
			}
			[HideFromJava]
			private set
			{
				logger = value;
			}
		}

		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal string testdbResourcesRoot
		{
			[HideFromJava]
			get
			{
				return resourcesRoot;
			}
			[HideFromJava]
			private set
			{
				resourcesRoot = value;
			}
		}

		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal string testDbBenchmarkTestFamiliesRoot
		{
			[HideFromJava]
			get
			{
				return benchmarkTestFamiliesRoot;
			}
			[HideFromJava]
			private set
			{
				benchmarkTestFamiliesRoot = value;
			}
		}

		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal string testDbResultTypesRoot
		{
			[HideFromJava]
			get
			{
				return resultTypesRoot;
			}
			[HideFromJava]
			private set
			{
				resultTypesRoot = value;
			}
		}

		/// <summary>
		/// Same TreeSet that getResultTypeResourcesToLoad returns.
		/// </summary>
		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal global::java.util.TreeSet resultTypeResourcesToLoad
		{
			[HideFromJava]
			get
			{
				return resultTypeResources;
			}
			[HideFromJava]
			private set
			{
				resultTypeResources = value;
			}
		}
	}
}
