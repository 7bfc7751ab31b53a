/*
 * Declares export of result packages to HTML, XML or Excel, with each method returning the whole
 * document as a byte array. The list-based methods take an ImmutableList of ResultPackageAsModels
 * plus one BenchmarkResultConfig shared by all the packages. getErrors returns a map from a
 * package to a message string.
 */
using System;
using com.minotec.arielle.benchmarkresult.impl;
using com.minotec.arielle.resultpackage;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;
using org.joda.time;

namespace com.minotec.arielle.benchmarkresult
{
    public interface ExportService
    {
        /// <summary>
        /// These obsolete overloads take two or four strings instead of packages and a config.
        /// </summary>
        [System.ObsoleteAttribute()]
        [Deprecated()]
        byte[] exportAsHtml(
            string first,
            string second);

        [System.ObsoleteAttribute()]
        [Deprecated()]
        byte[] exportAsHtml(
            string first,
            string second,
            string third,
            string fourth);

        [Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/re" +
            "sultpackage/ResultPackageAsModels;>;Lcom/minotec/arielle/benchmarkre" +
            "sult/impl/BenchmarkResultConfig;)[B")]
        byte[] exportAsHtml(
            ImmutableList resultPackages,
            BenchmarkResultConfig config);

        [Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/re" +
            "sultpackage/ResultPackageAsModels;>;Lcom/minotec/arielle/benchmarkre" +
            "sult/impl/BenchmarkResultConfig;)[B")]
        byte[] exportAsXml(
            ImmutableList resultPackages,
            BenchmarkResultConfig config);

        [Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/re" +
            "sultpackage/ResultPackageAsModels;>;Lcom/minotec/arielle/benchmarkre" +
            "sult/impl/BenchmarkResultConfig;)[B")]
        byte[] exportAsExcel(
            ImmutableList resultPackages,
            BenchmarkResultConfig config);

        /// <summary>
        /// The map is keyed by the package itself, so looking up an error needs the same
        /// ResultPackageAsModels or one equal to it.
        /// </summary>
        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/" +
            "resultpackage/ResultPackageAsModels;Ljava/lang/String;>;")]
        ImmutableMap getErrors();
    }
}
