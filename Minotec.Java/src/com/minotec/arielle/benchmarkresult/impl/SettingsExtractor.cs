/*
 * Declares a void step that takes a result package and a BenchmarkResultImpl, so any extracted
 * settings reach the caller through that result object.
 */
using com.minotec.arielle.resultpackage;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.minotec.arielle.benchmarkresult.impl
{
    public interface SettingsExtractor
    {
        void extractSettings(
            ResultPackageAsModels resultPackage,
            BenchmarkResultImpl result);
    }
}
