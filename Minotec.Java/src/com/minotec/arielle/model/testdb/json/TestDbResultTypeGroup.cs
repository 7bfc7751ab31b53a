/*
 * Holds one group of result types as stored in JSON: a TestDbResultTypeGroupKey plus a map from
 * Java constant name strings to TestDbResultType. TestDbLoaderFromJson reads lists of these
 * through ResultTypeGroupTypeReference, and Jackson builds each one through the annotated
 * constructor.
 */
using System;
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using com.google.common.collect;

namespace com.minotec.arielle.model.testdb.json
{
    public class TestDbResultTypeGroup : java.lang.Object
    {
        private readonly TestDbResultTypeGroupKey resultTypeGroupKey;

        [Signature("Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/minotec/arielle/model/testdb/json/TestDbResultType;>;")]
        private readonly ImmutableMap resultTypesByJavaConstantName;

        /// <summary>
        /// The JSON keys resultTypeGroupKey and resultTypesByJavaConstantName fill the arguments,
        /// and both are stored as given, with no null checks.
        /// </summary>
        [Signature("(Lcom/minotec/arielle/model/testdb/json/TestDbResultTypeGroupKey;Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/minotec/arielle/model/testdb/json/TestDbResultType;>;)V")]
        [JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
        public TestDbResultTypeGroup(
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resultTypeGroupKey" })] TestDbResultTypeGroupKey resultTypeGroupKey,
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resultTypesByJavaConstantName" })] ImmutableMap resultTypesByJavaConstantName)
        {
            this.resultTypeGroupKey = resultTypeGroupKey;
            this.resultTypesByJavaConstantName = resultTypesByJavaConstantName;
        }

        public virtual TestDbResultTypeGroupKey getResultTypeGroupKey()
        {
            return resultTypeGroupKey;
        }

        /// <summary>
        /// Returns the stored ImmutableMap, in which looking up a constant name yields the
        /// TestDbResultType read under that key.
        /// </summary>
        [Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/minotec/arielle/model/testdb/json/TestDbResultType;>;")]
        public virtual ImmutableMap getResultTypesByJavaConstantName()
        {
            return resultTypesByJavaConstantName;
        }
    }
}
