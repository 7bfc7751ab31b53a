/*
 * Declares one step that builds a BenchmarkResult from a result package already turned into
 * models, shaped by a BenchmarkResultConfig.
 */
using com.minotec.arielle.benchmarkresult.impl;
using com.minotec.arielle.resultpackage;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;
using org.joda.time;

namespace com.minotec.arielle.benchmarkresult
{
    public interface BenchmarkResultService
    {
        BenchmarkResult extractBenchmarkResult(
            ResultPackageAsModels resultPackage,
            BenchmarkResultConfig config);
    }
}
