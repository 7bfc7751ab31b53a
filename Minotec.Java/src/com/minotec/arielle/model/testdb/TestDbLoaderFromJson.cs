/*
 * Reads test database content from JSON resources for the inherited loader. For a benchmark test
 * family, it asks the base class for the resource path, opens it as a ByteSource and deserializes
 * a TestDbBmTestFamily through TestDbJsonUtil. For a result-type base name, it builds a path under
 * resultTypesRoot and deserializes a list of TestDbResultTypeGroup with resultTypeMapper. That
 * mapper is built from the inherited builder in the constructor and again in setOldTestDbIndices.
 * Read failures surface as RuntimeException naming the path or family.
 */
using System;
using IKVM.Attributes;
using com.fasterxml.jackson.core.type;
using com.minotec.arielle.model.testdb.json;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.google.common.collect;
using com.google.common.io;

namespace com.minotec.arielle.model.testdb
{
    public sealed class TestDbLoaderFromJson : AbstractTestDbLoader
    {
        // Written for the build: the field the constructors set is missing from the sources.
        private com.fasterxml.jackson.databind.ObjectMapper resultTypeMapper;

        /// <summary>
        /// Holds the test database produced by a loader with no old indices and an empty family
        /// set, and is exposed through EMPTY.
        /// </summary>
        internal static TestDbImpl EmptyTestDb;

        [Signature("Lcom/fasterxml/jackson/core/type/TypeReference<Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/testdb/json/TestDbResultTypeGroup;>;>;")]
        private static readonly TypeReference RESULT_TYPE_GROUP_TYPE_REF;

        static TestDbLoaderFromJson()
        {
            // EmptyTestDb is built before RESULT_TYPE_GROUP_TYPE_REF is assigned, so this
            // construction must not reach deserializeResultTypes, where that reference would still
            // be null.
            EmptyTestDb = new TestDbLoaderFromJson(null, ImmutableSet.of()).getTestDbImpl();
            RESULT_TYPE_GROUP_TYPE_REF = new ResultTypeGroupTypeReference();
        }

        public static TestDbImpl EMPTY
        {
            get { return EmptyTestDb; }
        }

        [Signature("(Lcom/minotec/arielle/model/testdb/TestDbImpl;Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestFamily;>;)V")]
        public TestDbLoaderFromJson(TestDbImpl oldTestDbIndices, ImmutableSet newFamilies)
            : base(oldTestDbIndices, newFamilies)
        {
            // The builder is handed over as the TestNameResolver for the result-type module, so
            // result types read later resolve test names through it.
            resultTypeMapper = TestDbJsonUtil.getResultTypeMapper(builder);
        }

        protected internal ByteSource getFamilyDataByteSource(BenchmarkTestFamily family)
        {
            string resourcePath = base.getFamilyDataResourcePath(family);
            logger.debug("Loading test types from " + resourcePath);
            return ResourceUtil.getByteSource(resourcePath);
        }

        protected internal TestDbBmTestFamily getFamilyDataFromResource(ByteSource byteSource, string resourceId)
        {
            try
            {
                return TestDbJsonUtil.deserializeTestFamily(byteSource);
            }
            catch (java.lang.Exception e)
            {
                throw new java.lang.RuntimeException("Error reading TestType data from TestDb resource file: " + resourceId, e);
            }
        }

        [Signature("(Lcom/google/common/io/ByteSource;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/testdb/json/TestDbResultTypeGroup;>;")]
        private ImmutableList deserializeResultTypes(ByteSource byteSource)
        {
            // The type reference tells Jackson to build TestDbResultTypeGroup elements, and the
            // cast only narrows the returned object to ImmutableList.
            return (ImmutableList)JsonUtil.deserialize(resultTypeMapper, RESULT_TYPE_GROUP_TYPE_REF, byteSource);
        }

        public override void setOldTestDbIndices(TestDbImpl oldTestDbIndices)
        {
            base.setOldTestDbIndices(oldTestDbIndices);
            // The mapper is rebuilt after the base call, so it uses the builder the base class
            // holds once the new indices are set.
            resultTypeMapper = TestDbJsonUtil.getResultTypeMapper(builder);
        }

        protected internal override TestDbBmTestFamily readFamilyDataFromResource(BenchmarkTestFamily family)
        {
            try
            {
                ByteSource byteSource = getFamilyDataByteSource(family);
                // Failures are wrapped twice: getFamilyDataFromResource names the resource path,
                // and the catch below adds the family on the outer exception.
                return getFamilyDataFromResource(byteSource, base.getFamilyDataResourcePath(family));
            }
            catch (java.lang.Exception e)
            {
                throw new java.lang.RuntimeException("Error reading family " + family, e);
            }
        }

        [Signature("(Ljava/lang/String;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/testdb/json/TestDbResultTypeGroup;>;")]
        protected internal override ImmutableList getResultTypeDataFromResource(string jsonFileBaseName)
        {
            base.verifyResourceSyntax(jsonFileBaseName);
            // The base name is appended with no separator added, so a base name of cpu gives
            // resultTypesRoot followed directly by cpu.json, and any separator has to come from
            // resultTypesRoot.
            string resourcePath = resultTypesRoot + jsonFileBaseName + ".json";
            logger.debug("Loading result types from " + resourcePath);
            try
            {
                return deserializeResultTypes(ResourceUtil.getByteSource(resourcePath));
            }
            catch (java.lang.Exception e)
            {
                throw new java.lang.RuntimeException("Error reading ResultType data from TestDb resource file: " + resourcePath, e);
            }
        }
    }
}
