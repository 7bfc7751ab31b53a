/*
 * Serves benchmark test definitions, DLC definitions, settings templates and score formulas by
 * reading JSON resources from the classpath under "/productdb/<product short
 * name>/<major>.<minor>", resolved through a loader class. Every read goes through readResourceAs,
 * which checks a static map keyed by resource path, otherwise opens and deserializes the resource,
 * lets the workload templates of a loaded benchmark test resolve their includes against this
 * repository, and caches the result for all instances. The public lookups build a path from a key,
 * read through that cache, then narrow or adjust the cached object before returning it. loadFullDb
 * instead scans the whole class loader for resources beginning with "productdb/" and hands each to
 * loadProductDbResource, which fills one ProductDb entry per product version.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;


namespace com.minotec.arielle.productdb
{
	[Implements(new string[] { "com.minotec.arielle.productdb.BenchmarkTestDefRepository" })]
	public class ClasspathBenchmarkTestDefRepository : global::java.lang.Object, BenchmarkTestDefRepository
	{
		// Shared by all instances; assigned once in the static constructor.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::org.slf4j.Logger logger;

		// Maps a resource path to its deserialized object and is shared by every instance, so two
		// repositories with different loader classes see each other's entries for the same path.
		// Values are cached objects, not copies, so any later mutation of them by callers persists
		// for every later read.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/Object;>;")]
		private static global::java.util.Map resourceCache;

		// Resolves resource paths via getResourceAsStream; the paths built here start with "/", so
		// they are looked up from the root of that class's loader.
		[Signature("Ljava/lang/Class<*>;")]
		private global::java.lang.Class loaderClass;

		// Uses this class itself as the loader class.
		[LineNumberTable(new byte[]
		{
			159, 173, 109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ClasspathBenchmarkTestDefRepository()
			: this(ClassLiteral<ClasspathBenchmarkTestDefRepository>.Value)
		{
		}

		// Reads dlcs.json for the product version, prepares each DLC's provided tests, and returns
		// them as an immutable list.
		[Signature("(Lcom/minotec/arielle/model/types/ProductVersionKey;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/productdb/DlcDefinition;>;")]
		[LineNumberTable(new byte[]
		{
			23, 103, 146, 103, 117, 127,
			6, 104, 226, 61, 232, 70
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.google.common.collect.ImmutableList findDlcDefinitions(global::com.minotec.arielle.model.types.ProductVersionKey productVersionKey)
		{
			string text = getDlcDefinitionResourcePath(productVersionKey);
			// The array comes from the shared cache, so on repeated calls the same DLC objects are
			// processed again below.
			DlcDefinition[] array = (DlcDefinition[])readResourceAs(text, ClassLiteral<DlcDefinition[]>.Value);
			// Each provided test loads its curated settings relative to the product version
			// folder, e.g. "/productdb/xy/2.5".
			string dbFolderResourcePath = getDbFolderResourcePath(productVersionKey);
			DlcDefinition[] array2 = array;
			for (int i = 0; i < array2.Length; i++)
			{
				DlcDefinition dlcDefinition = array2[i];
				global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = ((global::com.minotec.arielle.productdb.DlcDefinition)dlcDefinition).getProvidedBenchmarkTests().iterator();
				while (((global::java.util.Iterator)(object)unmodifiableIterator).hasNext())
				{
					DlcProvidedBenchmarkTest dlcProvidedBenchmarkTest = (DlcProvidedBenchmarkTest)(object)((global::java.util.Iterator)(object)unmodifiableIterator).next();
					((global::com.minotec.arielle.productdb.DlcProvidedBenchmarkTest)dlcProvidedBenchmarkTest).deserializeCuratedSettings(dbFolderResourcePath);
				}
			}
			// Copies the array so callers get a list they cannot modify, although the elements are
			// still the cached instances.
			return global::com.google.common.collect.ImmutableList.copyOf((object[])array);
		}

		// Only stores the loader class; nothing is read until a lookup is made.
		[Signature("(Ljava/lang/Class<*>;)V")]
		[LineNumberTable(new byte[]
		{
			159, 176, 104, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ClasspathBenchmarkTestDefRepository(global::java.lang.Class loaderClass)
		{
			this.loaderClass = loaderClass;
		}

		// Builds e.g. "/productdb/xy/2.5/fooBar/scoreFormulas.json" for short name "xy", version
		// 2.5 and family camel-case name "fooBar".
		[LineNumberTable(new byte[]
		{
			119, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getTestScoreFormulasPath(global::com.minotec.arielle.model.types.ProductVersionKey productVersionKey, global::com.minotec.arielle.model.types.BenchmarkTestFamily testFamily)
		{
			string dbFolderResourcePath = getDbFolderResourcePath(productVersionKey);
			return global::java.lang.String.format("%s/%s/scoreFormulas.json", new object[2]
			{
				dbFolderResourcePath,
				((global::com.minotec.arielle.model.types.BenchmarkTestFamily)testFamily).getCamelCaseName()
			});
		}

		// Central cached loader used by every lookup; the returned object is shared, so callers
		// must treat it as read-only or accept that changes persist.
		[Signature("<T:Ljava/lang/Object;>(Ljava/lang/String;Ljava/lang/Class<TT;>;)TT;")]
		[LineNumberTable(new byte[]
		{
			38, 109, 172, 109, 99, 159,
			6, 191, 5, 136, 136, 103,
			127, 2, 105, 162, 109, 167,
			186, 2, 98, 113, 227, 61,
			186, 2, 98, 113
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private object readResourceAs(string path, global::java.lang.Class resultType)
		{
			// Check and insert are separate steps, so two threads that miss the same path may both
			// read it; the later put replaces the earlier value.
			if (resourceCache.containsKey((object)path))
			{
				return resourceCache.get((object)path);
			}
			global::java.io.InputStream inputStream = loaderClass.getResourceAsStream(path);
			// A null stream means the path does not exist for the loader class; this becomes an
			// IllegalArgumentException naming the path.
			if (inputStream == null)
			{
				string message = new global::java.lang.StringBuilder().append("missing known product db setup for ").append(path).toString();
				throw new global::java.lang.IllegalArgumentException(message);
			}
			logger.trace(new global::java.lang.StringBuilder().append("loading known product db setup from ").append(path).toString());
			try
			{
				// If deserialization throws, nothing is cached and the finally block still closes
				// the stream.
				object value = global::com.minotec.arielle.util.JsonUtil.deserializeOrThrow(inputStream, resultType);
				// Only benchmark tests get post-processing: each workload template receives the
				// resource path and this repository to resolve its includes before the object is
				// cached.
				if (value is global::com.minotec.arielle.model.structure.BenchmarkTest)
				{
					global::com.minotec.arielle.model.structure.BenchmarkTest benchmarkTest = (global::com.minotec.arielle.model.structure.BenchmarkTest)value;
					global::java.util.Iterator iterator = ((global::com.minotec.arielle.model.structure.BenchmarkTest)benchmarkTest).getWorkloadTemplates().iterator();
					while (((global::java.util.Iterator)(object)iterator).hasNext())
					{
						global::com.minotec.arielle.model.structure.WorkloadTemplate workloadTemplate = (global::com.minotec.arielle.model.structure.WorkloadTemplate)(object)((global::java.util.Iterator)(object)iterator).next();
						((global::com.minotec.arielle.model.structure.WorkloadTemplate)workloadTemplate).resolveIncludes(path, (BenchmarkTestDefRepository)this);
					}
				}
				// Cached only after includes are resolved, so later hits return a fully prepared
				// object.
				resourceCache.put((object)path, value);
				return value;
			}
			finally
			{
				// A failure while closing is logged and swallowed so it cannot replace the result
				// or an exception already in flight.
				try
				{
					inputStream.close();
				}
				catch (global::java.io.IOException ex)
				{
					logger.error("Closing stream", ex);
				}
			}
		}

		// Builds e.g. "/productdb/xy/2.5/fooBar/settings.json"; loadProductDbResource rebuilds
		// paths through this method, so both routes use the same cache key.
		[LineNumberTable(new byte[]
		{
			114, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getTestResourcePath(global::com.minotec.arielle.model.types.ProductVersionKey productVersionKey, global::com.minotec.arielle.model.types.BenchmarkTestFamily testFamily)
		{
			string dbFolderResourcePath = getDbFolderResourcePath(productVersionKey);
			return global::java.lang.String.format("%s/%s/settings.json", new object[2]
			{
				dbFolderResourcePath,
				((global::com.minotec.arielle.model.types.BenchmarkTestFamily)testFamily).getCamelCaseName()
			});
		}

		// Example: "/productdb/xy/2.5" becomes "/productdb/xy/2.5/dlcs.json".
		[LineNumberTable(160)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string getDlcDefinitionResourcePath(global::com.minotec.arielle.model.types.ProductVersionKey productVersionKey)
		{
			return new global::java.lang.StringBuilder().append(getDbFolderResourcePath(productVersionKey)).append("/dlcs.json").toString();
		}

		// Throws IllegalArgumentException for a key that reports itself invalid; only major and
		// minor are used, so 2.5.1 and 2.5.7 share the folder "/productdb/xy/2.5".
		[LineNumberTable(new byte[]
		{
			102, 107, 103, 103, 124, 57
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string getDbFolderResourcePath(global::com.minotec.arielle.model.types.ProductVersionKey productVersionKey)
		{
			global::com.google.common.@base.Preconditions.checkArgument(((global::com.minotec.arielle.model.types.ProductVersionKey)productVersionKey).isValid());
			global::com.minotec.arielle.model.Version version = ((global::com.minotec.arielle.model.types.ProductVersionKey)productVersionKey).getVersion();
			global::com.minotec.arielle.model.types.Product product = ((global::com.minotec.arielle.model.types.ProductVersionKey)productVersionKey).getProduct();
			object[] args = new object[3]
			{
				((global::com.minotec.arielle.model.types.Product)product).getShortName(),
				global::java.lang.Integer.valueOf(((global::com.minotec.arielle.model.Version)version).getMajor()),
				global::java.lang.Integer.valueOf(((global::com.minotec.arielle.model.Version)version).getMinor())
			};
			// Locale.ROOT keeps the number formatting independent of the default locale.
			return global::java.lang.String.format(global::java.util.Locale.ROOT, "/productdb/%s/%d.%d", args);
		}

		// Returns a new BenchmarkTest holding only the preset template for the key's
		// test-and-preset type plus the shared settings template, leaving the cached full test
		// unchanged.
		[LineNumberTable(new byte[]
		{
			1, 120, 178, 109, 131, 104,
			140, 110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.minotec.arielle.model.structure.BenchmarkTest get(global::com.minotec.arielle.model.types.BenchmarkTestKey benchmarkTestKey)
		{
			// The file is chosen by product version and test family, so all presets of one family
			// share a single cached settings.json.
			string testResourcePath = getTestResourcePath(((global::com.minotec.arielle.model.types.BenchmarkTestKey)benchmarkTestKey).getProductVersionKey(), ((global::com.minotec.arielle.model.types.TestAndPresetType)(global::com.minotec.arielle.model.types.TestAndPresetType)((global::com.minotec.arielle.model.types.BenchmarkTestKey)benchmarkTestKey).getTestAndPresetType()).getBenchmarkTestFamily());
			global::com.minotec.arielle.model.structure.BenchmarkTest benchmarkTest = (global::com.minotec.arielle.model.structure.BenchmarkTest)readResourceAs(testResourcePath, ClassLiteral<global::com.minotec.arielle.model.structure.BenchmarkTest>.Value);
			global::com.minotec.arielle.model.structure.PresetTemplate presetTemplate = ((global::com.minotec.arielle.model.structure.BenchmarkTest)benchmarkTest).getPresetTemplate((global::com.minotec.arielle.model.types.TestAndPresetType)(global::com.minotec.arielle.model.types.TestAndPresetType)((global::com.minotec.arielle.model.types.BenchmarkTestKey)benchmarkTestKey).getTestAndPresetType());
			// When the family has no template for this type, the result has an empty preset map
			// rather than failing.
			global::com.google.common.collect.ImmutableMap immutableMap = ((global::com.minotec.arielle.model.structure.PresetTemplate)presetTemplate != null) ? global::com.google.common.collect.ImmutableMap.of((object)(global::com.minotec.arielle.model.types.TestAndPresetType)(global::com.minotec.arielle.model.types.TestAndPresetType)((global::com.minotec.arielle.model.types.BenchmarkTestKey)benchmarkTestKey).getTestAndPresetType(), (object)presetTemplate) : global::com.google.common.collect.ImmutableMap.of();
			return (global::com.minotec.arielle.model.structure.BenchmarkTest)new global::com.minotec.arielle.model.structure.impl.BenchmarkTestImpl((global::com.google.common.collect.ImmutableMap)immutableMap, ((global::com.minotec.arielle.model.structure.BenchmarkTest)benchmarkTest).getSettingsTemplate());
		}

		// Resource names from the class path have no leading slash, e.g.
		// "productdb/xy/2.5/fooBar/settings.json" splits into five parts: "productdb", "xy",
		// "2.5", "fooBar", "settings.json".
		[LineNumberTable(new byte[]
		{
			160, 91, 223, 2, 105, 161,
			114, 152, 138, 105, 255, 7,
			69, 124, 125, 143, 112, 123,
			116, 127, 6, 111, 98, 225,
			69, 118, 119, 161
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void loadProductDbResource(global::com.minotec.arielle.productdb.ProductDb db, string resource)
		{
			global::java.util.List list = global::com.google.common.@base.Splitter.on("/").splitToList(global::java.lang.CharSequence.Cast(resource));
			// Names of three parts or fewer, e.g. "productdb/xy/2.5", lack a file below the
			// version folder and are skipped.
			if (((global::java.util.List)list).size() <= 3)
			{
				return;
			}
			// Parts 1 and 2 give the product short name and version; an unrecognized pair makes
			// the key invalid and stops the load below.
			global::com.minotec.arielle.model.types.Product product = global::com.minotec.arielle.model.types.Product.parseShortName((string)list.get(1));
			global::com.minotec.arielle.model.Version version = new global::com.minotec.arielle.model.Version((string)list.get(2));
			global::com.minotec.arielle.model.types.ProductVersionKey productVersionKey = new global::com.minotec.arielle.model.types.ProductVersionKey((global::com.minotec.arielle.model.types.Product)product, (global::com.minotec.arielle.model.Version)version);
			if (!((global::com.minotec.arielle.model.types.ProductVersionKey)productVersionKey).isValid())
			{
				string message = new global::java.lang.StringBuilder().append("Could not recognize product or version ").append((object)productVersionKey).toString();
				throw new global::java.lang.IllegalStateException(message);
			}
			// Only two shapes are loaded: a five-part settings.json below a family folder and a
			// four-part dlcs.json in the version folder; any other resource, such as
			// scoreFormulas.json, is ignored.
			if (((global::java.util.List)list).size() == 5 && global::java.lang.String.instancehelper_endsWith(resource, "/settings.json"))
			{
				if (global::java.lang.String.instancehelper_contains(resource, global::java.lang.CharSequence.Cast("productdb/dma/1.3/IceStorm/settings.json")))
				{
					logger.trace("boo");
				}
				logger.info("loading {}", (object)resource);
				// Rebuilds the path with a leading slash from the parsed key and part 3, so the
				// cache entry matches the one get later reads.
				string testResourcePath = getTestResourcePath((global::com.minotec.arielle.model.types.ProductVersionKey)productVersionKey, global::com.minotec.arielle.model.types.BenchmarkTestFamily.tryParseCamelCaseName((string)list.get(3)));
				global::com.minotec.arielle.model.structure.BenchmarkTest benchmarkTest = (global::com.minotec.arielle.model.structure.BenchmarkTest)readResourceAs(testResourcePath, ClassLiteral<global::com.minotec.arielle.model.structure.BenchmarkTest>.Value);
				// Every preset template of the family is registered on the entry for this product
				// version, creating the entry on first use.
				global::java.util.Iterator iterator = ((global::com.minotec.arielle.model.structure.BenchmarkTest)benchmarkTest).getPresetTemplates().iterator();
				while (((global::java.util.Iterator)(object)iterator).hasNext())
				{
					global::com.minotec.arielle.model.structure.PresetTemplate presetTemplate = (global::com.minotec.arielle.model.structure.PresetTemplate)(object)((global::java.util.Iterator)(object)iterator).next();
					((global::com.minotec.arielle.productdb.ProductDb)db).getOrCreateEntry((global::com.minotec.arielle.model.types.ProductVersionKey)productVersionKey).putBenchmarkTestRunTemplate((global::com.minotec.arielle.model.structure.PresetTemplate)presetTemplate);
				}
			}
			else if (((global::java.util.List)list).size() == 4 && global::java.lang.String.instancehelper_endsWith(resource, "/dlcs.json"))
			{
				((global::com.minotec.arielle.productdb.ProductDb)db).getOrCreateEntry((global::com.minotec.arielle.model.types.ProductVersionKey)productVersionKey).setDlcDefinitions((global::com.google.common.collect.ImmutableList)findDlcDefinitions((global::com.minotec.arielle.model.types.ProductVersionKey)productVersionKey));
			}
		}

		// Picks the formulas for the key's test-and-preset type from the family's
		// scoreFormulas.json and anchors their relative paths to that file's folder.
		[LineNumberTable(new byte[]
		{
			159, 183, 120, 114, 109, 117
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::javax.annotation.NonnullAttribute(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
		public virtual global::com.minotec.arielle.productdb.ScoreFormulas findScoreFormulas(global::com.minotec.arielle.model.types.BenchmarkTestKey benchmarkTestKey)
		{
			string testScoreFormulasPath = getTestScoreFormulasPath(((global::com.minotec.arielle.model.types.BenchmarkTestKey)benchmarkTestKey).getProductVersionKey(), ((global::com.minotec.arielle.model.types.TestAndPresetType)(global::com.minotec.arielle.model.types.TestAndPresetType)((global::com.minotec.arielle.model.types.BenchmarkTestKey)benchmarkTestKey).getTestAndPresetType()).getBenchmarkTestFamily());
			// The family object is cached, so the formulas returned below are shared and the
			// directory is applied to them again on each call.
			global::com.minotec.arielle.productdb.BenchmarkTestFamilyScoreFormulas benchmarkTestFamilyScoreFormulas = (global::com.minotec.arielle.productdb.BenchmarkTestFamilyScoreFormulas)readResourceAs(testScoreFormulasPath, ClassLiteral<global::com.minotec.arielle.productdb.BenchmarkTestFamilyScoreFormulas>.Value);
			// Character 47 is '/', so "/productdb/xy/2.5/fooBar/scoreFormulas.json" yields the
			// directory "/productdb/xy/2.5/fooBar".
			global::com.minotec.arielle.productdb.ScoreFormulas formulas = ((global::com.minotec.arielle.productdb.BenchmarkTestFamilyScoreFormulas)benchmarkTestFamilyScoreFormulas).getFormulas((global::com.minotec.arielle.model.types.TestAndPresetType)(global::com.minotec.arielle.model.types.TestAndPresetType)((global::com.minotec.arielle.model.types.BenchmarkTestKey)benchmarkTestKey).getTestAndPresetType());
			((global::com.minotec.arielle.productdb.ScoreFormulas)formulas).applyDirectoryToRelativePaths(global::java.lang.String.instancehelper_substring(testScoreFormulasPath, 0, global::java.lang.String.instancehelper_lastIndexOf(testScoreFormulasPath, 47)));
			return formulas;
		}

		// Uses the given string unchanged as both resource path and cache key, so it must be an
		// absolute classpath path like the ones built above.
		[LineNumberTable(new byte[]
		{
			17, 114
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.minotec.arielle.model.structure.SettingsTemplate getSettingsTemplate(string resource)
		{
			global::com.minotec.arielle.model.structure.SettingsTemplate settingsTemplate = (global::com.minotec.arielle.model.structure.SettingsTemplate)readResourceAs(resource, ClassLiteral<global::com.minotec.arielle.model.structure.SettingsTemplate>.Value);
			return settingsTemplate;
		}

		// Since get keeps at most the one template for the key's type, this loop finds at most one
		// candidate; its type is compared by reference with the key's preset.
		[LineNumberTable(new byte[]
		{
			72, 200, 127, 1, 115, 137,
			130
		})]
		[Signature("(Lcom/minotec/arielle/model/types/BenchmarkTestKey;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/structure/WorkloadSetTemplate;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.google.common.collect.ImmutableList findWorkloadSetRuns(global::com.minotec.arielle.model.types.BenchmarkTestKey benchmarkTestKey)
		{
			global::com.minotec.arielle.model.structure.BenchmarkTest benchmarkTest = get(benchmarkTestKey);
			global::java.util.Iterator iterator = ((global::com.minotec.arielle.model.structure.BenchmarkTest)benchmarkTest).getPresetTemplates().iterator();
			while (((global::java.util.Iterator)(object)iterator).hasNext())
			{
				global::com.minotec.arielle.model.structure.PresetTemplate presetTemplate = (global::com.minotec.arielle.model.structure.PresetTemplate)(object)((global::java.util.Iterator)(object)iterator).next();
				if ((object)((global::com.minotec.arielle.model.structure.PresetTemplate)presetTemplate).getType() == (object)((global::com.minotec.arielle.model.types.BenchmarkTestKey)benchmarkTestKey).getTestAndPresetType().getPreset())
				{
					return ((global::com.minotec.arielle.model.structure.PresetTemplate)presetTemplate).getWorkloadSets();
				}
			}
			// No matching preset gives an empty list, not null.
			return global::com.google.common.collect.ImmutableList.of();
		}

		// Same search as findWorkloadSetRuns, but returns the template itself.
		[LineNumberTable(new byte[]
		{
			88, 200, 127, 1, 115, 130,
			98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.minotec.arielle.model.structure.PresetTemplate findPresetRuns(global::com.minotec.arielle.model.types.BenchmarkTestKey benchmarkTestKey)
		{
			global::com.minotec.arielle.model.structure.BenchmarkTest benchmarkTest = get(benchmarkTestKey);
			global::java.util.Iterator iterator = ((global::com.minotec.arielle.model.structure.BenchmarkTest)benchmarkTest).getPresetTemplates().iterator();
			while (((global::java.util.Iterator)(object)iterator).hasNext())
			{
				global::com.minotec.arielle.model.structure.PresetTemplate obj = (global::com.minotec.arielle.model.structure.PresetTemplate)(object)((global::java.util.Iterator)(object)iterator).next();
				if ((object)((global::com.minotec.arielle.model.structure.PresetTemplate)obj).getType() == (object)((global::com.minotec.arielle.model.types.BenchmarkTestKey)benchmarkTestKey).getTestAndPresetType().getPreset())
				{
					return obj;
				}
			}
			// Unlike findWorkloadSetRuns, a missing preset yields null.
			return null;
		}

		// Builds a fresh ProductDb from every productdb resource visible to the class loader; the
		// resources still pass through the shared cache.
		[LineNumberTable(new byte[]
		{
			160, 66, 198, 191, 9, 2,
			97, 177, 127, 8, 137, 142,
			191, 3, 2, 98, 191, 9,
			133
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.minotec.arielle.productdb.ProductDb loadFullDb()
		{
			ProductDb productDb = new ProductDb();
			global::com.google.common.reflect.ClassPath classPath;
			try
			{
				// Scans the loader of this object's runtime class, which need not be the loader of
				// loaderClass used for the reads.
				classPath = global::com.google.common.reflect.ClassPath.@from(global::java.lang.Object.instancehelper_getClass(this).getClassLoader());
			}
			catch (global::java.io.IOException ex)
			{
				string value = "Loading full productdb";
				throw new global::java.lang.RuntimeException(value, ex);
			}
			// Iteration order follows the class path scan, so settings and DLC files of one
			// version may arrive in any order; getOrCreateEntry lets either come first.
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = classPath.getResources().iterator();
			while (((global::java.util.Iterator)(object)unmodifiableIterator).hasNext())
			{
				global::com.google.common.reflect.ClassPath.ResourceInfo resourceInfo = (global::com.google.common.reflect.ClassPath.ResourceInfo)(object)((global::java.util.Iterator)(object)unmodifiableIterator).next();
				string resourceName = resourceInfo.getResourceName();
				// Resource names here have no leading slash, hence the prefix without one.
				if (!global::java.lang.String.instancehelper_startsWith(resourceName, "productdb/"))
				{
					continue;
				}
				try
				{
					// Any failure in one resource aborts the whole load; loaded entries are
					// discarded with the unreturned db.
					loadProductDbResource((global::com.minotec.arielle.productdb.ProductDb)productDb, resourceName);
					continue;
				}
				catch (Exception ex)
				{
					// Maps the runtime exception to its Java exception form; when no mapping
					// exists the original is rethrown unchanged.
					global::java.lang.Exception cause = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (cause == null)
					{
						throw;
					}
					// Wraps the cause with the resource name so the failing file can be
					// identified.
					string value2 = new global::java.lang.StringBuilder().append("Loading productdb data from ").append(resourceName).toString();
					throw new global::java.lang.RuntimeException(value2, cause);
				}
			}
			return (global::com.minotec.arielle.productdb.ProductDb)productDb;
		}

		// Initializes the logger and creates the cache as a ConcurrentHashMap, so concurrent
		// lookups can share it without external locking.
		[LineNumberTable(new byte[]
		{
			159, 168, 111
		})]
		static ClasspathBenchmarkTestDefRepository()
		{
			logger = global::org.slf4j.LoggerFactory.getLogger((global::java.lang.Class)ClassLiteral<ClasspathBenchmarkTestDefRepository>.Value);
			resourceCache = (global::java.util.Map)new global::java.util.concurrent.ConcurrentHashMap();
		}
	}
}
