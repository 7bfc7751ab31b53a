/*
 * Holds an immutable record of one benchmark test family as stored in JSON: the names of its
 * result-type resources and its test-and-preset types. TestDbLoaderFromJson obtains it through
 * TestDbJsonUtil.deserializeTestFamily, and the getters hand back the stored lists.
 */
using System;
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using com.google.common.collect;

namespace com.minotec.arielle.model.testdb.json
{
    public sealed class TestDbBmTestFamily : java.lang.Object
    {
        [Signature("Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;")]
        private readonly ImmutableList resultTypesResources;

        [Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
        private readonly ImmutableList testAndPresetTypes;

        /// <summary>
        /// Jackson matches the JSON keys resultTypesResources and testAndPresetTypes by name. The
        /// lists are stored as given, with no null or content checks.
        /// </summary>
        [Signature("(Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/TestAndPresetType;>;)V")]
        [JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
        public TestDbBmTestFamily(
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resultTypesResources" })] ImmutableList resultTypesResources,
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "testAndPresetTypes" })] ImmutableList testAndPresetTypes)
        {
            this.resultTypesResources = resultTypesResources;
            this.testAndPresetTypes = testAndPresetTypes;
        }

        /// <summary>
        /// Returns the stored ImmutableList itself, which callers cannot alter.
        /// </summary>
        [Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
        public ImmutableList getTestAndPresetTypes()
        {
            return testAndPresetTypes;
        }

        /// <summary>
        /// Returns the same list instance that was passed to the constructor.
        /// </summary>
        [Signature("()Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;")]
        public ImmutableList getResultTypesResources()
        {
            return resultTypesResources;
        }
    }
}
