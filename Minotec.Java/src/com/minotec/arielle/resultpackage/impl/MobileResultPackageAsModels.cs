/*
 * Wraps a benchmark run state that is already built, so the package offers only that state and its
 * product. The system info, mobile info, servermark info and monitoring-data getters all return
 * null, and the source id is an empty string. Nothing is cached, so evicting caches has no effect.
 */
using com.minotec.arielle.model;
using com.minotec.arielle.model.device;
using com.minotec.arielle.model.si;
using com.minotec.arielle.model.systeminfoservermark;
using com.minotec.arielle.model.types;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.resultpackage.impl
{
	[Implements(new string[]
	{
		"com.minotec.arielle.resultpackage.ResultPackageAsModels"
	})]
	public class MobileResultPackageAsModels : Object, ResultPackageAsModels, BaseResultPackage
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private BenchmarkRunState bmRunState;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 163, 104, 103, 103
		})]
		public MobileResultPackageAsModels(BenchmarkRunState bmRunState)
		{
			// A null run state is rejected here with an exception. The run-state and product
			// getters can therefore rely on the field being set.
			Preconditions.checkNotNull(bmRunState);
			this.bmRunState = bmRunState;
		}

		public virtual SystemInfoXmlModel getSystemInfoModel()
		{
			return null;
		}

		public virtual MobileSystemInfo getMobileSystemInfo()
		{
			return null;
		}

		public virtual SystemInfoServermark getServermarkSystemInfo()
		{
			return null;
		}

		public virtual BenchmarkRunState getBenchmarkRunState()
		{
			return bmRunState;
		}

		[Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;>;")]
		public virtual ImmutableMap getRawMonitoringDataModel()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(53)]
		public virtual Product getProduct()
		{
			// The product comes straight from the wrapped run state, so it is available without
			// any parsing.
			return bmRunState.getProduct();
		}

		public virtual void evictCaches()
		{
		}

		public virtual string getSourceId()
		{
			// The source id is an empty string rather than null, so callers that concatenate or
			// compare it do not need a null check.
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(68)]
		public override string toString()
		{
			return new StringBuilder().append("BenchmarkRunState ").append(bmRunState).toString();
		}
	}
}
