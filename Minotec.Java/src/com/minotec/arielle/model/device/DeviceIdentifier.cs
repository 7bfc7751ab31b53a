/*
 * Value object naming a device by board, hardware and fingerprint strings, read by Jackson with
 * unknown properties ignored. Equality, hashing and printing all pass each field through getValue,
 * so a null field behaves exactly like an empty string, and an identifier whose fields are all
 * null equals EMPTY_IDENTIFIER. The fields are readonly, so no instance, including the shared
 * empty one, changes after construction.
 */
using com.fasterxml.jackson.annotation;
using IKVM.Attributes;

#pragma warning disable 1591

namespace com.minotec.arielle.model.device
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public class DeviceIdentifier : java.lang.Object
	{
		private const string EMPTY_VALUE = "";

		/// <summary>
		/// One shared instance built from empty strings; EMPTY_IDENTIFIER hands out this same
		/// object on every call.
		/// </summary>
		internal static DeviceIdentifier SharedEmptyIdentifier = new DeviceIdentifier(EMPTY_VALUE, EMPTY_VALUE, EMPTY_VALUE);

		private readonly string board;
		private readonly string hardware;
		private readonly string fingerprint;

		public static DeviceIdentifier EMPTY_IDENTIFIER { [HideFromJava] get { return SharedEmptyIdentifier; } }

		public DeviceIdentifier(string board, string hardware, string fingerprint) {
			this.board = board;
			this.hardware = hardware;
			this.fingerprint = fingerprint;
		}

		/// <summary>
		/// Sets every field to the empty string rather than null, which yields a value equal to
		/// EMPTY_IDENTIFIER.
		/// </summary>
		public DeviceIdentifier() {
			this.board = EMPTY_VALUE;
			this.hardware = EMPTY_VALUE;
			this.fingerprint = EMPTY_VALUE;
		}

		public override string toString() {
			return "DeviceIdentifier [board=" + getValue(board) + ", hardware=" + getValue(hardware) + ", fingerprint=" + getValue(fingerprint)
					+ "]";
		}

		/// <summary>
		/// Hashes the concatenation of the three normalised values, which keeps it consistent with
		/// equals; different splits of the same text, such as "ab","c","" and "a","bc","", share a
		/// hash but are not equal.
		/// </summary>
		public override int hashCode() {
			return java.lang.String.instancehelper_hashCode(getValue(board) + getValue(hardware) + getValue(fingerprint));
		}

		public override bool equals(object @object) {
			if (@object == null || !(@object is DeviceIdentifier)) {
				return false;
			}
			DeviceIdentifier other = (DeviceIdentifier) @object;
			return valuesAreEqual(board, other.getBoard()) && valuesAreEqual(hardware, other.getHardware())
					&& valuesAreEqual(fingerprint, other.getFingerprint());
		}

		/// <summary>
		/// Maps null to the empty string; toString, equals and hashCode all rely on it, so they
		/// agree on null fields.
		/// </summary>
		private string getValue(string a) {
			return a == null ? EMPTY_VALUE : a;
		}

		private bool valuesAreEqual(string a, string b) {
			return getValue(a).Equals(getValue(b));
		}

		public virtual string getBoard() {
			return board;
		}

		public virtual string getHardware() {
			return hardware;
		}

		public virtual string getFingerprint() {
			return fingerprint;
		}
	}
}
