/*
 * Holds an immutable description of one result type as read from TestDb JSON: several display and
 * export names, a ResultBaseType, an ordering priority and an optional formatter. Jackson builds
 * it through the annotated constructor and writes it back through the getters.
 */
using System;
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.model.testdb.json
{
    /// <summary>
    /// Written properties come out in alphabetical order, whatever the field or constructor order:
    /// camelCaseName, formatter, orderingPriority, resultBaseType, shortName, uiName, urlName,
    /// xmlExportName.
    /// </summary>
    [JsonPropertyOrder(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonPropertyOrder;", "alphabetic", true })]
    public sealed class TestDbResultType : java.lang.Object
    {
        private readonly string xmlExportName;
        private readonly string uiName;
        private readonly string shortName;
        private readonly string urlName;
        private readonly ResultBaseType resultBaseType;
        private readonly string camelCaseName;
        // The priority is stored as read, with no range check, and nothing in this class sorts by
        // it.
        private readonly int orderingPriority;
        // Only formatter is marked nullable, yet the other fields are not checked for null either.
        [javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
        private readonly string formatter;

        // Arguments are matched to JSON keys by their JsonProperty names, so parameter order need
        // not follow the file. Renaming a key stops existing files from filling that argument.
        [JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
        public TestDbResultType(
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "xmlExportName" })] string xmlExportName,
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "uiName" })] string uiName,
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resultBaseType" })] ResultBaseType resultBaseType,
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "camelCaseName" })] string camelCaseName,
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "shortName" })] string shortName,
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "urlName" })] string urlName,
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "orderingPriority" })] int orderingPriority,
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "formatter" })] [javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] string formatter)
        {
            this.camelCaseName = camelCaseName;
            this.resultBaseType = resultBaseType;
            this.shortName = shortName;
            this.uiName = uiName;
            this.urlName = urlName;
            this.xmlExportName = xmlExportName;
            this.orderingPriority = orderingPriority;
            this.formatter = formatter;
        }

        // Each getter name gives the written key, e.g. getCamelCaseName writes camelCaseName, the
        // same key the constructor reads.
        public string getCamelCaseName()
        {
            return camelCaseName;
        }

        public ResultBaseType getResultBaseType()
        {
            return resultBaseType;
        }

        public int getOrderingPriority()
        {
            return orderingPriority;
        }

        // May return null, since the constructor accepts a null formatter.
        [javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
        public string getFormatter()
        {
            return formatter;
        }

        public string getXmlExportName()
        {
            return xmlExportName;
        }

        public string getUiName()
        {
            return uiName;
        }

        public string getShortName()
        {
            return shortName;
        }

        public string getUrlName()
        {
            return urlName;
        }
    }
}
