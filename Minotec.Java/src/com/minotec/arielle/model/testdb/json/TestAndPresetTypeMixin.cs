/*
 * Holds a Jackson mix-in for TestAndPresetType, attached by TestDbJsonUtil.getTestMapper. Its
 * members exist only to carry annotations onto the TestAndPresetType members with matching
 * signatures.
 */
using System;
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;
using com.google.common.collect;

namespace com.minotec.arielle.model.testdb.json
{
    [SourceFile("JsonMixInAnotations.java")]
    internal sealed class TestAndPresetTypeMixin : java.lang.Object
    {
        /// <summary>
        /// JsonCreator marks as Jackson's way to build instances the TestAndPresetType constructor
        /// that takes a family, a preset, five strings and a map from Product to
        /// BenchmarkTestApiFamily.
        /// </summary>
        [Signature("(Lcom/minotec/arielle/model/types/BenchmarkTestFamily;Lcom/minotec/arielle/model/types/Preset;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/Product;Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;)V")]
        [JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
        public TestAndPresetTypeMixin(BenchmarkTestFamily family, Preset preset, string text1, string text2, string text3, string text4, string text5, ImmutableMap apiFamilies)
        {
        }

        /// <summary>
        /// With value false, JsonValue keeps getJavaConstantName from being used as the serialized
        /// value.
        /// </summary>
        [JsonValue(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;", "value", false })]
        public string getJavaConstantName()
        {
            return null;
        }
    }
}
