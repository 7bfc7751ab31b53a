/*
 * Two small helpers, declared static inside BenchmarkRunStateBuilder methods, each capture their
 * constructor argument in a final field. DemoWorkloadSelector decides whether a workload type may
 * run, based on its demo flag. WorkloadTypeOrderComparer sorts workload types by their position in
 * a given list.
 */
using com.minotec.arielle.model;
using com.minotec.arielle.model.types;
using com.minotec.arielle.productdb;
using com.minotec.arielle.util;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.util
{
	[Implements(new string[]
	{
		"com.minotec.arielle.util.WorkloadSelector"
	})]
	[EnclosingMethod("com.minotec.arielle.util.BenchmarkRunStateBuilder", "complementBenchmarkRunState", "(Lcom.minotec.arielle.model.BenchmarkRunState;Lcom.minotec.arielle.productdb.BenchmarkTestDefRepository;ZILjava.lang.String;)V")]
	[SourceFile("BenchmarkRunStateBuilder.java")]
	[InnerClass(null, Modifiers.Static)]
	internal sealed class DemoWorkloadSelector : Object, WorkloadSelector
	{
		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal bool IncludeDemoWorkloads;

		[LineNumberTable(new byte[]
		{
			101, 104, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool inSelectedToRun(WorkloadType workloadType)
		{
			// Non-demo types always pass. Demo types pass only when IncludeDemoWorkloads is true,
			// so with false a demo type is excluded and a regular one is kept.
			return !workloadType.isDemo() || IncludeDemoWorkloads;
		}

		[LineNumberTable(148)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DemoWorkloadSelector(bool includeDemoWorkloads)
		{
			// The detour through an int gives the same result as assigning the bool directly.
			int num = includeDemoWorkloads ? 1 : 0;
			IncludeDemoWorkloads = (num != 0);
		}
	}
}

namespace com.minotec.arielle.util
{
	[Signature("Ljava/lang/Object;Ljava/util/Comparator<Lcom/minotec/arielle/model/types/WorkloadType;>;")]
	[SourceFile("BenchmarkRunStateBuilder.java")]
	[EnclosingMethod("com.minotec.arielle.util.BenchmarkRunStateBuilder", "getSortedListOfWorkloadsToRun", "(Lcom.minotec.arielle.model.BenchmarkRunState;Ljava.util.Map;)Lcom.google.common.collect.ImmutableMap;")]
	[InnerClass(null, Modifiers.Static)]
	[Implements(new string[]
	{
		"java.util.Comparator"
	})]
	internal sealed class WorkloadTypeOrderComparer : Object, Comparator
	{
		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal List Order;

		[LineNumberTable(new byte[]
		{
			163, 11, 109, 141
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int compare(WorkloadType workloadType1, WorkloadType workloadType2)
		{
			// indexOf returns -1 for a type absent from Order, so unlisted types sort before every
			// listed one. For example, with Order [A, B, C], compare(C, A) gives 2 - 0 = 2,
			// placing C after A. The indices are at least -1, so the subtraction stays small.
			int num = Order.indexOf(workloadType1);
			int num2 = Order.indexOf(workloadType2);
			return num - num2;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Public)]
		[LineNumberTable(891)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int compare(object prefparam1, object prefparam2)
		{
			// This untyped overload casts both arguments, so passing anything other than a
			// WorkloadType throws ClassCastException.
			return compare((WorkloadType)prefparam1, (WorkloadType)prefparam2);
		}

		[HideFromJava]
		bool Comparator.equals(object param1)
		{
			// Equality is plain reference identity.
			return Object.instancehelper_equals(this, param1);
		}

		[LineNumberTable(891)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal WorkloadTypeOrderComparer(List order)
		{
			// The list reference is stored as given, so later changes to that list change the sort
			// order.
			Order = order;
		}
	}
}
