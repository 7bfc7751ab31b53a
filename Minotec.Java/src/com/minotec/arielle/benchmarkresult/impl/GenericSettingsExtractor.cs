/*
 * Fills a benchmark result's settings with a single row stating whether the run used default
 * settings. It reads only the custom flag of the result package's run state and replaces whatever
 * settings list the result held before.
 */
namespace com.minotec.arielle.benchmarkresult.impl
{
	[global::IKVM.Attributes.Implements(new string[] {
		"com.minotec.arielle.benchmarkresult.impl.SettingsExtractor"})]
	public class GenericSettingsExtractor : global::java.lang.Object, com.minotec.arielle.benchmarkresult.impl.SettingsExtractor
	{
		[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(10)]
		public GenericSettingsExtractor() : base()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 157, 134, 255, 11, 75, 110 })]
		public virtual void extractSettings(global::com.minotec.arielle.resultpackage.ResultPackageAsModels resultPackage, global::com.minotec.arielle.benchmarkresult.impl.BenchmarkResultImpl benchmarkResult)
		{
			global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
			// The answer is inverted from the flag: a custom run yields "No", a non-custom run
			// yields "Yes".
			builder.add(new global::com.minotec.arielle.benchmarkresult.impl.FormattedNameValue("Default settings used", (!resultPackage.getBenchmarkRunState().isCustom()) ? "Yes" : "No"));
			benchmarkResult.setSettings(builder.build());
		}
	}
}
