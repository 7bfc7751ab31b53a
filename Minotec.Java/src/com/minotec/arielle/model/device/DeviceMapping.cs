/*
 * Immutable pair of numeric ids, one for the device and one for the mapping, read by Jackson with
 * unknown properties ignored. equals matches both ids and hashCode combines both, so the two stay
 * consistent; the no-argument constructor yields the pair 0 and 0.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.primitives;

#pragma warning disable 1591

namespace com.minotec.arielle.model.device
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public class DeviceMapping : java.lang.Object
	{
		private readonly long deviceId;
		private readonly long mappingId;

		public DeviceMapping() {
			this.deviceId = 0;
			this.mappingId = 0;
		}

		public DeviceMapping(long deviceId, long mappingId) {
			this.deviceId = deviceId;
			this.mappingId = mappingId;
		}

		public override bool equals(object @object) {
			if (@object == null || !(@object is DeviceMapping)) {
				return false;
			}
			DeviceMapping rhs = (DeviceMapping) @object;
			return this.deviceId == rhs.getDeviceId() && this.mappingId == rhs.getMappingId();
		}

		/// <summary>
		/// With deviceId 1 and mappingId 2 the result is 1 + 31 * 2 = 63, while swapping the ids
		/// gives 2 + 31 * 1 = 33, so the order of the ids matters.
		/// </summary>
		public override int hashCode() {
			// Each long id is folded into an int hash before the two are combined.
			return Longs.hashCode(deviceId) + 31 * Longs.hashCode(mappingId);
		}

		public override string toString() {
			return "DeviceMapping [deviceId=" + deviceId + ", mappingId=" + mappingId + "]";
		}

		public virtual long getDeviceId() {
			return deviceId;
		}

		public virtual long getMappingId() {
			return mappingId;
		}
	}
}
