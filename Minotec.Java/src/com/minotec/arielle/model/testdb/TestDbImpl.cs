/*
 * Answers lookups over a read-only set of benchmark tests (TestAndPresetType) and their result
 * types. All of it is held in immutable Guava maps and multimaps that the internal constructor
 * receives ready-built. Tests can be found by several name keys, by product, by family and by
 * result type. Result types can be found by name keys, by test, and by test plus base type or
 * level. Methods named get* throw TestDbItemNotFoundException or IllegalArgumentException when
 * nothing matches, while most find* methods return an unknown placeholder or an empty collection.
 * changePreset and both complementary-test searches all run through findTest, which runs through
 * getTestsByFamily.
 */
using System;
using com.google.common;

namespace com.minotec.arielle.model.testdb
{
	/// <summary>
	/// Within this class, loadedFamilies is the only field assigned outside the constructor,
	/// through the private property setter; every other map is set once when the instance is built.
	/// </summary>
	public sealed class TestDbImpl : global::java.lang.Object
	{
		/// <summary>
		/// Arguments are stored by position: a to n fill the fields in declaration order, except
		/// that h is used twice. It becomes resultTypesByTest and, inverted, testsByResultType, so
		/// the caller never supplies the reverse multimap and both directions always agree.
		/// </summary>
		internal TestDbImpl(com.google.common.collect.ImmutableSet a, com.google.common.collect.ImmutableSet b, com.google.common.collect.ImmutableBiMap c, com.google.common.collect.ImmutableBiMap d, com.google.common.collect.ImmutableBiMap e, com.google.common.collect.ImmutableBiMap f, com.google.common.collect.ImmutableMultimap g, com.google.common.collect.ImmutableMultimap h, com.google.common.collect.ImmutableBiMap i, com.google.common.collect.ImmutableBiMap j, com.google.common.collect.ImmutableBiMap k, com.google.common.collect.ImmutableBiMap l, com.google.common.collect.ImmutableMultimap m, com.google.common.collect.ImmutableMultimap n)
		{
			this.loadedFamilies = a;
			this.loadedResultTypeResources = b;
			this.resultTypeByJavaConstantName = c;
			this.resultTypeByCamelCaseName = d;
			this.resultTypeByShortName = e;
			this.resultTypeByUrlName = f;
			this.resultTypeByTestAndBaseType = g;
			this.resultTypesByTest = h;
			// inverse() swaps keys and values, so a pair (test T, result R) in h becomes (R, T); a
			// result type listed under two tests maps back to both of them.
			this.testsByResultType = h.inverse();
			this.testsByJavaConstantName = i;
			this.testsByXmlExportName = j;
			this.testsByCamelCaseName = k;
			this.testsByShortName = l;
			this.testsByProduct = m;
			this.testByFamily = n;
		}

		/// <summary>
		/// True when the test's family is among the loaded families; it does not check that this
		/// particular test exists.
		/// </summary>
		public bool isLoaded(global::com.minotec.arielle.model.types.TestAndPresetType type)
		{
			return this.loadedFamilies.contains(type.getBenchmarkTestFamily());
		}

		/// <summary>
		/// Checks the exact pair in the test-to-results multimap. The arguments come result first,
		/// test second, while the multimap is keyed by the test.
		/// </summary>
		public bool testContainsResult(global::com.minotec.arielle.model.types.ResultType resultType, global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType)
		{
			return this.resultTypesByTest.containsEntry(testAndPresetType, resultType);
		}

		public com.google.common.collect.ImmutableSet getLoadedBenchmarkTestFamilies()
		{
			return this.loadedFamilies;
		}

		/// <summary>
		/// Strict form of findTests: it throws when the result type has no tests, because the
		/// multimap get alone would return an empty collection rather than null.
		/// </summary>
		public com.google.common.collect.ImmutableCollection getTests(global::com.minotec.arielle.model.types.ResultType resultType)
		{
			if (!this.testsByResultType.containsKey(resultType))
			{
				string text = new java.lang.StringBuilder().append("Tests for result type not found. Is correct section of TestDb loaded? resultType:").append(resultType).toString();
				throw new global::com.minotec.arielle.model.testdb.TestDbItemNotFoundException(text);
			}
			return this.testsByResultType.get(resultType);
		}

		/// <summary>
		/// Returns an empty collection, not null, for a result type that is absent.
		/// </summary>
		public com.google.common.collect.ImmutableCollection findTests(global::com.minotec.arielle.model.types.ResultType resultType)
		{
			return this.testsByResultType.get(resultType);
		}

		/// <summary>
		/// The containsKey check runs before get so that a missing name raises
		/// TestDbItemNotFoundException with the name in the message.
		/// </summary>
		public com.minotec.arielle.model.types.ResultType getResultTypeByJavaConstantName(string javaConstantName)
		{
			if (!this.resultTypeByJavaConstantName.containsKey(javaConstantName))
			{
				string text = new java.lang.StringBuilder().append("ResultType with javaConstantName ").append(javaConstantName).append(" not found! TestDb.load needed?").toString();
				throw new global::com.minotec.arielle.model.testdb.TestDbItemNotFoundException(text);
			}
			return (global::com.minotec.arielle.model.types.ResultType)this.resultTypeByJavaConstantName.get(javaConstantName);
		}

		/// <summary>
		/// Lenient twin of the method above: a missing name yields the unknown result type, which
		/// comes from the static TestDb lookup rather than this instance's map.
		/// </summary>
		public com.minotec.arielle.model.types.ResultType findResultTypeByJavaConstantName(string javaConstantName)
		{
			if (!this.resultTypeByJavaConstantName.containsKey(javaConstantName))
			{
				return this.getUnknownResultType();
			}
			return (global::com.minotec.arielle.model.types.ResultType)this.resultTypeByJavaConstantName.get(javaConstantName);
		}

		/// <summary>
		/// Values of the constant-name bimap act as the full list of result types, so a result type
		/// absent from that map is not listed here even if another map holds it.
		/// </summary>
		public com.google.common.collect.ImmutableCollection getResultTypes()
		{
			return this.resultTypeByJavaConstantName.values();
		}

		/// <summary>
		/// Both counts come from the constant-name bimaps, whose values are unique, so each entry
		/// there is counted once.
		/// </summary>
		public int testTypesSize()
		{
			return this.testsByJavaConstantName.size();
		}

		public int resultTypesSize()
		{
			return this.resultTypeByJavaConstantName.size();
		}

		public com.google.common.collect.ImmutableSet getTests()
		{
			// Copies the camel-case bimap's values into a new set on each call; bimap values are
			// unique, so the set has one entry per camel-case name.
			return com.google.common.collect.ImmutableSet.copyOf((java.util.Collection)this.testsByCamelCaseName.values());
		}

		/// <summary>
		/// Scans the family's tests and returns the first whose preset is the same object as the
		/// given one (reference comparison with ==). An unloaded family makes getTestsByFamily
		/// throw, and a missing preset returns the unknown test. Because getUnknownTest itself
		/// calls getTest, this method still throws when the unknown family and preset are not
		/// loaded.
		/// </summary>
		public global::com.minotec.arielle.model.types.TestAndPresetType findTest(com.minotec.arielle.model.types.BenchmarkTestFamily benchmarkTestFamily, global::com.minotec.arielle.model.types.Preset preset)
		{
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = this.getTestsByFamily(benchmarkTestFamily).iterator();
			while (unmodifiableIterator.hasNext())
			{
				global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType = (global::com.minotec.arielle.model.types.TestAndPresetType)unmodifiableIterator.next();
				if (testAndPresetType.getPreset() == preset)
				{
					return testAndPresetType;
				}
			}
			return this.getUnknownTest();
		}

		/// <summary>
		/// Same scan as findTest, but a family without the preset raises
		/// TestDbItemNotFoundException instead of falling back to the unknown test.
		/// </summary>
		public com.minotec.arielle.model.types.TestAndPresetType getTest(com.minotec.arielle.model.types.BenchmarkTestFamily benchmarkTestFamily, com.minotec.arielle.model.types.Preset preset)
		{
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = this.getTestsByFamily(benchmarkTestFamily).iterator();
			while (unmodifiableIterator.hasNext())
			{
				global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType = (global::com.minotec.arielle.model.types.TestAndPresetType)unmodifiableIterator.next();
				if (testAndPresetType.getPreset() == preset)
				{
					return testAndPresetType;
				}
			}
			string text = new java.lang.StringBuilder().append("TestAndPresetType not found (family found, but preset missing). Is TestDb json up to date? family:").append(benchmarkTestFamily).append(" preset:").append(preset).toString();
			throw new global::com.minotec.arielle.model.testdb.TestDbItemNotFoundException(text);
		}

		/// <summary>
		/// Lenient lookup by camel-case name with getTestByCamelCaseName as its throwing twin; the
		/// same pair pattern repeats for short name and Java constant name.
		/// </summary>
		public com.minotec.arielle.model.types.TestAndPresetType findTestByCamelCaseName(string camelCaseName)
		{
			if (!this.testsByCamelCaseName.containsKey(camelCaseName))
			{
				return this.getUnknownTest();
			}
			return (global::com.minotec.arielle.model.types.TestAndPresetType)this.testsByCamelCaseName.get(camelCaseName);
		}

		public com.minotec.arielle.model.types.TestAndPresetType getTestByCamelCaseName(string camelCaseName)
		{
			if (!this.testsByCamelCaseName.containsKey(camelCaseName))
			{
				string text = new java.lang.StringBuilder().append("TestAndPresetType not found. Did you load correct TestDb? camelCaseName:").append(camelCaseName).toString();
				throw new global::com.minotec.arielle.model.testdb.TestDbItemNotFoundException(text);
			}
			return (global::com.minotec.arielle.model.types.TestAndPresetType)this.testsByCamelCaseName.get(camelCaseName);
		}

		public com.minotec.arielle.model.types.TestAndPresetType findTestByShortName(string testShortName)
		{
			if (!this.testsByShortName.containsKey(testShortName))
			{
				return this.getUnknownTest();
			}
			return (global::com.minotec.arielle.model.types.TestAndPresetType)this.testsByShortName.get(testShortName);
		}

		public com.minotec.arielle.model.types.TestAndPresetType getTestByShortName(string testShortName)
		{
			if (!this.testsByShortName.containsKey(testShortName))
			{
				string text = new java.lang.StringBuilder().append("TestAndPresetType not found. Did you load correct TestDb? shortName:").append(testShortName).toString();
				throw new global::com.minotec.arielle.model.testdb.TestDbItemNotFoundException(text);
			}
			return (global::com.minotec.arielle.model.types.TestAndPresetType)this.testsByShortName.get(testShortName);
		}

		/// <summary>
		/// Throws when the product has no tests, whereas findTestsByProduct returns an empty
		/// collection in that case.
		/// </summary>
		public com.google.common.collect.ImmutableCollection getTestsByProduct(global::com.minotec.arielle.model.types.Product product)
		{
			if (!this.testsByProduct.containsKey(product))
			{
				string text = new java.lang.StringBuilder().append("TestAndPresetTypes not found. Did you load correct TestDb? product:").append(product).toString();
				throw new global::com.minotec.arielle.model.testdb.TestDbItemNotFoundException(text);
			}
			return this.testsByProduct.get(product);
		}

		/// <summary>
		/// Three outcomes: a family present in testByFamily returns its tests, a loaded family with
		/// no entries returns an empty set, and an unloaded family throws. Example: loaded family F
		/// with no tests gives ImmutableSet.of(), while unloaded family G raises
		/// TestDbItemNotFoundException.
		/// </summary>
		public com.google.common.collect.ImmutableCollection getTestsByFamily(global::com.minotec.arielle.model.types.BenchmarkTestFamily benchmarkTestFamily)
		{
			if (!this.testByFamily.containsKey(benchmarkTestFamily))
			{
				if (!this.loadedFamilies.contains(benchmarkTestFamily))
				{
					string text = new java.lang.StringBuilder().append("TestAndPresetType not found. Did you load correct TestDb? benchmarkTestFamily:").append(benchmarkTestFamily).toString();
					throw new global::com.minotec.arielle.model.testdb.TestDbItemNotFoundException(text);
				}
				return com.google.common.collect.ImmutableSet.of();
			}
			return this.testByFamily.get(benchmarkTestFamily);
		}

		/// <summary>
		/// For each family that BenchmarkTestFamily.findComplementaryTestBaseTests lists, it looks
		/// up the test with the same preset and keeps it unless it is unknown. Example: test in
		/// family F with preset P, where F1 and F2 are listed. If only F1 has P, the result holds
		/// just the F1 test.
		/// </summary>
		public com.google.common.collect.ImmutableSet findComplementaryTestBaseTests(global::com.minotec.arielle.model.types.TestAndPresetType test)
		{
			global::com.minotec.arielle.model.types.Preset preset = test.getPreset();
			global::com.minotec.arielle.model.types.BenchmarkTestFamily benchmarkTestFamily = test.getBenchmarkTestFamily();
			global::com.google.common.collect.ImmutableSet.Builder builder = new global::com.google.common.collect.ImmutableSet.Builder();
			global::com.google.common.collect.ImmutableSet complementaryTestBaseTests = global::com.minotec.arielle.model.types.BenchmarkTestFamily.findComplementaryTestBaseTests(benchmarkTestFamily);
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = complementaryTestBaseTests.iterator();
			while (unmodifiableIterator.hasNext())
			{
				global::com.minotec.arielle.model.types.BenchmarkTestFamily benchmarkTestFamily2 = (global::com.minotec.arielle.model.types.BenchmarkTestFamily)unmodifiableIterator.next();
				global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType = this.findTest(benchmarkTestFamily2, preset);
				// Filters by isUnknown(), whereas findComplementaryTests filters by identity with
				// the unknown test.
				if (!testAndPresetType.isUnknown())
				{
					builder.add(testAndPresetType);
				}
			}
			return builder.build();
		}

		public com.minotec.arielle.model.types.TestAndPresetType getTestByJavaConstantName(string javaConstantName)
		{
			if (!this.testsByJavaConstantName.containsKey(javaConstantName))
			{
				string text = new java.lang.StringBuilder().append("TestAndPresetType '").append(javaConstantName).append("' not found. Is TestDb json up to date? Is correct section of TestDb loaded? javaConstantName:").append(javaConstantName).toString();
				throw new global::com.minotec.arielle.model.testdb.TestDbItemNotFoundException(text);
			}
			return (global::com.minotec.arielle.model.types.TestAndPresetType)this.testsByJavaConstantName.get(javaConstantName);
		}

		public com.minotec.arielle.model.types.TestAndPresetType findTestByJavaConstantName(string javaConstantName)
		{
			if (!this.testsByJavaConstantName.containsKey(javaConstantName))
			{
				return this.getUnknownTest();
			}
			return (global::com.minotec.arielle.model.types.TestAndPresetType)this.testsByJavaConstantName.get(javaConstantName);
		}

		/// <summary>
		/// Keeps the family and swaps the preset; the result is the unknown test when the family
		/// has no test with targetPreset.
		/// </summary>
		public com.minotec.arielle.model.types.TestAndPresetType changePreset(global::com.minotec.arielle.model.types.TestAndPresetType sourceTestType, global::com.minotec.arielle.model.types.Preset targetPreset)
		{
			return this.findTest(sourceTestType.getBenchmarkTestFamily(), targetPreset);
		}

		/// <summary>
		/// Same shape as findComplementaryTestBaseTests, but the family list comes from
		/// BenchmarkTestFamily.findComplementaryTests. The unknown test is fetched once before the
		/// loop, and each candidate is compared with it by reference.
		/// </summary>
		public com.google.common.collect.ImmutableSet findComplementaryTests(global::com.minotec.arielle.model.types.TestAndPresetType leafTest)
		{
			global::com.google.common.collect.ImmutableSet.Builder builder = new global::com.google.common.collect.ImmutableSet.Builder();
			global::com.google.common.collect.ImmutableSet complementaryTests = global::com.minotec.arielle.model.types.BenchmarkTestFamily.findComplementaryTests(leafTest.getBenchmarkTestFamily());
			global::com.minotec.arielle.model.types.TestAndPresetType unknownTest = this.getUnknownTest();
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = complementaryTests.iterator();
			while (unmodifiableIterator.hasNext())
			{
				global::com.minotec.arielle.model.types.BenchmarkTestFamily benchmarkTestFamily = (global::com.minotec.arielle.model.types.BenchmarkTestFamily)unmodifiableIterator.next();
				global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType = this.findTest(benchmarkTestFamily, leafTest.getPreset());
				if (testAndPresetType != unknownTest)
				{
					builder.add(testAndPresetType);
				}
			}
			return builder.build();
		}

		/// <summary>
		/// Returns an empty collection for a missing family, without the loaded-family check that
		/// getTestsByFamily makes.
		/// </summary>
		public com.google.common.collect.ImmutableCollection findTestsByFamily(global::com.minotec.arielle.model.types.BenchmarkTestFamily benchmarkTestFamily)
		{
			return this.testByFamily.get(benchmarkTestFamily);
		}

		/// <summary>
		/// Lenient: an absent test yields an empty collection; getResultTypes is the throwing form.
		/// </summary>
		public com.google.common.collect.ImmutableCollection findResultTypes(global::com.minotec.arielle.model.types.TestAndPresetType test)
		{
			return this.resultTypesByTest.get(test);
		}

		/// <summary>
		/// Same lookup as findTests, so an absent result type gives an empty collection.
		/// </summary>
		public com.google.common.collect.ImmutableCollection getTestsByResultType(global::com.minotec.arielle.model.types.ResultType resultType)
		{
			return this.testsByResultType.get(resultType);
		}

		public com.minotec.arielle.model.types.ResultType findResultTypeByCamelCaseName(string camelCaseName)
		{
			if (this.resultTypeByCamelCaseName.containsKey(camelCaseName))
			{
				return (global::com.minotec.arielle.model.types.ResultType)this.resultTypeByCamelCaseName.get(camelCaseName);
			}
			return this.getUnknownResultType();
		}

		/// <summary>
		/// Throwing twin of findResultTypeByCamelCaseName.
		/// </summary>
		public com.minotec.arielle.model.types.ResultType getResultTypeByCamelCaseName(string camelCaseName)
		{
			if (this.resultTypeByCamelCaseName.containsKey(camelCaseName))
			{
				return (global::com.minotec.arielle.model.types.ResultType)this.resultTypeByCamelCaseName.get(camelCaseName);
			}
			string text = new java.lang.StringBuilder().append("ResultType with camelCaseName ").append(camelCaseName).append(" not found! TestDb.load needed?").toString();
			throw new global::com.minotec.arielle.model.testdb.TestDbItemNotFoundException(text);
		}

		/// <summary>
		/// The key is built before the precondition so the error message can show it. checkArgument
		/// throws IllegalArgumentException when the base type is not flagged unique within one
		/// test. After that, zero or several matches raise IllegalArgumentException (not
		/// TestDbItemNotFoundException), and exactly one match is returned.
		/// </summary>
		public com.minotec.arielle.model.types.ResultType getResultTypeByTestAndBaseType(global::com.minotec.arielle.model.types.TestAndPresetType testType, global::com.minotec.arielle.model.types.ResultBaseType baseType)
		{
			global::com.minotec.arielle.model.testdb.BenchmarkTestAndBaseTypeKey benchmarkTestAndBaseTypeKey = new global::com.minotec.arielle.model.testdb.BenchmarkTestAndBaseTypeKey(testType, baseType);
			com.google.common.@base.Preconditions.checkArgument(baseType.isUniqueInSingleTest(), "ResultBaseType %s does not support looking up single ResultType in a test by base type. Search key: %s", new object[]
			{
				baseType,
				benchmarkTestAndBaseTypeKey
			});
			com.google.common.collect.ImmutableCollection immutableCollection = this.resultTypeByTestAndBaseType.get(benchmarkTestAndBaseTypeKey);
			if (immutableCollection.size() == 0)
			{
				string text = new java.lang.StringBuilder().append("Nothing found for search ").append(benchmarkTestAndBaseTypeKey).append(". TestDb.load needed?").toString();
				throw new java.lang.IllegalArgumentException(text);
			}
			if (immutableCollection.size() == 1)
			{
				return (global::com.minotec.arielle.model.types.ResultType)immutableCollection.iterator().next();
			}
			// Several matches here mean the stored data contradicts the isUniqueInSingleTest flag
			// checked above.
			string text2 = new java.lang.StringBuilder().append("Database data is broken. baseType.isUniqueInSingleTest() true, but multiple result types found for test and result base type combo: ").append(benchmarkTestAndBaseTypeKey).append(immutableCollection).toString();
			throw new java.lang.IllegalArgumentException(text2);
		}

		/// <summary>
		/// Starts from every test containing the result type and returns the first one whose family
		/// has a test with targetPreset; getTests throws if there are none. Example: R is in tests
		/// A (family F1) and B (family F2), and only F2 has preset P, so the F2 test with P is
		/// returned. If no family has P, the first test of the collection comes back with its
		/// original preset.
		/// </summary>
		public com.minotec.arielle.model.types.TestAndPresetType changePreset(global::com.minotec.arielle.model.types.ResultType sourceResultType, global::com.minotec.arielle.model.types.Preset targetPreset)
		{
			com.google.common.collect.ImmutableCollection tests = this.getTests(sourceResultType);
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = tests.iterator();
			while (unmodifiableIterator.hasNext())
			{
				global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType = (global::com.minotec.arielle.model.types.TestAndPresetType)unmodifiableIterator.next();
				global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType2 = this.changePreset(testAndPresetType, targetPreset);
				// getUnknownTest is evaluated again on each pass, so each pass runs another
				// getTest scan of the unknown family.
				if (testAndPresetType2 != this.getUnknownTest())
				{
					return testAndPresetType2;
				}
			}
			return (global::com.minotec.arielle.model.types.TestAndPresetType)tests.iterator().next();
		}

		/// <summary>
		/// Exactly one result type must match the level; zero or several raise
		/// IllegalArgumentException. Quirks-hack base types are already excluded by the helper.
		/// </summary>
		public com.minotec.arielle.model.types.ResultType getResultTypeByTestAndLevel(global::com.minotec.arielle.model.types.TestAndPresetType testType, global::com.minotec.arielle.model.types.ResultLevelType resultLevelType)
		{
			com.google.common.collect.ImmutableSet resultTypesByTestAndLevel = this.getResultTypesByTestAndLevel(testType, resultLevelType);
			if (resultTypesByTestAndLevel.size() == 0)
			{
				string text = new java.lang.StringBuilder().append("Nothing found for ").append(testType).append(" and ").append(resultLevelType).append(". TestDb.load needed?").toString();
				throw new java.lang.IllegalArgumentException(text);
			}
			if (resultTypesByTestAndLevel.size() == 1)
			{
				return (global::com.minotec.arielle.model.types.ResultType)resultTypesByTestAndLevel.iterator().next();
			}
			string text2 = new java.lang.StringBuilder().append("Test ").append(testType).append(" and level ").append(resultLevelType).append(" do not uniquely identify a ResultType. possibilities: ").append(resultTypesByTestAndLevel).toString();
			throw new java.lang.IllegalArgumentException(text2);
		}

		/// <summary>
		/// Only the empty case is lenient here; several matches still throw
		/// IllegalArgumentException.
		/// </summary>
		public com.minotec.arielle.model.types.ResultType findResultTypeByTestAndLevel(global::com.minotec.arielle.model.types.TestAndPresetType testType, global::com.minotec.arielle.model.types.ResultLevelType resultLevelType)
		{
			com.google.common.collect.ImmutableSet resultTypesByTestAndLevel = this.getResultTypesByTestAndLevel(testType, resultLevelType);
			if (resultTypesByTestAndLevel.size() == 0)
			{
				return this.getUnknownResultType();
			}
			if (resultTypesByTestAndLevel.size() == 1)
			{
				return (global::com.minotec.arielle.model.types.ResultType)resultTypesByTestAndLevel.iterator().next();
			}
			string text = new java.lang.StringBuilder().append("Test ").append(testType).append(" and level ").append(resultLevelType).append(" do not uniquely identify a ResultType. possibilities: ").append(resultTypesByTestAndLevel).toString();
			throw new java.lang.IllegalArgumentException(text);
		}

		/// <summary>
		/// Keeps each result type of the test whose level is in resultLevelTypes and whose base
		/// type is not a quirks hack. An absent test gives an empty set because the multimap get
		/// returns an empty collection, and the set builder drops duplicates.
		/// </summary>
		public com.google.common.collect.ImmutableSet getResultTypesByTestAndLevel(global::com.minotec.arielle.model.types.TestAndPresetType testType, java.util.Collection resultLevelTypes)
		{
			com.google.common.collect.ImmutableSet.Builder builder = new com.google.common.collect.ImmutableSet.Builder();
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = this.resultTypesByTest.get(testType).iterator();
			while (unmodifiableIterator.hasNext())
			{
				global::com.minotec.arielle.model.types.ResultType resultType = (global::com.minotec.arielle.model.types.ResultType)unmodifiableIterator.next();
				if (resultLevelTypes.contains(resultType.getResultLevelType()) && !resultType.getResultBaseType().isQuirksHack())
				{
					builder.add(resultType);
				}
			}
			return builder.build();
		}

		public com.google.common.collect.ImmutableCollection findTestsByProduct(global::com.minotec.arielle.model.types.Product product)
		{
			return this.testsByProduct.get(product);
		}

		/// <summary>
		/// Inverts the product multimap, so the products come from the same data as
		/// findTestsByProduct; a test with no product yields an empty collection.
		/// </summary>
		public com.google.common.collect.ImmutableCollection findProductsByTest(global::com.minotec.arielle.model.types.TestAndPresetType testType)
		{
			return this.testsByProduct.inverse().get(testType);
		}

		public com.minotec.arielle.model.types.ResultType getResultTypeByShortName(string shortName)
		{
			if (this.resultTypeByShortName.containsKey(shortName))
			{
				return (global::com.minotec.arielle.model.types.ResultType)this.resultTypeByShortName.get(shortName);
			}
			string text = new java.lang.StringBuilder().append("ResultType with shortName ").append(shortName).append(" not found! TestDb.load needed?").toString();
			throw new global::com.minotec.arielle.model.testdb.TestDbItemNotFoundException(text);
		}

		/// <summary>
		/// Looks only at each result type's base type flag and throws IllegalArgumentException on
		/// the first one not flagged unique; a test with no result types passes.
		/// </summary>
		public void ensureResultTypesUniqueByTestAndBaseType(global::com.minotec.arielle.model.types.TestAndPresetType testType)
		{
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = this.resultTypesByTest.get(testType).iterator();
			while (unmodifiableIterator.hasNext())
			{
				global::com.minotec.arielle.model.types.ResultType resultType = (global::com.minotec.arielle.model.types.ResultType)unmodifiableIterator.next();
				if (!resultType.getResultBaseType().isUniqueInSingleTest())
				{
					string text = new java.lang.StringBuilder().append("Result type ").append(resultType).append(" is not unique by its result base type ").append(resultType.getResultBaseType()).append(" in test ").append(testType).toString();
					throw new java.lang.IllegalArgumentException(text);
				}
			}
		}

		/// <summary>
		/// Union of the result types of all given tests: the set builder removes types shared
		/// between tests, and tests without entries add nothing.
		/// </summary>
		public com.google.common.collect.ImmutableSet getResultTypesByTests(java.util.Collection tests)
		{
			com.google.common.collect.ImmutableSet.Builder builder = new com.google.common.collect.ImmutableSet.Builder();
			java.util.Iterator iterator = tests.iterator();
			while (iterator.hasNext())
			{
				global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType = (global::com.minotec.arielle.model.types.TestAndPresetType)iterator.next();
				builder.addAll(this.resultTypesByTest.get(testAndPresetType));
			}
			return builder.build();
		}

		/// <summary>
		/// Strict lookup by XML export name; this class has no lenient twin for it.
		/// </summary>
		public com.minotec.arielle.model.types.TestAndPresetType getTestByXmlExportName(string testXmlExportName)
		{
			if (this.testsByXmlExportName.containsKey(testXmlExportName))
			{
				return (global::com.minotec.arielle.model.types.TestAndPresetType)this.testsByXmlExportName.get(testXmlExportName);
			}
			string text = new java.lang.StringBuilder().append("Test with xml export name ").append(testXmlExportName).append(" not found! TestDb.load needed?").toString();
			throw new global::com.minotec.arielle.model.testdb.TestDbItemNotFoundException(text);
		}

		/// <summary>
		/// Fetched through the static TestDb accessor rather than this instance's
		/// resultTypeByJavaConstantName map.
		/// </summary>
		private com.minotec.arielle.model.types.ResultType getUnknownResultType()
		{
			return global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("UNKNOWN");
		}

		/// <summary>
		/// Goes through getTest, so if the unknown family has no test with the unknown preset this
		/// throws. Every lenient method that falls back to the unknown test then throws as well.
		/// </summary>
		private com.minotec.arielle.model.types.TestAndPresetType getUnknownTest()
		{
			return this.getTest(global::com.minotec.arielle.model.types.BenchmarkTestFamily.UnknownFamily, global::com.minotec.arielle.model.types.Preset.UnknownPreset);
		}

		/// <summary>
		/// Wraps the single level in a one-element set and delegates to the collection overload.
		/// </summary>
		public com.google.common.collect.ImmutableSet getResultTypesByTestAndLevel(global::com.minotec.arielle.model.types.TestAndPresetType testType, global::com.minotec.arielle.model.types.ResultLevelType resultLevelType)
		{
			return this.getResultTypesByTestAndLevel(testType, (java.util.Collection)com.google.common.collect.ImmutableSet.of(resultLevelType));
		}

		/// <summary>
		/// Strict form of findResultTypes: it throws instead of returning an empty collection for a
		/// test with no result types.
		/// </summary>
		public com.google.common.collect.ImmutableCollection getResultTypes(global::com.minotec.arielle.model.types.TestAndPresetType test)
		{
			if (!this.resultTypesByTest.containsKey(test))
			{
				string text = new java.lang.StringBuilder().append("ResultTypes for test not found. Is correct section of TestDb loaded? test:").append(test).toString();
				throw new global::com.minotec.arielle.model.testdb.TestDbItemNotFoundException(text);
			}
			return this.resultTypesByTest.get(test);
		}

		/// <summary>
		/// Returns its argument unchanged; no mapping takes place.
		/// </summary>
		[global::System.Obsolete]
		[global::java.lang.Deprecated]
		public global::com.minotec.arielle.model.types.ResultType getResultTypeByLegacy(global::com.minotec.arielle.model.types.ResultType resultTypeLegacy)
		{
			return resultTypeLegacy;
		}

		/// <summary>
		/// Families covered by the loaded data; getTestsByFamily uses it to tell an empty loaded
		/// family from an unloaded one.
		/// </summary>
		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableSet loadedFamilies;

		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableSet loadedResultTypeResources;

		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableBiMap resultTypeByJavaConstantName;

		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableBiMap resultTypeByCamelCaseName;

		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableBiMap resultTypeByShortName;

		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableBiMap resultTypeByUrlName;

		/// <summary>
		/// Keyed by BenchmarkTestAndBaseTypeKey. As a multimap it can hold several result types per
		/// key, which getResultTypeByTestAndBaseType rejects.
		/// </summary>
		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableMultimap resultTypeByTestAndBaseType;

		/// <summary>
		/// Forward direction, test to result types; testsByResultType is its inverse, built from
		/// the same argument so the two stay consistent.
		/// </summary>
		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableMultimap resultTypesByTest;

		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableMultimap testsByResultType;

		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableBiMap testsByJavaConstantName;

		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableBiMap testsByXmlExportName;

		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableBiMap testsByCamelCaseName;

		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableBiMap testsByShortName;

		/// <summary>
		/// Product to tests; findProductsByTest reads it inverted.
		/// </summary>
		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableMultimap testsByProduct;

		/// <summary>
		/// Family to its tests; a family can be loaded yet have no entry here.
		/// </summary>
		[javax.annotation.Nonnull]
		internal com.google.common.collect.ImmutableMultimap testByFamily;

		/// <summary>
		/// Property view of the same field that getLoadedBenchmarkTestFamilies returns; the private
		/// setter replaces the set that isLoaded and getTestsByFamily read.
		/// </summary>
		public com.google.common.collect.ImmutableSet loadedBenchmarkTestFamilies
		{
			get
			{
				return this.loadedFamilies;
			}
			private set
			{
				this.loadedFamilies = value;
			}
		}
	}
}
