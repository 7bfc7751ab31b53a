/*
 * Holds Jackson mix-in annotations that TestDbJsonUtil attaches to Preset. The method bodies only
 * return null, because Jackson copies each annotation onto the Preset member with the same
 * signature, so a Preset is written as name() and read back through valueOf.
 */
using System;
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.model.testdb.json
{
    public class PresetLongMixin : java.lang.Object
    {
        [JsonValue(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;" })]
        public virtual string name()
        {
            return null;
        }

        [JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
        public static Preset valueOf(string name)
        {
            return null;
        }

        [JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public static Preset getPresetByShortName(string name)
        {
            return null;
        }

        /// <summary>
        /// With value false, JsonValue is switched off for this method, leaving name() as the only
        /// written value.
        /// </summary>
        [JsonValue(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;", "value", false })]
        public virtual string getShortNameOrDefaultD()
        {
            return null;
        }
    }
}
