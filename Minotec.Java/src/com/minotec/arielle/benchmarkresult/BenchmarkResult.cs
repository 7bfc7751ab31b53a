/*
 * Describes a single benchmark result through accessors. It exposes identifying strings, the
 * overall Score, formatted scores keyed by pass and result type, and several lists of formatted
 * name and value rows. It also gives three kinds of system information, the run date, and an error
 * that can be set after the object exists. copyWithOnlyPass returns another BenchmarkResult for
 * one pass index.
 */
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.minotec.arielle.benchmarkresult.impl;
using com.minotec.arielle.model;
using com.minotec.arielle.model.device;
using com.minotec.arielle.model.scores;
using com.minotec.arielle.model.systeminfo;
using com.minotec.arielle.model.systeminfoservermark;
using com.minotec.arielle.model.types;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;
using javax.annotation;

namespace com.minotec.arielle.benchmarkresult
{
    public interface BenchmarkResult
    {
        BenchmarkResult copyWithOnlyPass(
            int passIndex);

        string getSourceId();

        string getTitle();

        string getHeader();

        Score getScore();

        string getGpu();

        string getCpu();

        string getName();

        string getDescription();

        string getBenchmarkRunId();

        string getWorkload();

        string getNameNotes();

        string getDescriptionNotes();

        /// <summary>
        /// Each key pairs a pass index with a ResultType, so one map holds the scores of every
        /// pass; each value is a FormattedNameValueUnit.
        /// </summary>
        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/" +
            "model/PassResultTypeKey;Lcom/minotec/arielle/benchmarkresult/impl/For" +
            "mattedNameValueUnit;>;")]
        ImmutableMap getScores();

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValue;>;")]
        List getResultDetails();

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValue;>;")]
        List getSettings();

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValue;>;")]
        List getOpenCLs();

        /// <summary>
        /// GPU and storage information use FormattedNameValueObject rows, while the other lists use
        /// FormattedNameValue.
        /// </summary>
        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValueObject;>;")]
        List getGpuInfo();

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValue;>;")]
        List getCpuInfo();

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValue;>;")]
        List getGeneralInfo();

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValueObject;>;")]
        List getStorageInfo();

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/" +
            "FormattedNameValue;>;")]
        List getRunInformation();

        /// <summary>
        /// setError is the only mutator declared here; hasError and getError report on the error it
        /// sets.
        /// </summary>
        void setError(
            string error);

        bool hasError();

        string getError();

        /// <summary>
        /// System information comes from three getters with distinct types: MobileSystemInfo,
        /// SystemInfoServermark and SystemInfo.
        /// </summary>
        MobileSystemInfo getMobileSystemInfo();

        SystemInfoServermark getServermarkSystemInfo();

        SystemInfo getSystemInfo();

        java.util.Date getRunDate();
    }
}
