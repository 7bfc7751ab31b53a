/*
 * Holds where a sideloaded DLC sits: an outer zip file on disk plus the name of an entry inside
 * it. Jackson builds it from JSON through the annotated constructor, and after that it is only
 * read through its getters.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using java.io;
using java.lang;
using IKVM.Attributes;

using Modifiers = global::IKVM.Attributes.Modifiers;

namespace com.minotec.chops.enginemodel
{
    public class DlcSideloadInfo : Object
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private File outerZipFileLocation;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string innerZipEntryName;

        virtual public File getOuterZipFileLocation()
        {
            return this.outerZipFileLocation;
        }

        virtual public string getInnerZipEntryName()
        {
            return this.innerZipEntryName;
        }

        /// <summary>
        /// Jackson matches the JSON keys "outerZipFileLocation" and "innerZipEntryName" to these
        /// parameters by name. No null check is made here, so whatever Jackson passes is stored as
        /// is.
        /// </summary>
        [JsonCreator]
        [LineNumberTable(new byte[] { 159, 160, 104, 103, 103 })]
        public DlcSideloadInfo([JsonProperty(value = "outerZipFileLocation")] File outerZipFileLocation,
                               [JsonProperty(value = "innerZipEntryName")] string innerZipEntryName)
            : base()
        {
            this.outerZipFileLocation = outerZipFileLocation;
            this.innerZipEntryName = innerZipEntryName;
        }

        [LineNumberTable(new byte[] { 159, 175, 113, 112, 101 })]
        public override string toString()
        {
            // Uses Guava's toStringHelper form: the class name, then both fields as name=value
            // pairs inside braces.
            return Objects.toStringHelper((Object)this).add("outerZipFileLocation", (Object)this.outerZipFileLocation).add("innerZipEntryName", (object)this.innerZipEntryName).toString();
        }
    }
}
