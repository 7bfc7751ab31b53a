/*
 * Groups the settings for one UI data build in public fields with no logic of their own. Among the
 * code shown, the builder and the forwarder read only UiDataType. The whole object is also handed
 * to UiDataSampleFilter, which can read the rest. All fields start at their defaults (null, false
 * and 0) until the caller sets them.
 */
namespace com.minotec.arielle.monitoring.ui
{
	using global::com.minotec.arielle.monitoring;
	using global::ikvm.lang;
	using global::java.lang;

	[global::IKVM.Attributes.SignatureAttribute("<T:Ljava/lang/Object;>Ljava/lang/Object;")]
	public class UiDataParameters : global::java.lang.Object
	{
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lcom/minotec/arielle/model/types/WorkloadSetType;>;")]
		public global::java.util.List WorkloadSets;

		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lcom/minotec/arielle/model/types/WorkloadType;>;")]
		public global::java.util.List Workloads;

		public global::com.minotec.arielle.monitoring.BenchmarkEventType EventTypeKeepStart;

		public global::com.minotec.arielle.monitoring.BenchmarkEventType EventTypeKeepEnd;

		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lcom/minotec/arielle/monitoring/BenchmarkEventType;>;")]
		public global::java.util.List EventTypesKeep;

		/// <summary>
		/// Must be set before UiDataBuilder.build or its getters are called, since they dereference
		/// it directly. It also decides which series build selects.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Lcom/minotec/arielle/monitoring/ui/UiDataType<TT;>;")]
		public global::com.minotec.arielle.monitoring.ui.UiDataType UiDataType;

		public bool contractSkippedTime;

		public int minContractTime;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(12)]
        public UiDataParameters()
		{
		}
	}
}
