/*
 * Gathers benchmark test definitions and result type definitions into indexes, then freezes them
 * into an immutable TestDbImpl. A non-null earlier TestDbImpl passed to the constructor seeds the
 * name, product, family and result-type indexes, so build() returns the earlier contents plus
 * everything added since. Callers register tests with addTestAndPresetType, then call
 * setTestDbResultTypeGroupKey and after it add for each result type of that group; the group key
 * is state shared by add and constructResultRealType, so it must be set first. Guava builders
 * cannot be read before build, so two HashMaps mirror the java-constant-name indexes for lookups
 * while loading.
 */
namespace com.minotec.arielle.model.testdb
{
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using global::java.lang;
    using global::java.util;

    #region
    /// <summary>
    /// The generic element types of the raw Java collections below appear only in the Signature
    /// attributes, so every value read from them is cast back to its element type.
    /// </summary>
    [Implements(new[] {
                          "com.minotec.arielle.model.testdb.json.TestNameResolver"
                      })]
    public sealed class DbImplBuilder : Object, com.minotec.arielle.model.testdb.json.TestNameResolver
    {
        // Earlier database this builder extends, or null; consulted to skip tests and test-result
        // links it already holds.
        internal TestDbImpl baseTestDb;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Ljava/util/HashSet<Ljava/lang/String;>;")]
        private HashSet loadedResultTypeResources;
        [Signature("Lcom/google/common/collect/ImmutableSet$Builder<Lcom/minotec/arielle/model/types/BenchmarkTestFamily;>;")]
        internal com.google.common.collect.ImmutableSet.Builder loadedFamiliesBuilder;
        [Signature("Lcom/google/common/collect/ImmutableBiMap$Builder<Ljava/lang/String;Lcom/minotec/arielle/model/types/ResultType;>;")]
        internal com.google.common.collect.ImmutableBiMap.Builder resultTypeByJavaNameBuilder;
        [Signature("Lcom/google/common/collect/ImmutableBiMap$Builder<Ljava/lang/String;Lcom/minotec/arielle/model/types/ResultType;>;")]
        internal com.google.common.collect.ImmutableBiMap.Builder resultTypeByCamelNameBuilder;
        [Signature("Lcom/google/common/collect/ImmutableBiMap$Builder<Ljava/lang/String;Lcom/minotec/arielle/model/types/ResultType;>;")]
        internal com.google.common.collect.ImmutableBiMap.Builder resultTypeByShortNameBuilder;
        [Signature("Lcom/google/common/collect/ImmutableBiMap$Builder<Ljava/lang/String;Lcom/minotec/arielle/model/types/ResultType;>;")]
        internal com.google.common.collect.ImmutableBiMap.Builder resultTypeByUrlNameBuilder;
        [Signature("Lcom/google/common/collect/ImmutableMultimap$Builder<Lcom/minotec/arielle/model/testdb/BenchmarkTestAndBaseTypeKey;Lcom/minotec/arielle/model/types/ResultType;>;")]
        internal com.google.common.collect.ImmutableMultimap.Builder resultTypeByTestAndBaseBuilder;
        [Signature("Lcom/google/common/collect/ImmutableMap$Builder<Lcom/minotec/arielle/model/types/TestAndPresetType;Lcom/google/common/collect/ImmutableBiMap<Lcom/minotec/arielle/model/types/ResultBaseType;Lcom/minotec/arielle/model/types/ResultType;>;>;")]
        internal com.google.common.collect.ImmutableMap.Builder uniqueTypesBuilder;
        [Signature("Ljava/util/HashMap<Lcom/minotec/arielle/model/types/TestAndPresetType;Lcom/google/common/collect/ImmutableBiMap$Builder<Lcom/minotec/arielle/model/types/ResultBaseType;Lcom/minotec/arielle/model/types/ResultType;>;>;")]
        internal HashMap uniqueBuilderByTest;
        [Signature("Lcom/google/common/collect/ImmutableMultimap$Builder<Lcom/minotec/arielle/model/types/TestAndPresetType;Lcom/minotec/arielle/model/types/ResultType;>;")]
        internal com.google.common.collect.ImmutableMultimap.Builder resultTypesByTestBuilder;
        [Signature("Lcom/google/common/collect/ImmutableBiMap$Builder<Ljava/lang/String;Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
        internal com.google.common.collect.ImmutableBiMap.Builder testByJavaNameBuilder;
        [Signature("Lcom/google/common/collect/ImmutableBiMap$Builder<Ljava/lang/String;Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
        internal com.google.common.collect.ImmutableBiMap.Builder testByXmlNameBuilder;
        [Signature("Lcom/google/common/collect/ImmutableBiMap$Builder<Ljava/lang/String;Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
        internal com.google.common.collect.ImmutableBiMap.Builder testByCamelNameBuilder;
        [Signature("Lcom/google/common/collect/ImmutableBiMap$Builder<Ljava/lang/String;Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
        internal com.google.common.collect.ImmutableBiMap.Builder testByShortNameBuilder;
        [Signature("Lcom/google/common/collect/ImmutableMultimap$Builder<Lcom/minotec/arielle/model/types/Product;Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
        internal com.google.common.collect.ImmutableMultimap.Builder testsByProductBuilder;
        [Signature("Lcom/google/common/collect/ImmutableMultimap$Builder<Lcom/minotec/arielle/model/types/BenchmarkTestFamily;Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
        internal com.google.common.collect.ImmutableMultimap.Builder testByFamilyBuilder;
        [Signature("Ljava/util/HashMap<Ljava/lang/String;Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
        internal HashMap testByJavaNameMap;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Ljava/util/HashMap<Ljava/lang/String;Lcom/minotec/arielle/model/types/ResultType;>;")]
        private HashMap resultTypeByJavaConstantNameImmediate;
        private com.minotec.arielle.model.testdb.json.TestDbResultTypeGroupKey testDbResultTypeGroupKey;

        // Passing null starts an empty database; otherwise the earlier database's collections are
        // copied into the new builders and mirrors.
        [LineNumberTable(new byte[]
                             {
                                 159, 186, 232, 39, 107, 139, 107, 107, 107, 107, 107, 107, 107, 139, 107, 107,
                                 107, 107, 107, 139, 107, 235, 70, 167, 102, 114, 146, 114, 145, 114, 114, 146,
                                 146, 146, 114, 145, 146, 114, 114, 114, 146
                             })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbImplBuilder(TestDbImpl oldTestDbImpl)
        {
            loadedFamiliesBuilder = new com.google.common.collect.ImmutableSet.Builder();
            loadedResultTypeResources = new HashSet();
            resultTypeByJavaNameBuilder = new com.google.common.collect.ImmutableBiMap.Builder();
            resultTypeByCamelNameBuilder = new com.google.common.collect.ImmutableBiMap.Builder();
            resultTypeByShortNameBuilder = new com.google.common.collect.ImmutableBiMap.Builder();
            resultTypeByUrlNameBuilder = new com.google.common.collect.ImmutableBiMap.Builder();
            resultTypeByTestAndBaseBuilder = new com.google.common.collect.ImmutableMultimap.Builder();
            uniqueTypesBuilder = new com.google.common.collect.ImmutableMap.Builder();
            uniqueBuilderByTest = new HashMap();
            resultTypesByTestBuilder = new com.google.common.collect.ImmutableMultimap.Builder();
            testByJavaNameBuilder = new com.google.common.collect.ImmutableBiMap.Builder();
            testByXmlNameBuilder = new com.google.common.collect.ImmutableBiMap.Builder();
            testByCamelNameBuilder = new com.google.common.collect.ImmutableBiMap.Builder();
            testByShortNameBuilder = new com.google.common.collect.ImmutableBiMap.Builder();
            // The products index is filled through a list-multimap builder, which keeps repeated
            // product-to-test pairs and their insertion order.
            testsByProductBuilder = new com.google.common.collect.ImmutableListMultimap.Builder();
            testByFamilyBuilder = new com.google.common.collect.ImmutableMultimap.Builder();
            testByJavaNameMap = new HashMap();
            resultTypeByJavaConstantNameImmediate = new HashMap();
            baseTestDb = oldTestDbImpl;
            if (oldTestDbImpl != null)
            {
                // The copy runs only when an earlier database exists; the unique-type builders are
                // not seeded and start empty either way.
                loadedFamiliesBuilder.addAll(oldTestDbImpl.loadedFamilies);
                loadedResultTypeResources.addAll(oldTestDbImpl.loadedResultTypeResources);
                resultTypeByJavaNameBuilder.putAll(oldTestDbImpl.resultTypeByJavaConstantName);
                // The mirror is filled from the same source as the bi-map builder, so lookups in
                // add see result types of the earlier database too.
                resultTypeByJavaConstantNameImmediate.putAll(oldTestDbImpl.resultTypeByJavaConstantName);
                resultTypeByCamelNameBuilder.putAll(oldTestDbImpl.resultTypeByCamelCaseName);
                resultTypeByShortNameBuilder.putAll(oldTestDbImpl.resultTypeByShortName);
                resultTypeByUrlNameBuilder.putAll(oldTestDbImpl.resultTypeByUrlName);
                // The casts give Guava's putAll its Multimap overload, which copies every
                // key-value pair.
                resultTypeByTestAndBaseBuilder.putAll((com.google.common.collect.Multimap) oldTestDbImpl.resultTypeByTestAndBaseType);
                resultTypesByTestBuilder.putAll((com.google.common.collect.Multimap) oldTestDbImpl.resultTypesByTest);
                testByJavaNameBuilder.putAll(oldTestDbImpl.testsByJavaConstantName);
                // Seeding this mirror lets findTestByJavaConstantNameOrNull resolve tests of the
                // earlier database as well as new ones.
                testByJavaNameMap.putAll(oldTestDbImpl.testsByJavaConstantName);
                testByXmlNameBuilder.putAll(oldTestDbImpl.testsByXmlExportName);
                testByCamelNameBuilder.putAll(oldTestDbImpl.testsByCamelCaseName);
                testByShortNameBuilder.putAll(oldTestDbImpl.testsByShortName);
                testsByProductBuilder.putAll((com.google.common.collect.Multimap) oldTestDbImpl.testsByProduct);
                testByFamilyBuilder.putAll((com.google.common.collect.Multimap) oldTestDbImpl.testByFamily);
            }
        }

        // Freezes every builder in turn and passes the results positionally to TestDbImpl; the
        // argument order must match its constructor. Any duplicate-key or duplicate-value failure
        // of a bi-map builder surfaces here, not when the entry was added.
        [LineNumberTable(new byte[]
                             {
                                 27, 108, 140, 108, 108, 109, 109, 109, 141, 109, 109, 109, 109, 109, 141
                             })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TestDbImpl build()
        {
            com.google.common.collect.ImmutableSet immutableSet = loadedFamiliesBuilder.build();
            // The resource names live in a plain HashSet, so they are copied rather than built.
            com.google.common.collect.ImmutableSet immutableSet2 =
                com.google.common.collect.ImmutableSet.copyOf(loadedResultTypeResources);
            com.google.common.collect.ImmutableBiMap immutableBiMap = resultTypeByJavaNameBuilder.build();
            com.google.common.collect.ImmutableBiMap immutableBiMap2 = resultTypeByCamelNameBuilder.build();
            com.google.common.collect.ImmutableBiMap immutableBiMap3 = resultTypeByShortNameBuilder.build();
            com.google.common.collect.ImmutableBiMap immutableBiMap4 = resultTypeByUrlNameBuilder.build();
            com.google.common.collect.ImmutableMultimap immutableMultimap = resultTypeByTestAndBaseBuilder.build();
            com.google.common.collect.ImmutableMultimap immutableMultimap2 = resultTypesByTestBuilder.build();
            com.google.common.collect.ImmutableBiMap immutableBiMap5 = testByJavaNameBuilder.build();
            com.google.common.collect.ImmutableBiMap immutableBiMap6 = testByXmlNameBuilder.build();
            com.google.common.collect.ImmutableBiMap immutableBiMap7 = testByCamelNameBuilder.build();
            com.google.common.collect.ImmutableBiMap immutableBiMap8 = testByShortNameBuilder.build();
            com.google.common.collect.ImmutableMultimap immutableMultimap3 = testsByProductBuilder.build();
            com.google.common.collect.ImmutableMultimap immutableMultimap4 = testByFamilyBuilder.build();
            return new TestDbImpl(immutableSet, immutableSet2, immutableBiMap, immutableBiMap2,
                immutableBiMap3, immutableBiMap4, immutableMultimap, immutableMultimap2, immutableBiMap5,
                immutableBiMap6, immutableBiMap7, immutableBiMap8, immutableMultimap3, immutableMultimap4);
        }

        // Marks a test family as loaded; the mark reaches the result only through build.
        [LineNumberTable(new byte[]
                             {
                                 61, 109
                             })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void markTestFamilyLoaded(com.minotec.arielle.model.types.BenchmarkTestFamily family)
        {
            loadedFamiliesBuilder.add(family);
        }

        // Registers a test under its camel-case, short, java-constant and XML export names, under
        // each of its products and under its family. A type the earlier database reports as loaded
        // is skipped entirely, which keeps its names from being put a second time into the seeded
        // bi-map builders. Only the earlier database is checked, not types added earlier through
        // this builder.
        [LineNumberTable(new byte[]
                             {66, 141, 150, 134, 115, 115, 115, 115, 147, 127, 1, 110, 130, 179})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void addTestAndPresetType(com.minotec.arielle.model.types.TestAndPresetType type)
        {
            if (this.oldTestDbImpl != null && this.oldTestDbImpl.isLoaded(type))
            {
                return;
            }

            // These writes go through the properties below, which return the same builder objects
            // that the constructor filled and build reads.
            this.testByCamelCaseName.put(type.getCamelCaseName(), type);
            this.testByShortName.put(type.getShortName(), type);
            this.testByJavaConstantName.put(type.getJavaConstantName(), type);
            this.testByXmlExportName.put(type.getXmlExportName(), type);
            // Mirrors the java-constant-name entry so it can be looked up before build.
            this.testByJavaConstantNameImmediate.put(type.getJavaConstantName(), type);
            // One entry per product: a test with three products adds three pairs, and one with no
            // products adds none to this index.
            com.google.common.collect.UnmodifiableIterator iterator = type.getProducts().iterator();
            while (iterator.hasNext())
            {
                com.minotec.arielle.model.types.Product product =
                    (com.minotec.arielle.model.types.Product) iterator.next();
                this.testsByProduct.put(product, type);
            }
            this.testByFamily.put(type.getBenchmarkTestFamily(), type);
        }

        // Sets the group whose tests and preset each following add call uses; it stays in force
        // until replaced.
        public void setTestDbResultTypeGroupKey(com.minotec.arielle.model.testdb.json.TestDbResultTypeGroupKey testDbResultTypeGroupKey)
        {
            this.testDbResultTypeGroupKey = testDbResultTypeGroupKey;
        }

        // Resolves a ResultType for the name, then links it to every test of the current group
        // key. On a name's first use a new ResultType is created and put into the four name
        // indexes; a later call with the same name, from this builder or the earlier database,
        // reuses that object and only adds links. For example, adding a name under group A and
        // again under group B yields one ResultType linked to the tests of both groups. Requires
        // setTestDbResultTypeGroupKey to have been called, otherwise reading the group key's tests
        // throws a NullPointerException.
        [LineNumberTable(new byte[]
                             {
                                 95, 142, 151, 104, 187, 137, 110, 110, 115, 115, 243, 71, 127, 9, 122, 110, 153,
                                 109, 110, 146, 190, 101
                             })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void add(string javaConstantName, com.minotec.arielle.model.testdb.json.TestDbResultType testDbResultType)
        {
            com.minotec.arielle.model.types.ResultType orDefault;
            // Reuse leaves the name indexes untouched, which keeps the bi-map builders free of
            // repeated keys for the same name.
            if (this.resultTypeByJavaConstantNameImmediate.containsKey(javaConstantName))
            {
                orDefault =
                    (com.minotec.arielle.model.types.ResultType)
                    this.resultTypeByJavaConstantNameImmediate.get(javaConstantName);
            }
            else
            {
                // Without a camel-case name, the ResultType is built from just the constant name,
                // base type, ordering priority and formatter; the group's preset and the other
                // names are not passed.
                if (testDbResultType.getCamelCaseName() == null)
                {
                    orDefault = new com.minotec.arielle.model.types.ResultType(javaConstantName,
                        testDbResultType.getResultBaseType(), testDbResultType.getOrderingPriority(),
                        testDbResultType.getFormatter());
                }
                else
                {
                    // With a camel-case name, the full constructor also takes the current group
                    // key's preset and the definition's display names.
                    orDefault = constructResultRealType(javaConstantName, testDbResultType);
                }
                // The mirror is written together with the bi-map builders, so a repeat call for
                // this name takes the reuse branch above.
                this.resultTypeByJavaConstantNameImmediate.put(javaConstantName, orDefault);
                this.resultTypeByJavaConstantName.put(javaConstantName, orDefault);
                this.resultTypeByCamelCaseName.put(orDefault.getCamelCaseName(), orDefault);
                this.resultTypeByShortName.put(orDefault.getShortName(), orDefault);
                this.resultTypeByUrlName.put(orDefault.getUrlName(), orDefault);
            }
            // Links are made for each test of the group key current at this call, not for tests of
            // earlier or later group keys.
            com.google.common.collect.UnmodifiableIterator iterator = this.testDbResultTypeGroupKey.getTestAndPresetTypes().iterator();
            while (iterator.hasNext())
            {
                com.minotec.arielle.model.types.TestAndPresetType testAndPresetType =
                    (com.minotec.arielle.model.types.TestAndPresetType) iterator.next();
                // With no earlier database every link is added; otherwise a link the earlier
                // database already holds is skipped, since the seeded multimap builders already
                // carry it.
                if (this.oldTestDbImpl == null || !this.oldTestDbImpl.testContainsResult(
                    orDefault, testAndPresetType))
                {
                    this.resultTypesByTest.put(testAndPresetType, orDefault);
                    // The key pairs the test with the result's base type, so one test can map
                    // several result types sharing a base type.
                    this.resultTypeByTestAndBaseType.put(
                        new BenchmarkTestAndBaseTypeKey(testAndPresetType, orDefault.getResultBaseType()), orDefault);
                    // Only base types marked unique within a single test go into the per-test
                    // bi-map, where each base type maps to at most one result type.
                    if (orDefault.getResultBaseType().isUniqueInSingleTest())
                    {
                        // The per-test builder is created the first time such a result is seen for
                        // that test and reused afterward.
                        if (!this.uniqueResultTypesByBaseTypeTemp.containsKey(testAndPresetType))
                        {
                            this.uniqueResultTypesByBaseTypeTemp.put(testAndPresetType,
                                new com.google.common.collect.ImmutableBiMap.Builder());
                        }
                        ((com.google.common.collect.ImmutableBiMap.Builder)
                            this.uniqueResultTypesByBaseTypeTemp.get(testAndPresetType)).put(
                                orDefault.getResultBaseType(), orDefault);
                    }
                }
            }
        }

        // Records a JSON resource base name as loaded; isAlreadyLoadedResultTypesResource reads
        // this set.
        [LineNumberTable(new byte[] {160, 86, 109})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void markLoadedResultTypesResource(string jsonFileBaseName)
        {
            loadedResultTypeResources.add(jsonFileBaseName);
        }

        // Builds a result type carrying the current group key's preset together with every name
        // and display field of the JSON definition.
        [LineNumberTable(new byte[]
                             {
                                 160, 69, 103, 102, 102, 102, 102, 102, 102, 102, 102
                             })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private com.minotec.arielle.model.types.ResultType constructResultRealType(
            string javaConstantName,
            com.minotec.arielle.model.testdb.json.TestDbResultType testDbResultType)
        {
            return new com.minotec.arielle.model.types.ResultType(javaConstantName,
                this.testDbResultTypeGroupKey.getPreset(), testDbResultType.getXmlExportName(), testDbResultType.getUiName(),
                testDbResultType.getCamelCaseName(), testDbResultType.getResultBaseType(), testDbResultType.getShortName(), testDbResultType.getUrlName(),
                testDbResultType.getOrderingPriority(), testDbResultType.getFormatter());
        }

        // True for names marked through this builder or carried over from the earlier database in
        // the constructor.
        [LineNumberTable(196)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool isAlreadyLoadedResultTypesResource(string jsonFileBaseName)
        {
            return this.loadedResultTypeResources.contains(jsonFileBaseName);
        }

        // Returns the test registered under this java constant name, whether added here or copied
        // from the earlier database; a name not registered gives null from the HashMap.
        [LineNumberTable(205)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public com.minotec.arielle.model.types.TestAndPresetType findTestByJavaConstantNameOrNull(string javaConstantNameString)
        {
            return
                (com.minotec.arielle.model.types.TestAndPresetType)
                (this.testByJavaConstantNameImmediate.get(javaConstantNameString));
        }

        // The earlier database given to the constructor, possibly null; the private setter is the
        // only other way to change it.
        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public TestDbImpl oldTestDbImpl
        {
            [HideFromJava]
            get
            {
                return this.baseTestDb;
            }

            [HideFromJava]
            private set { this.baseTestDb = value; }
        }

        // The properties below expose the live builder objects, so anything put through them by a
        // caller ends up in build's result just like the entries added by this class.
        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableSet.Builder loadedBenchmarkTestFamilies
        {
            [HideFromJava]
            get
            {
                return this.loadedFamiliesBuilder;
            }

            [HideFromJava]
            private set { this.loadedFamiliesBuilder = value; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableBiMap.Builder resultTypeByJavaConstantName
        {
            [HideFromJava]
            get
            {
                return this.resultTypeByJavaNameBuilder;
            }

            [HideFromJava]
            private set { this.resultTypeByJavaNameBuilder = value; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableBiMap.Builder resultTypeByCamelCaseName
        {
            [HideFromJava]
            get
            {
                return this.resultTypeByCamelNameBuilder;
            }

            [HideFromJava]
            private set { this.resultTypeByCamelNameBuilder = value; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableBiMap.Builder resultTypeByShortName
        {
            [HideFromJava]
            get
            {
                return this.resultTypeByShortNameBuilder;
            }

            [HideFromJava]
            private set { this.resultTypeByShortNameBuilder = value; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableBiMap.Builder resultTypeByUrlName
        {
            [HideFromJava]
            get
            {
                return this.resultTypeByUrlNameBuilder;
            }

            [HideFromJava]
            private set { this.resultTypeByUrlNameBuilder = value; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableMultimap.Builder resultTypeByTestAndBaseType
        {
            [HideFromJava]
            get
            {
                return this.resultTypeByTestAndBaseBuilder;
            }

            [HideFromJava]
            private set { this.resultTypeByTestAndBaseBuilder = value; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableMap.Builder uniqueResultTypesByBaseType
        {
            [HideFromJava]
            get
            {
                return this.uniqueTypesBuilder;
            }

            [HideFromJava]
            private set { this.uniqueTypesBuilder = value; }
        }

        // Exposes the on-demand per-test map filled by add, keyed by test with bi-map builders as
        // values.
        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public HashMap uniqueResultTypesByBaseTypeTemp
        {
            [HideFromJava]
            get
            {
                return this.uniqueBuilderByTest;
            }

            [HideFromJava]
            private set { this.uniqueBuilderByTest = value; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableMultimap.Builder resultTypesByTest
        {
            [HideFromJava]
            get
            {
                return this.resultTypesByTestBuilder;
            }

            [HideFromJava]
            private set { this.resultTypesByTestBuilder = value; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableBiMap.Builder testByJavaConstantName
        {
            [HideFromJava]
            get
            {
                return this.testByJavaNameBuilder;
            }

            [HideFromJava]
            private set { this.testByJavaNameBuilder = value; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableBiMap.Builder testByXmlExportName
        {
            [HideFromJava]
            get
            {
                return this.testByXmlNameBuilder;
            }

            [HideFromJava]
            private set { this.testByXmlNameBuilder = value; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableBiMap.Builder testByCamelCaseName
        {
            [HideFromJava]
            get
            {
                return this.testByCamelNameBuilder;
            }

            [HideFromJava]
            private set { this.testByCamelNameBuilder = value; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableBiMap.Builder testByShortName
        {
            [HideFromJava]
            get
            {
                return this.testByShortNameBuilder;
            }

            [HideFromJava]
            private set { this.testByShortNameBuilder = value; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableMultimap.Builder testsByProduct
        {
            [HideFromJava]
            get
            {
                return this.testsByProductBuilder;
            }

            [HideFromJava]
            private set { this.testsByProductBuilder = value; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public com.google.common.collect.ImmutableMultimap.Builder testByFamily
        {
            [HideFromJava]
            get
            {
                return this.testByFamilyBuilder;
            }

            [HideFromJava]
            private set { this.testByFamilyBuilder = value; }
        }

        // Exposes the same HashMap that findTestByJavaConstantNameOrNull reads; an entry put here
        // becomes visible to that lookup immediately.
        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public HashMap testByJavaConstantNameImmediate
        {
            [HideFromJava]
            get
            {
                return this.testByJavaNameMap;
            }

            [HideFromJava]
            private set { this.testByJavaNameMap = value; }
        }
    }
    #endregion
}
