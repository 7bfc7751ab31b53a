/*
 * Pairs an operating-system kind from DeviceOsType with a version string. The version is fixed at
 * construction, but setOsType can replace the type afterwards, and equals and hashCode both read
 * it, so changing it changes how the instance compares and hashes. getOsType exposes the type as
 * its enum name rather than the enum value itself.
 */
using IKVM.Attributes;

#pragma warning disable 1591

namespace com.minotec.arielle.model.device
{
	public class DeviceOs : java.lang.Object
	{
		/// <summary>
		/// Shared instance with type UNKNOWN and an empty version, returned by EMPTY_DEVICEOS and
		/// used in the empty system info.
		/// </summary>
		internal static DeviceOs SharedEmptyDeviceOs = new DeviceOs(DeviceOsType.UnknownInstance, "");

		private readonly string osVersion;
		private DeviceOsType osType;

		public static DeviceOs EMPTY_DEVICEOS { [HideFromJava] get { return SharedEmptyDeviceOs; } }

		public DeviceOs(DeviceOsType osType, string osVersion) {
			this.osType = osType;
			this.osVersion = osVersion;
		}

		public DeviceOs() {
			this.osType = DeviceOsType.UnknownInstance;
			this.osVersion = "";
		}

		public virtual string getOsType() {
			return osType.name();
		}

		public virtual string getOsVersion() {
			return osVersion;
		}

		public virtual void setOsType(DeviceOsType osType) {
			this.osType = osType;
		}

		public override string toString() {
			return "DeviceOs [" + osType.name() + ", " + osVersion + "]";
		}

		/// <summary>
		/// Compares types by their enum names and versions as strings.
		/// </summary>
		public override bool equals(object another) {
			if (another == null || !(another is DeviceOs)) {
				return false;
			}
			DeviceOs other = (DeviceOs) another;
			return other.getOsType().Equals(getOsType()) && other.getOsVersion().Equals(osVersion);
		}

		/// <summary>
		/// Hashes the version first and then the type, with a null counting as 0 for either.
		/// </summary>
		public override int hashCode() {
			int result = osVersion == null ? 0 : java.lang.String.instancehelper_hashCode(osVersion);
			result = 31 * result + (osType == null ? 0 : osType.hashCode());
			return result;
		}
	}
}
