// Written for the build: com.minotec.cryptoutil is missing from the sources. The alphabet and the lengths
// come from GenericAlgorithmLicenseKey (8 id bytes give 14 characters, 4 checksum bytes give 7 of which the
// first is the zero digit when the top 3 bits are clear) and LicenseKeyUtility's key pattern.
namespace com.minotec.cryptoutil
{
	/// <summary>
	/// Bytes written as one unsigned big-endian number in base 29 over "2345679ACDEFHJKLMNPQRSTUVWXYZ",
	/// most significant digit first, padded with the zero digit '2' to the length that any value of that
	/// many bytes needs.
	/// </summary>
	public sealed class Base29EncodedData : java.lang.Object
	{
		public const string ALPHABET = "2345679ACDEFHJKLMNPQRSTUVWXYZ";

		private readonly string encoded;

		private Base29EncodedData(string encoded)
		{
			this.encoded = encoded;
		}

		public static Base29EncodedData valueOf(byte[] data)
		{
			// The length any n-byte value needs: the smallest k with 29^k >= 256^n (never equal).
			int length = (int)System.Math.Ceiling(data.Length * 8 / (System.Math.Log(29) / System.Math.Log(2)));
			byte[] value = (byte[])data.Clone();
			char[] digits = new char[length];
			for (int i = length - 1; i >= 0; i--)
			{
				// Long division of the big-endian number by 29; the remainder is the next digit.
				int remainder = 0;
				for (int j = 0; j < value.Length; j++)
				{
					int current = (remainder << 8) | value[j];
					value[j] = (byte)(current / 29);
					remainder = current % 29;
				}
				digits[i] = ALPHABET[remainder];
			}
			return new Base29EncodedData(new string(digits));
		}

		public string getEncoded()
		{
			return encoded;
		}

		public override string toString()
		{
			return encoded;
		}
	}
}
