/*
 * Extends WorkloadSetType with two OpenCL strings: a device id and a required version.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.model.types
{
	[global::IKVM.Attributes.Implements("com.minotec.arielle.model.types.WorkloadSetType")]
	public interface WorkloadSetTypeOpenCl : global::com.minotec.arielle.model.types.WorkloadSetType
	{
		string getOpenClDeviceId();
		string getOpenClRequiredVersion();
	}
}
