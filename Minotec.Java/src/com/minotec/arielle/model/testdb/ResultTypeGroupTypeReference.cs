/*
 * Supplies Jackson with a type token for an immutable list of TestDbResultTypeGroup. The empty
 * subclass of TypeReference carries that generic list type, and TestDbLoaderFromJson passes it
 * when it deserializes result-type files.
 */
using IKVM.Attributes;
using com.fasterxml.jackson.core.type;

namespace com.minotec.arielle.model.testdb
{
    [InnerClass(null, Modifiers.Final)]
    [Signature("Lcom/fasterxml/jackson/core/type/TypeReference<Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/testdb/json/TestDbResultTypeGroup;>;>;")]
    [EnclosingMethod("com.minotec.arielle.model.testdb.TestDbLoaderFromJson", null, null)]
    [SourceFile("TestDbLoaderFromJson.java")]
    internal sealed class ResultTypeGroupTypeReference : TypeReference
    {
        internal ResultTypeGroupTypeReference()
        {
        }
    }
}
