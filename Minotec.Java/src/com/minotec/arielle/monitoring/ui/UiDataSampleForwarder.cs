/*
 * Connects the sample filter to the caller's output callback. For each index and value the filter
 * reports, it asks the builder's UI data type to produce the sample object from the matched
 * series, then passes everything to the OutputSampleDelegate. The callback's result is returned to
 * the filter. UiDataBuilder.build creates one forwarder per build call that found a matching
 * series.
 */
namespace com.minotec.arielle.monitoring.ui
{
	using global::ikvm.lang;
	using global::java.lang;
	using global::java.util;

	[global::IKVM.Attributes.InnerClassAttribute(null, 0)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"com.minotec.arielle.monitoring.ui.UiDataSampleFilter$UiDataSampleDelegate"
	 })]
	[global::IKVM.Attributes.EnclosingMethodAttribute("com.minotec.arielle.monitoring.ui.UiDataBuilder", "build", "(Lcom.minotec.arielle.monitoring.ui.UiDataBuilder$OutputSampleDelegate;)V")]
    [global::IKVM.Attributes.SourceFileAttribute("UiDataBuilder.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super)]
	internal sealed class UiDataSampleForwarder : global::java.lang.Object, global::com.minotec.arielle.monitoring.ui.UiDataSampleFilter.UiDataSampleDelegate
	{
		// The series list chosen in build. As created there, it holds exactly one series.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Final)]
		internal global::java.util.List matchingSeries;

		// Caller's callback. It receives every sample this forwarder produces.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Final)]
		internal global::com.minotec.arielle.monitoring.ui.UiDataBuilder.OutputSampleDelegate outputDelegate;

		// Owning builder. Its parameters supply the data type on each call, and it is passed back
		// to the callback.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Final)]
		internal UiDataBuilder builder;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(44)]
        internal UiDataSampleForwarder(UiDataBuilder builder, global::java.util.List matchingSeries, UiDataBuilder.OutputSampleDelegate outputDelegate)
		{
			    this.builder = builder;
			    this.matchingSeries = matchingSeries;
			    this.outputDelegate = outputDelegate;
		}

        // Looks up the data type through the builder on each call, fetches the sample at index i
        // from the matched series, and forwards i, d and the sample to the output delegate. The
        // delegate's boolean goes back to the filter unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 190, 157 })]
        public bool sample(int i, double d)
		{
			    object sample = builder.dataParameters.UiDataType.getSample(i, matchingSeries);
			    return outputDelegate.sample(builder, i, d, sample);
		}
	}
}
