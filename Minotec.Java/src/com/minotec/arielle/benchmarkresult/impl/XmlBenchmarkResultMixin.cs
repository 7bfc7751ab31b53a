/*
 * Re-declares BenchmarkResult getters only to attach Jackson annotations that control
 * serialization. Title, header, score, GPU, CPU and the formatted lists are ignored. Four string
 * getters get explicit property names. The score map is written under the name SKIP_MARKER by
 * ScoreMapXmlExportSerializer. Members this interface does not re-declare, such as the system info
 * getters and the run date, get no annotation from it.
 */
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.minotec.arielle.benchmarkresult;
using com.minotec.arielle.model.scores;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;
using javax.annotation;

namespace com.minotec.arielle.benchmarkresult.impl
{
    [Implements(new[]
    {
        "com.minotec.arielle.benchmarkresult.BenchmarkResult"
    })]
    public interface XmlBenchmarkResultMixin : BenchmarkResult
    {
        // An ignored getter drops out of the serialized form whatever it returns.
        [JsonIgnore()]
        string getTitle();

        [JsonIgnore()]
        string getHeader();

        [JsonIgnore()]
        Score getScore();

        [JsonIgnore()]
        string getGpu();

        [JsonIgnore()]
        string getCpu();

        // Name and description carry no annotation here, so they are serialized under the default
        // names Jackson derives from the getters.
        string getName();

        string getDescription();

        // Explicit names fix the output property names, so they stay the same even if the getter
        // names change.
        [JsonProperty(value="benchmarkRunId")]
        string getBenchmarkRunId();

        [JsonProperty(value="workload")]
        string getWorkload();

        [JsonProperty(value="nameNotes")]
        string getNameNotes();

        [JsonProperty(value="descriptionNotes")]
        string getDescriptionNotes();

        // The property gets the literal name SKIP_MARKER, and its content is written by
        // ScoreMapXmlExportSerializer instead of Jackson's default map serializer.
        [JsonProperty(value="SKIP_MARKER")]
        [JsonSerialize(@using = typeof(ScoreMapXmlExportSerializer))]
        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/" +
            "model/PassResultTypeKey;Lcom/minotec/arielle/benchmarkresult/impl/Fo" +
            "rmattedNameValueUnit;>;")]
        ImmutableMap getScores();

        [JsonSerialize(@using = typeof(SystemInfoXmlExportSerializer))]
        [JsonIgnore()]
        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValue;>;")]
        List getResultDetails();

        [JsonIgnore()]
        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValue;>;")]
        List getSettings();

        [JsonIgnore()]
        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValue;>;")]
        List getOpenCLs();

        [JsonIgnore()]
        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValueObject;>;")]
        List getGpuInfo();

        [JsonIgnore()]
        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValueObject;>;")]
        List getStorageInfo();

        [JsonIgnore()]
        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValue;>;")]
        List getCpuInfo();

        [JsonIgnore()]
        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValue;>;")]
        List getGeneralInfo();

        [JsonIgnore()]
        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValue;>;")]
        List getRunInformation();
    }
}
