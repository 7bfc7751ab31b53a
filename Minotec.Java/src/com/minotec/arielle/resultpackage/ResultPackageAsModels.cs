/*
 * Presents a result package as parsed models on top of BaseResultPackage.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.resultpackage
{
	[global::IKVM.Attributes.Implements("com.minotec.arielle.resultpackage.BaseResultPackage")]
	public interface ResultPackageAsModels : global::com.minotec.arielle.resultpackage.BaseResultPackage
	{
		/// <summary>
		/// CheckForNull on the three system-info getters means any of them may return null, so
		/// callers must check; getBenchmarkRunState carries no such mark.
		/// </summary>
		[global::javax.annotation.CheckForNull()]
		global::com.minotec.arielle.model.si.SystemInfoXmlModel getSystemInfoModel();
		[global::javax.annotation.CheckForNull()]
		global::com.minotec.arielle.model.device.MobileSystemInfo getMobileSystemInfo();
		[global::javax.annotation.CheckForNull()]
		global::com.minotec.arielle.model.systeminfoservermark.SystemInfoServermark getServermarkSystemInfo();
		global::com.minotec.arielle.model.BenchmarkRunState getBenchmarkRunState();
		/// <summary>
		/// Raw monitoring data as an immutable map from string to an immutable list of Double.
		/// </summary>
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;>;")]
		global::com.google.common.collect.ImmutableMap getRawMonitoringDataModel();
	}
}
