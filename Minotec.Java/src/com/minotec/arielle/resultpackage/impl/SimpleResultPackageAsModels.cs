/*
 * Holds the parsed pieces of one benchmark result as ready-made model objects and returns them
 * through plain getters. The longest constructor is the only one that assigns fields. The three
 * shorter ones chain into it, passing null for the system-information models and source id they
 * leave out. They pass an empty map when no raw monitoring data is given. Only the run state is
 * required, and every other part may be null.
 */
using System;
using com.google.common.@base;
using java.lang;
using com.minotec.arielle.model;
using com.minotec.arielle.model.device;
using com.minotec.arielle.model.si;
using com.minotec.arielle.model.systeminfoservermark;
using com.minotec.arielle.model.types;
using com.minotec.arielle.resultpackage;
using com.google.common.collect;

namespace com.minotec.arielle.resultpackage.impl
{
	/// <summary>
	/// A simple implementation for <seealso cref="ResultPackageAsModels"/> interface.
	/// </summary>
	public class SimpleResultPackageAsModels : java.lang.Object, ResultPackageAsModels, BaseResultPackage
	{

		private BenchmarkRunState bmRunState;
		private SystemInfoXmlModel systemInfo;
		private string sourceId;

		private MobileSystemInfo mobileSystemInfo;
		private SystemInfoServermark servermarkSystemInfo;

		private ImmutableMap rawMonitoringData;
		/// <summary>
		/// Used when only the run state and raw monitoring data are known, so the source id and all
		/// three system-information models stay null.
		/// </summary>
		public SimpleResultPackageAsModels(BenchmarkRunState runState, ImmutableMap rawMonitoringData)
			: this(runState, null, null, null, null, rawMonitoringData)
		{
		}
		public SimpleResultPackageAsModels(BenchmarkRunState runState)
			: this(runState, null, null, null, null, new ImmutableMap.Builder().build())
		{
		}

		public SimpleResultPackageAsModels(BenchmarkRunState bmRunState, SystemInfoXmlModel systemInfo, MobileSystemInfo mobileSystemInfo, SystemInfoServermark servermarkSystemInfo, string sourceId)
			: this(bmRunState, systemInfo, mobileSystemInfo, servermarkSystemInfo, sourceId, new ImmutableMap.Builder().build())
		{
		}
		public SimpleResultPackageAsModels(BenchmarkRunState bmRunState, SystemInfoXmlModel systemInfo, MobileSystemInfo mobileSystemInfo, SystemInfoServermark servermarkSystemInfo, string sourceId, ImmutableMap rawMonitoringData)
		{
			// Guava's check throws NullPointerException on a null run state. getProduct relies on
			// this because it dereferences the run state without checking.
			Preconditions.checkNotNull(bmRunState);

			this.bmRunState = bmRunState;
			this.systemInfo = systemInfo;
			this.sourceId = sourceId;
			this.mobileSystemInfo = mobileSystemInfo;
			this.servermarkSystemInfo = servermarkSystemInfo;
			this.rawMonitoringData = rawMonitoringData;
		}

		public virtual string getSourceId()
		{
			return sourceId;
		}

		public virtual SystemInfoXmlModel getSystemInfoModel()
		{
			return systemInfo;
		}

		public virtual MobileSystemInfo getMobileSystemInfo()
		{
			return mobileSystemInfo;
		}

		public virtual SystemInfoServermark getServermarkSystemInfo()
		{
			return servermarkSystemInfo;
		}

		public virtual ImmutableMap getRawMonitoringDataModel()
		{
			return rawMonitoringData;
		}

		public virtual BenchmarkRunState getBenchmarkRunState()
		{
			return bmRunState;
		}

		public virtual Product getProduct()
		{
			return bmRunState.getProduct();
		}

		/// <summary>
		/// No derived data is held here, so there is nothing to evict.
		/// </summary>
		public virtual void evictCaches()
		{
		}

		public override string toString()
		{
			return "Result file " + getSourceId();
		}

	}

}
