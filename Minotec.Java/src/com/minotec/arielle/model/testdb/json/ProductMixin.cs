/*
 * Holds a Jackson mix-in for Product, attached by TestDbJsonUtil. The empty bodies carry
 * annotations onto Product's matching members, so a Product is written as name() and read through
 * valueOf, while parseShortName is ignored.
 */
using System;
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.model.testdb.json
{
    public class ProductMixin : java.lang.Object
    {
        [JsonValue(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;" })]
        public virtual string name()
        {
            return null;
        }

        [JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
        public static Product valueOf(string name)
        {
            return null;
        }

        [JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public static Product parseShortName(string name)
        {
            return null;
        }

        /// <summary>
        /// With value false, JsonValue is disabled for this method, leaving name() as the only
        /// serialized value.
        /// </summary>
        [JsonValue(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;", "value", false })]
        public virtual string getShortName()
        {
            return null;
        }
    }
}
