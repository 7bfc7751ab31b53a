/*
 * Immutable bundle of a device's classifier, identifier, OS and system data, exposed through the
 * MobileSystemInfo interface and read by Jackson with unknown properties ignored. Any of the four
 * parts may be null: the no-argument constructor leaves all of them null, and equals, hashCode and
 * toString check for null before calling into a part. The shared empty instance is assembled from
 * the empty singletons of the sibling classes.
 */
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.systeminfo;
using IKVM.Attributes;

#pragma warning disable 1591

namespace com.minotec.arielle.model.device
{
	[Implements(new string[] { "com.minotec.arielle.model.device.MobileSystemInfo" })]
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public class MobileSystemInfoImpl : java.lang.Object, MobileSystemInfo
	{
		// Reuses the shared empty classifier, identifier and OS objects and leaves system data
		// null, so it is not equal to an instance from the no-argument constructor, whose
		// identifier is null.
		internal static MobileSystemInfo SharedEmptySystemInfo = new MobileSystemInfoImpl(DeviceClassifier.EmptyClassifierInstance, DeviceIdentifier.SharedEmptyIdentifier, DeviceOs.SharedEmptyDeviceOs, null);

		private readonly DeviceClassifier deviceClassifier;
		private readonly DeviceIdentifier deviceIdentifier;
		private readonly DeviceOs deviceOs;
		private readonly SystemInfo systemData;

		public static MobileSystemInfo EMPTY_SYSTEMINFO { [HideFromJava] get { return SharedEmptySystemInfo; } }

		public MobileSystemInfoImpl(DeviceClassifier deviceClassifier, DeviceIdentifier deviceIdentifier, DeviceOs deviceOs, SystemInfo systemData) {
			this.deviceClassifier = deviceClassifier;
			this.deviceIdentifier = deviceIdentifier;
			this.deviceOs = deviceOs;
			this.systemData = systemData;
		}

		public MobileSystemInfoImpl() {
			this.deviceClassifier = null;
			this.deviceIdentifier = null;
			this.deviceOs = null;
			this.systemData = null;
		}

		public virtual DeviceClassifier getDeviceClassifier() {
			return deviceClassifier;
		}

		public virtual DeviceIdentifier getDeviceIdentifier() {
			return deviceIdentifier;
		}

		public virtual DeviceOs getDeviceOs() {
			return deviceOs;
		}

		public virtual SystemInfo getSystemData() {
			return systemData;
		}

		// A null classifier or OS prints as "null", as with the no-argument constructor; a null
		// identifier prints as "null".
		public override string toString() {
			return "MobileSystemInfoImpl [" + (deviceClassifier != null ? deviceClassifier.toString() : "null") + ", " + deviceIdentifier + ", " + (deviceOs != null ? deviceOs.toString() : "null") + "]";
		}

		// Requires exactly the same runtime class, so an instance of a subclass never equals a
		// MobileSystemInfoImpl; the parts are then compared pairwise, with two nulls counting as
		// equal.
		public override bool equals(object o) {
			if ((object)this == o) {
				return true;
			}
			if (o == null || GetType() != o.GetType()) {
				return false;
			}

			MobileSystemInfoImpl that = (MobileSystemInfoImpl) o;

			if (deviceClassifier != null ? !deviceClassifier.equals(that.deviceClassifier) : that.deviceClassifier != null) {
				return false;
			}
			if (deviceIdentifier != null ? !deviceIdentifier.equals(that.deviceIdentifier) : that.deviceIdentifier != null) {
				return false;
			}
			if (deviceOs != null ? !deviceOs.equals(that.deviceOs) : that.deviceOs != null) {
				return false;
			}
			// System data is compared with .NET Equals rather than the Java-style equals used for
			// the other parts.
			return systemData != null ? systemData.Equals(that.systemData) : that.systemData == null;
		}

		// Folds the four parts in field order with a multiplier of 31, each null part adding 0;
		// when all parts are null the result is 0.
		public override int hashCode() {
			int result = (deviceClassifier != null ? deviceClassifier.hashCode() : 0);
			result = 31 * result + (deviceIdentifier != null ? deviceIdentifier.hashCode() : 0);
			result = 31 * result + (deviceOs != null ? deviceOs.hashCode() : 0);
			// Uses .NET GetHashCode, matching the .NET Equals that equals uses for system data.
			result = 31 * result + (systemData != null ? systemData.GetHashCode() : 0);
			return result;
		}
	}
}
