using System.Threading;
using com.minotec.arielle.model.types;
using com.google.common.collect;
using java.lang;
using java.util;
using org.slf4j;
using Exception = java.lang.Exception;
using Thread = System.Threading.Thread;

namespace com.minotec.arielle.model.testdb {

    /// <summary>
    /// TestDB singleton class together with lazy loaders.
    /// 
    /// <p>TestDB loaders are hold TestDB implementation which is {@code testDbImpl} in this class. Right after we replace
    /// implementation with loaded one there is memory barrier preventing memory re-ordering caused by multi-threaded code.
    /// Loaders are threadsafe. None of this methods should be called with uninnitialized or partially loaded db.
    /// 
    /// <p>Only after all data for item is loaded item is placed for clients. So no one sees partially loaded items and
    /// there is no need for synchronization after db is completely loaded.
    /// </summary>
    public sealed class TestDb {
        private static readonly Logger log = LoggerFactory.getLogger(typeof(TestDb));

        /// <summary>
        /// Null until the first successful load. Each load swaps in a complete new instance instead
        /// of changing this one, so readers see either the old or the new catalogue. Only
        /// getLoadedBenchmarkTestFamilies checks for null; every other forwarder dereferences it
        /// directly, so callers must load first.
        /// </summary>
        internal static volatile TestDbImpl testDbImpl = null;

        /// <summary>
        /// Holds the first load failure. Nothing in this class resets it, not even clear(), so one
        /// failure blocks every later load for the life of the process.
        /// </summary>
        private static volatile /*@Nullable*/ Exception fatalError = null;

        /*@Nullable*/
        private static ResultFormatterProvider resultFormatterProvider = null;

        /// <summary>
        /// Gets a ResultType matching parameters. For example for 'Time Spy in Performance Preset' and getOverall
        /// returns result type 'Overall score in Time Spy Performance preset'.
        /// </summary>
        /// <exception cref="ResultTypeNotFoundException">if result not found.</exception>
        /// <param name="testType">test to get selected result type from</param>
        /// <param name="resultLevelType">level of result type to get</param>
        /// <returns> result type with given type and result level</returns>
        public static ResultType getResultTypeByTestAndLevel(TestAndPresetType testType,
            ResultLevelType resultLevelType) {
            return testDbImpl.getResultTypeByTestAndLevel(testType, resultLevelType);
        }

        /// <summary>
        /// Gets TestAndPresetType based on benchmark test family and preset
        /// </summary>
        /// <param name="benchmarkTestFamily"> benchmarkTestFamily</param>
        /// <param name="preset">preset</param>
        /// <returns> First found test with criterias</returns>
        /// <exception cref="TestNotFoundException"> if a match is not found</exception>
        public static TestAndPresetType getTest(BenchmarkTestFamily benchmarkTestFamily,
            Preset preset) {
            return testDbImpl.getTest(benchmarkTestFamily, preset);
        }

        /// <summary>
        /// Gets TestAndPresetType based on benchmarkTestFamily and preset
        /// </summary>
        /// <param name="benchmarkTestFamily">benchmarkTestFamily</param>
        /// <param name="preset">preset</param>
        /// <returns>First found test with criteries or null</returns>
        public static TestAndPresetType findTest(BenchmarkTestFamily benchmarkTestFamily,
            Preset preset) {
            return testDbImpl.findTest(benchmarkTestFamily, preset);
        }

        /// <summary>
        /// Gets TestAndPresetType based on java name which is java eunm name
        /// </summary>
        /// <param name="javaConstantName">javaConstantName</param>
        /// <returns>First found test matching or null</returns>
        public static TestAndPresetType findTestByJavaConstantName(string javaConstantName) {
            return testDbImpl.findTestByJavaConstantName(javaConstantName);
        }

        /// <summary>
        /// Gets ResultType based on test, and result level.
        /// </summary>
        /// <param name="testType">test</param>
        /// <param name="resultLevelType">resultLevelType</param>
        /// <returns>First found resultType with provided criteres or null</returns>
        public static ResultType findResultTypeByTestAndLevel(TestAndPresetType testType,
            ResultLevelType resultLevelType) {
            return testDbImpl.findResultTypeByTestAndLevel(testType, resultLevelType);
        }

        /// <summary>
        /// Gets a ResultType with matching javaConstantName.
        /// </summary>
        /// <param name="javaConstantName">javaConstantName</param>
        /// <returns>First found resultType with provided criteres or null</returns>
        public static ResultType findResultTypeByJavaConstantName(string javaConstantName) {
            return testDbImpl.findResultTypeByJavaConstantName(javaConstantName);
        }

        /// <summary>
        /// Gets a result types for the given test.
        /// </summary>
        /// <param name="testType">testType</param>
        /// <returns>result types or empty collection if no result types for this test exists.</returns>
        public static ImmutableCollection findResultTypes(
            TestAndPresetType testType) {
            return testDbImpl.findResultTypes(testType);
        }

        /// <summary>
        /// This can be called externally to initialize the TestDB.
        /// </summary>
        /// <param name="families">data items to load</param>
        public static void LoadFamilies(Collection families) {
            LoadFamilies(families, null);
        }

        /// <summary>
        /// Gets a ResultType by resultPoints javaConstantName (Enum value name).
        /// </summary>
        /// <param name="javaConstantName">Name of java Enum constant</param>
        /// <returns>result type</returns>
        /// <exception cref="ResultTypeNotFoundException">if result not found.</exception>
        public static ResultType getResultTypeByJavaConstantName(string javaConstantName) {
            return testDbImpl.getResultTypeByJavaConstantName(javaConstantName);
        }

        /// <summary>
        /// Gets a TestAndPresetType based ok javaConstantName (Enum value name)
        /// </summary>
        /// <param name="javaConstantName">A value name solved from Java Helper interface</param>
        /// <returns>test</returns>
        /// <exception cref="TestNotFoundException">if result not found.</exception>
        public static TestAndPresetType getTestByJavaConstantName(string javaConstantName) {
            return testDbImpl.getTestByJavaConstantName(javaConstantName);
        }

        /// <exception cref="RuntimeException"> if an earlier load has failed</exception>
        public static void checkFatalError() {
            // Read the volatile field once, so the null check and the throw use the same
            // exception.
            var fatalError = TestDb.fatalError;
            if (fatalError != null) {
                var errmsg =
                    "TestDb already broken. Throwing old error: " + fatalError.getMessage();
                log.error(errmsg);
                throw new RuntimeException(errmsg, fatalError);
            }
        }

        /// <summary>
        /// Gets all loaded BenchmarkTestFamilies
        /// </summary>
        public static ImmutableSet getLoadedBenchmarkTestFamilies() {
            // Returns an empty set before the first load, so LoadFamilies treats every requested
            // family as missing.
            if (testDbImpl == null) {
                return ImmutableSet.of();
            }
            return testDbImpl.getLoadedBenchmarkTestFamilies();
        }

        /// <summary>
        /// This can be called externally to initialize the TestDB using custom DB Loader
        /// </summary>
        /// <param name="newFamilies">data items to load</param>
        /// <param name="loaderClass">custom db loader class</param>
        public static void LoadFamilies(Collection newFamilies, Class loaderClass) {
            // Check this first, so a catalogue whose load failed refuses new loads instead of
            // building on broken state.
            checkFatalError();
            // A single read of the volatile field for the fast-path check. The field is read again
            // under the lock, and that instance is handed to the loader as the base to extend.
            var implStatus = testDbImpl;
            // Fast path without the lock: if every requested family is already loaded, return. An
            // empty request also returns here once any catalogue exists, because containsAll of an
            // empty collection is true.
            if (implStatus != null && implStatus.getLoadedBenchmarkTestFamilies()
                .containsAll(newFamilies)) {
                log.debug("Data for required items already loaded " + newFamilies +
                          ". Ignoring load request.");
                return;
            }

            //Ok lets be lock mode
            lock (typeof(TestDb)) {
                implStatus = testDbImpl;
                try {
                    long timerBegins = java.lang.System.nanoTime();

                    // Recomputed inside the lock against the currently published catalogue,
                    // because another thread may have loaded some families after the unlocked
                    // check. For example, a request for {A, B} with {A} loaded leaves {B}. Copying
                    // into a set also drops duplicate families.
                    var itemsToLoad = ImmutableSet.copyOf(
                        Sets.difference(ImmutableSet.copyOf(newFamilies),
                            getLoadedBenchmarkTestFamilies()));

                    //Skip Impl reset and reindexing if all data is already loaded
                    if (itemsToLoad.size() > 0) {
                        AbstractTestDbLoader loader;
                        if (loaderClass == null) {
                            // The default loader starts from the existing catalogue and is given
                            // only the missing families.
                            loader = new TestDbLoaderFromJson(implStatus, itemsToLoad);
                        }
                        else {
                            // A custom loader is created through its no-argument constructor, then
                            // given the families and the existing indices. A failure here is
                            // handled by the catch below like any other load failure.
                            loader =
                                (AbstractTestDbLoader) loaderClass.newInstance();
                            loader.setNewFamilies(itemsToLoad);
                            //optimises load of only missing tests and result types
                            loader.setOldTestDbIndices(implStatus);
                        }
                        // This single assignment publishes the new catalogue. If the loader throws
                        // first, the previous instance stays published and readable, but the
                        // failure is still recorded below and blocks further loads.
                        testDbImpl = loader.getTestDbImpl();

                        // Barrier after publishing, as described in the class summary.
                        Thread.MemoryBarrier();
                        long timerElapsed = java.lang.System.nanoTime() - timerBegins;
                        // Truncates toward zero. For example, 1,999,999 ns is logged as 1 ms.
                        var loadTimeToMs = java.util.concurrent.TimeUnit.
                            MILLISECONDS.convert(timerElapsed,
                                java.util.concurrent.TimeUnit.NANOSECONDS);
                        // Boxed to a Java Long for the SLF4J argument array.
                        log.trace("TestDb loader used {}ms loading {}", Long.valueOf(loadTimeToMs),
                            itemsToLoad);
                    }
                }
                catch (Exception e) {
                    //Ups something went so worng that this TestDb instance is totally useless
                    if (TestDb.fatalError == null) {
                        // Only the first failure is kept. Later failures are still rethrown, but
                        // checkFatalError reports the first one.
                        TestDb.fatalError = e;
                        Thread.MemoryBarrier();
                    }
                    // Wrapped as an unchecked RuntimeException, so the caller sees the same
                    // exception type for any load failure.
                    throw new RuntimeException(e);
                }
            }
        }

        /// <summary>
        /// Gets Tests from this ResultType
        /// </summary>
        /// <param name="resultType">resultType</param>
        /// <returns>immutable collection of Tests</returns>
        public static ImmutableCollection getTests(ResultType resultType) {
            return testDbImpl.getTests(resultType);
        }

        /// <summary>
        /// Gets a matching result type.
        /// </summary>
        /// <param name="testType"> test</param>
        /// <param name="baseType">baseType</param>
        /// <returns>result type</returns>
        /// <exception cref="ResultTypeNotFoundException">if result not found.</exception>
        public static ResultType getResultTypeByTestAndBaseType(TestAndPresetType testType,
            ResultBaseType baseType) {
            return testDbImpl.getResultTypeByTestAndBaseType(testType, baseType);
        }

        /// <summary>
        /// Maps a score onto the equivalent score of targetTest. targetTest's family must be one of
        /// the families of the tests that own inputScore.
        /// </summary>
        public static ResultType changePreset(
            TestAndPresetType targetTest, ResultType inputScore) {
            ImmutableList families =
                TestTypeUtil.getFamilies(getTests(inputScore));
            Preset preset = targetTest.getPreset();

            if (!families.contains(targetTest.getBenchmarkTestFamily())) {
                var msg = "ResultType " + inputScore + " does not belong to test: " +
                          targetTest + ". Possible tests:" + families;
                throw new IllegalArgumentException(msg);
            }

            // Checked before the custom-preset rule below, so any custom score paired with any
            // custom test is returned unchanged.
            if (targetTest.isCustom() && inputScore.isCustom()) {
                //custom score can be matched with any custom test
                return inputScore;
            }

            // A custom target preset is rejected for a score that does not require a custom
            // preset.
            if (!inputScore.isCustomPresetRequired() && preset.isCustom()) {
                var msg = "Input ResultType " + inputScore +
                          " should not have corresponding custom preset, but " + targetTest + " was requested.";
                throw new IllegalArgumentException(msg);
            }

            // Presets are compared by reference. When the preset already matches, no lookup is
            // done and the input is returned.
            if (inputScore.getPreset() == preset) {
                return inputScore;
            }
            // Otherwise the result with the same base type is looked up in the target test. This
            // throws ResultTypeNotFoundException when that test has no such result.
            return getResultTypeByTestAndBaseType(targetTest, inputScore.getResultBaseType());
        }

        public static ResultType changePreset(ResultType sourceResultType, Preset preset) {
            // First finds the test for the score in the target preset, then applies the checks of
            // the overload above.
            return changePreset(testDbImpl.changePreset(sourceResultType, preset),
                sourceResultType);
        }

        /// <summary>
        /// Clears the database
        /// </summary>
        /// <remarks>
        /// Should be only used if there is almost surely no other thread using old database instance.
        /// Except for unit testing.
        /// </remarks>
        public static void clear() {
            lock (typeof(TestDb)) {
                log.warn("TestDB cleared! (see javadoc)");
                // Resets to an empty catalogue rather than null, so later calls go through an
                // instance and LoadFamilies builds from empty. fatalError is left as it is.
                testDbImpl = TestDbLoaderFromJson.EmptyTestDb;
                Thread.MemoryBarrier();
            }
        }

        /// <summary>
        /// Loads all BenchmarkTestFamilies
        /// </summary>
        public static void loadAllBenchmarkTests() {
            // Only the families not already present are actually loaded.
            LoadFamilies(ImmutableSet.copyOf(BenchmarkTestFamily.values()));
        }

        /// <summary>
        /// Loads given BenchmarkTestFamily.
        /// </summary>
        public static void LoadFamily(BenchmarkTestFamily single) {
            LoadFamilies(ImmutableSet.of(single));
        }

        /// <summary>
        /// Loads given BenchmarkTestFamily
        /// </summary>
        /// <param name="single">Benchmark test family to load</param>
        /// <param name="loaderClass">Loader class to be used</param>
        public static void LoadFamily(BenchmarkTestFamily single, Class loaderClass) {
            LoadFamilies(ImmutableSet.of(single), loaderClass);
        }

        /// <summary>
        /// Injects provider for TestAndPresetType localized formatters.
        /// </summary>
        public static void injectFormatterProvider(
            ResultFormatterProvider /*@Nullable*/ provider) {
            resultFormatterProvider = provider;
        }

        /// <summary>
        /// Gets provider of TestAndPresetType localized formatters.
        /// </summary>
        public static ResultFormatterProvider getResultFormatterProvider() {
            return resultFormatterProvider;
        }

        public static ImmutableSet getTestFamilies(
            ResultType resultType) {
            var builder = new ImmutableSet.Builder();
            // Several tests can share a family; the set keeps each family once.
            foreach (TestAndPresetType testAndPresetType in testDbImpl.getTests(resultType)) {
                builder.add(testAndPresetType.getBenchmarkTestFamily());
            }
            return builder.build();
        }

        /// <summary>
        /// Gets tests for the result type.
        /// </summary>
        public static ImmutableCollection findTests(ResultType resultType) {
            return testDbImpl.findTests(resultType);
        }

        public static ImmutableCollection getResultTypes() {
            return testDbImpl.getResultTypes();
        }

        public static int testTypesSize() {
            return testDbImpl.testTypesSize();
        }

        /// <summary>
        /// Get amount or result types in the database.
        /// </summary>
        public static int resultTypesSize() {
            return testDbImpl.resultTypesSize();
        }

        public static ImmutableSet getTests() {
            return testDbImpl.getTests();
        }

        /// <summary>
        /// Gets TestAndPresetType based on camel case name
        /// </summary>
        /// <returns>First found test matching or null</returns>
        public static TestAndPresetType findTestByCamelCaseName(
            string camelCaseName) {
            return testDbImpl.findTestByCamelCaseName(camelCaseName);
        }

        /// <summary>
        /// Gets TestAndPresetType based on camel case name.
        /// </summary>
        /// <returns>test</returns>
        /// <exception cref="TestNotFoundException"> if result not found.</exception>
        public static TestAndPresetType getTestByCamelCaseName(string camelCaseName) {
            return testDbImpl.getTestByCamelCaseName(camelCaseName);
        }

        public static TestAndPresetType findTestByShortName(
            string testShortName) {
            return testDbImpl.findTestByShortName(testShortName);
        }

        /// <summary>
        /// Gets TestAndPresetType based on test short name.
        /// </summary>
        /// <returns>test</returns>
        /// <exception cref="TestNotFoundException"> if test not found.</exception>
        public static TestAndPresetType getTestByShortName(string testShortName) {
            return testDbImpl.getTestByShortName(testShortName);
        }

        /// <summary>
        /// Gets tests for this product.
        /// </summary>
        /// <param name="product">product</param>
        /// <returns>collection of matching tests. never null and may be empty</returns>
        public static ImmutableCollection getTestsByProduct(Product product) {
            return testDbImpl.getTestsByProduct(product);
        }

        /// <summary>
        /// Gets tests by family.
        /// </summary>
        /// <param name="benchmarkTestFamily">family</param>
        public static ImmutableCollection getTestsByFamily(
            BenchmarkTestFamily benchmarkTestFamily) {
            return testDbImpl.getTestsByFamily(benchmarkTestFamily);
        }

        public static ImmutableCollection findComplementaryTestBaseTests(
            TestAndPresetType testAndPresetType) {
            return testDbImpl.findComplementaryTestBaseTests(testAndPresetType);
        }

        /// <summary>
        /// Gets test with same benchmarkTestFamily and different preset.
        /// </summary>
        /// <param name="testType">testType</param>
        /// <param name="preset">new preset</param>
        /// <returns>test</returns>
        public static TestAndPresetType changeTestPreset(
            TestAndPresetType testType, Preset preset) {
            return testDbImpl.changePreset(testType, preset);
        }

        public static ImmutableSet findComplementaryTests(
            TestAndPresetType baseTest) {
            return testDbImpl.findComplementaryTests(baseTest);
        }

        public static TestAndPresetType changePreset(
            TestAndPresetType sourceTestType, Preset targetPreset) {
            return testDbImpl.changePreset(sourceTestType, targetPreset);
        }

        public static ImmutableCollection findTestsByFamily(
            BenchmarkTestFamily benchmarkTestFamily) {
            return testDbImpl.findTestsByFamily(benchmarkTestFamily);
        }

        public static ImmutableCollection getTestsByResultType(
            ResultType resultType) {
            return testDbImpl.getTestsByResultType(resultType);
        }

        public static ResultType findResultTypeByCamelCaseName(
            string camelCaseName) {
            return testDbImpl.findResultTypeByCamelCaseName(camelCaseName);
        }

        /// <summary>
        /// Gets ResultType by camel case name.
        /// </summary>
        public static ResultType getResultTypeByCamelCaseName(string camelCaseName) {
            return testDbImpl.getResultTypeByCamelCaseName(camelCaseName);
        }

        /// <summary>
        /// Selects first TestAndPresetType of ResultType.
        /// </summary>
        /// <remarks>
        /// May be only used when single TAPT is needed and multiple are not available.
        /// </remarks>
        public static TestAndPresetType pickSingleTestAndPreseType(ResultType resultType) {
            // Uses the collection's iteration order. On an empty collection, next() throws instead
            // of returning null.
            return (TestAndPresetType) getTests(resultType).iterator().next();
        }

        /// <summary>
        /// Gets same ResultType in the custom preset. Accepts both built-in and custom tests/scores.
        /// </summary>
        public static ResultType changePresetToCustom(ResultType sourceResultType) {
            // Goes through changePreset(ResultType, Preset), so the same family and custom-preset
            // checks apply.
            return changePreset(sourceResultType, Preset.CustomPreset);
        }

        /// <summary>
        /// Gets underlying DB impl object.
        /// </summary>
        internal static TestDbImpl getUnderlyingDbImpl() {
            return testDbImpl;
        }

        /// <summary>
        /// Gets ResultTypes for test and result levels.
        /// </summary>
        public static ImmutableSet getResultTypesByTestAndLevels(
            TestAndPresetType testType,
            Collection resultLevelTypes) {
            return testDbImpl.getResultTypesByTestAndLevel(testType, resultLevelTypes);
        }

        /// <summary>
        /// Checks if given test has a dependency.
        /// </summary>
        /// <returns> whether subsystem is a dependency for test (benchmark) </returns>
        public static bool isDependentOn(TestAndPresetType testType,
            ResultTargetSubsystem subsystem) {
            // Throws when the test has no overall result, instead of returning false.
            ResultType overallScore = getResultTypeByTestAndLevel(testType, ResultLevelType.OverallInstance);
            return overallScore.getTargetSubsystem().contains(subsystem);
        }

        /// <summary>
        /// Gets tests from single product.
        /// </summary>
        public static ImmutableCollection findTestsByProduct(
            Product product) {
            return testDbImpl.findTestsByProduct(product);
        }

        public static ImmutableCollection findProductsByTest(
            TestAndPresetType testType) {
            return testDbImpl.findProductsByTest(testType);
        }

        /// <summary>
        /// Gets ResultType by short name.
        /// </summary>
        /// <returns>ResultType</returns>
        public static ResultType getResultTypeByShortName(string shortName) {
            return testDbImpl.getResultTypeByShortName(shortName);
        }

        /// <summary>
        /// Checks that testAndPresetType has distinct base types for result types.
        /// </summary>
        public static void ensureResultTypesUniqueByTestAndBaseType(
            TestAndPresetType testAndPresetType) {
            testDbImpl.ensureResultTypesUniqueByTestAndBaseType(testAndPresetType);
        }

        /// <summary>
        /// Gets result types defined with provided test types.
        /// </summary>
        public static ImmutableSet getResultTypesByTests(
            Collection tests) {
            return testDbImpl.getResultTypesByTests(tests);
        }

        /// <summary>
        /// Gets test for XML export
        /// </summary>
        public static TestAndPresetType getTestByXmlExportName(string testXmlExportName) {
            return testDbImpl.getTestByXmlExportName(testXmlExportName);
        }
    }

}
