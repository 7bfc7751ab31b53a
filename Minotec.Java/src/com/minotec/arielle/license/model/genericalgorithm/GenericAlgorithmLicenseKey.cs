/*
 * Models a generic license key made from a product code, a type code, an optional ending date, a
 * 14-character encoded id and a 6-character checksum derived from a per-product secret. One
 * valueOf parses a complete key string and keeps the checksum found in it. The other valueOf
 * builds a fresh key from its parts and leaves the checksum empty, so that it gets computed later.
 * getKeyString assembles the dash-separated text, computing the checksum only when none was
 * provided, and isValid recomputes it to compare with a provided one. The hasher and the assertion
 * switch are static state, set once in the static constructor.
 */
using System.Runtime.CompilerServices;
using com.minotec.arielle.license.model;
using com.minotec.arielle.license.util;
using com.minotec.arielle.model.types;
using com.minotec.cryptoutil;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.minotec.arielle.license.model.genericalgorithm
{
	[Implements(new string[]
	{
		"com.minotec.arielle.license.model.LicenseKey"
	})]
	public sealed class GenericAlgorithmLicenseKey : Object, LicenseKey
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string encodedIdString;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string productCode;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string typeCode;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string endingDate;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string providedChecksum;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string checksumSecret;

		// These constants match the literals used below: the id is 14 characters, the hash is cut
		// to 4 bytes, 29 bits remain after masking, and the checksum is 6 characters long.
		public const int idByteCount = 8;

		public const int idCharacterCount = 14;

		public const int checksumBytes = 4;

		public const int checksumBits = 29;

		public const int checksumCharacterCount = 6;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static SecureHash secureHash;

		// When this is true, every assertion check below is skipped; its value comes from the JVM
		// assertion status in the static constructor.
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		internal static bool AssertionsDisabled;

		[LineNumberTable(new byte[]
		{
			73,
			135,
			127,
			9,
			127,
			5,
			127,
			22,
			111,
			156,
			144,
			157,
			111,
			156,
			144
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static GenericAlgorithmLicenseKey valueOf(string input, string checksumSecret)
		{
			// This is the util-package ParsedLicenseKey, named in full because the model package
			// has its own class of the same name.
			com.minotec.arielle.license.util.ParsedLicenseKey parsedLicenseKey = LicenseKeyUtility.parseGenericLicenseKey(input);
			string typeCode = parsedLicenseKey.getTypeCode();
			GenericAlgorithmLicenseKey result;
			// Only the seven listed type codes carry an ending date, and only keys with these
			// codes go through the six-argument constructor in the else branch; every other code
			// takes the five-argument constructor without a date.
			if (!String.instancehelper_equals(typeCode, "TSPY") && !String.instancehelper_equals(typeCode, "PROS") && !String.instancehelper_equals(typeCode, "TICFT") && !String.instancehelper_equals(typeCode, "TPRO") && !String.instancehelper_equals(typeCode, "WEBPROS") && !String.instancehelper_equals(typeCode, "VDIPROS") && !String.instancehelper_equals(typeCode, "MTPROS"))
			{
				// The parsed data is expected to hold the 14-character id followed by the
				// 6-character checksum; data shorter than 20 characters makes one of these
				// substring calls throw.
				string text = String.instancehelper_substring(parsedLicenseKey.getData(), 0, 14);
				if (!GenericAlgorithmLicenseKey.AssertionsDisabled)
				{
					if (String.instancehelper_length(text) != 14)
					{
						throw new AssertionError();
					}
				}
				// The checksum from the input is kept as providedChecksum, and isValid later
				// checks it against one computed from the secret.
				string licenseCheckSum = String.instancehelper_substring(parsedLicenseKey.getData(), 14, 20);
				result = new GenericAlgorithmLicenseKey(parsedLicenseKey.getProductCode(), parsedLicenseKey.getTypeCode(), checksumSecret, licenseCheckSum, text);
			}
			else
			{
				string text = String.instancehelper_substring(parsedLicenseKey.getData(), 0, 14);
				if (!GenericAlgorithmLicenseKey.AssertionsDisabled)
				{
					if (String.instancehelper_length(text) != 14)
					{
						throw new AssertionError();
					}
				}
				string licenseCheckSum = String.instancehelper_substring(parsedLicenseKey.getData(), 14, 20);
				result = new GenericAlgorithmLicenseKey(parsedLicenseKey.getProductCode(), parsedLicenseKey.getTypeCode(), parsedLicenseKey.getEndDate(), checksumSecret, licenseCheckSum, text);
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			95,
			104,
			105,
			144,
			103,
			103,
			103,
			107,
			104,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private GenericAlgorithmLicenseKey(string productCode, string typeCode, string checksumSecret, string encodedIdString)
		{
			// An empty secret is rejected with this message, while a null secret fails at the
			// length call itself.
			if (String.instancehelper_length(checksumSecret) == 0)
			{
				string message = "checksumSecret per product secret data required";
				throw new IllegalArgumentException(message);
			}
			this.productCode = productCode;
			this.typeCode = typeCode;
			this.encodedIdString = encodedIdString;
			// An empty providedChecksum marks a newly built key, so getKeyString computes the
			// checksum and isValid returns true.
			this.providedChecksum = "";
			this.checksumSecret = checksumSecret;
			// A null endingDate leaves the date segment out of getPartWithoutChecksum.
			this.endingDate = null;
		}

		[LineNumberTable(new byte[]
		{
			122,
			104,
			105,
			144,
			104,
			103,
			103,
			168,
			104,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private GenericAlgorithmLicenseKey(string productCode, string typeCode, string endingDate, string checksumSecret, string providedChecksum, string encodedIdString)
		{
			if (String.instancehelper_length(checksumSecret) == 0)
			{
				string message = "checksumSecret per product secret data required";
				throw new IllegalArgumentException(message);
			}
			this.productCode = productCode;
			this.typeCode = typeCode;
			this.encodedIdString = encodedIdString;
			this.providedChecksum = providedChecksum;
			this.checksumSecret = checksumSecret;
			this.endingDate = endingDate;
		}

		[LineNumberTable(new byte[]
		{
			108,
			104,
			104,
			144,
			104,
			103,
			103,
			168,
			103,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private GenericAlgorithmLicenseKey(string productCode, string typeCode, string checksumSecret, string providedChecksum, string encodedIdString)
		{
			if (String.instancehelper_length(checksumSecret) == 0)
			{
				string message = "checksumSecret per product secret data required";
				throw new IllegalArgumentException(message);
			}
			this.productCode = productCode;
			this.typeCode = typeCode;
			this.encodedIdString = encodedIdString;
			this.providedChecksum = providedChecksum;
			this.checksumSecret = checksumSecret;
			this.endingDate = null;
		}

		[LineNumberTable(new byte[]
		{
			160,
			146,
			127,
			12,
			109,
			98,
			131,
			145,
			104,
			105,
			131,
			159,
			8,
			138,
			124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		private string computeChecksum()
		{
			// The secret is prefixed to the visible key text, so the same id gives different
			// checksums for different secrets, and any change to the codes, date or id changes the
			// hashed input.
			string text = new StringBuilder().append(this.checksumSecret).append("-").append(this.getPartWithoutChecksum()).toString();
			byte[] array = secureHash.hashToBytes(text, 4);
			// With firstByteBits fixed at 5, both of its branches always run.
			int firstByteBits = 5;
			if (firstByteBits != 0)
			{
				// Masking with 31 keeps only the low 5 bits of the first byte, leaving 5 + 3*8 =
				// 29 significant bits, which is checksumBits.
				array[0] &= 31;
			}
			// The value is below 2^29 = 536,870,912, which fits in 29^6 = 594,823,321, so the
			// assertion expects the encoding to start with the alphabet's first character;
			// dropping that character leaves six.
			string text2 = Base29EncodedData.valueOf(array).getEncoded();
			if (firstByteBits != 0)
			{
				if (!GenericAlgorithmLicenseKey.AssertionsDisabled)
				{
					if (String.instancehelper_charAt(text2, 0) != String.instancehelper_charAt("2345679ACDEFHJKLMNPQRSTUVWXYZ", 0))
					{
						throw new AssertionError();
					}
				}
				text2 = String.instancehelper_substring(text2, 1);
			}
			if (!GenericAlgorithmLicenseKey.AssertionsDisabled)
			{
				if (String.instancehelper_length(text2) != 6)
				{
					throw new AssertionError();
				}
			}
			return text2;
		}

		[LineNumberTable(new byte[]
		{
			160,
			131,
			127,
			2,
			134,
			107,
			127,
			74,
			159,
			20,
			127,
			53,
			191,
			15
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		private string getPartWithoutChecksum()
		{
			// The id is split into fixed slices of 0-5, 5-10 and 10-14, so it must be exactly 14
			// characters long.
			if (!GenericAlgorithmLicenseKey.AssertionsDisabled)
			{
				if (String.instancehelper_length(this.encodedIdString) != 14)
				{
					throw new AssertionError();
				}
			}
			string result;
			// For example, product "P", type "T", date "D" and id "ABCDEFGHIJKLMN" give
			// "P-T-D-ABCDE-FGHIJ-KLMN"; without a date the result is "P-T-ABCDE-FGHIJ-KLMN".
			if (this.endingDate != null)
			{
				result = new StringBuilder().append(this.getProductCode()).append("-").append(this.getTypeCode()).append("-").append(this.endingDate).append("-").append(String.instancehelper_substring(this.encodedIdString, 0, 5)).append("-").append(String.instancehelper_substring(this.encodedIdString, 5, 10)).append("-").append(String.instancehelper_substring(this.encodedIdString, 10, 14)).toString();
			}
			else
			{
				result = new StringBuilder().append(this.getProductCode()).append("-").append(this.getTypeCode()).append("-").append(String.instancehelper_substring(this.encodedIdString, 0, 5)).append("-").append(String.instancehelper_substring(this.encodedIdString, 5, 10)).append("-").append(String.instancehelper_substring(this.encodedIdString, 10, 14)).toString();
			}
			return result;
		}

		[LineNumberTable(241)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getChecksumPart(string fullChecksum)
		{
			// For a checksum "XYZWVU" this returns "X-YZWVU", with no leading dash; characters
			// past the sixth are dropped, and a string shorter than six throws.
			return new StringBuilder().append(String.instancehelper_substring(fullChecksum, 0, 1)).append("-").append(String.instancehelper_substring(fullChecksum, 1, 6)).toString();
		}

		[LineNumberTable(new byte[]
		{
			160,
			84,
			109,
			137,
			167,
			159,
			29,
			97
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getKeyString()
		{
			string result;
			try
			{
				string text;
				// A checksum provided by parsing is reused as it is, without verification, so this
				// text reproduces the input key even when it is invalid; use isValid to check it.
				if (String.instancehelper_length(this.providedChecksum) == 0)
				{
					text = this.computeChecksum();
				}
				else
				{
					text = this.providedChecksum;
				}
				string checksum = text;
				// The checksum part is appended without a separator, so its first character
				// completes the 4-character last id group into a group of five, as in
				// "P-T-ABCDE-FGHIJ-KLMNX-YZWVU".
				result = new StringBuilder().append(this.getPartWithoutChecksum()).append(this.getChecksumPart(checksum)).toString();
			}
			catch (System.Exception thrown)
			{
				// Throwables that map to java.lang.Exception are wrapped in a RuntimeException,
				// and anything else is rethrown unchanged.
				Exception ex = ByteCodeHelper.MapException<Exception>(thrown, ByteCodeHelper.MapFlags.None);
				if (ex == null)
				{
					throw;
				}
				Exception ex2 = ex;
				string message = "Encypting or checksumming license key failed";
				Exception cause = ex2;
				throw new RuntimeException(message, cause);
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			59,
			104,
			191,
			6,
			104,
			191,
			6,
			138
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static GenericAlgorithmLicenseKey valueOf(string productCode, string typeCode, string encodedIdString, string checksumSecret)
		{
			// The format checks live in LicenseKeyUtility; the encodedIdString and the secret are
			// checked only later, by the constructor and by the assertion in
			// getPartWithoutChecksum.
			if (!LicenseKeyUtility.checkProductCodeFormat(productCode))
			{
				string message = new StringBuilder().append("Illegal productCode:").append(productCode).toString();
				throw new IllegalArgumentException(message);
			}
			if (!LicenseKeyUtility.checkTypeCodeFormat(typeCode))
			{
				string message2 = new StringBuilder().append("Illegal typeCode:").append(typeCode).toString();
				throw new IllegalArgumentException(message2);
			}
			return new GenericAlgorithmLicenseKey(productCode, typeCode, checksumSecret, encodedIdString);
		}

		[LineNumberTable(new byte[]
		{
			160,
			115,
			109,
			162,
			127,
			13,
			97
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool isValid()
		{
			bool result;
			// A key with no provided checksum counts as valid, because its checksum is always
			// computed from its own fields.
			if (String.instancehelper_length(this.providedChecksum) == 0)
			{
				result = true;
			}
			else
			{
				try
				{
					// Recomputes from the secret and the current fields, so a provided checksum
					// matches only when the codes, date, id and secret are the same as when it was
					// made.
					result = String.instancehelper_equals(this.computeChecksum(), this.providedChecksum);
				}
				catch (System.Exception thrown)
				{
					Exception ex = ByteCodeHelper.MapException<Exception>(thrown, ByteCodeHelper.MapFlags.None);
					if (ex == null)
					{
						throw;
					}
					Exception ex2 = ex;
					string message = "Failed to compute checksum";
					Exception cause = ex2;
					throw new RuntimeException(message, cause);
				}
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			160,
			167,
			99,
			98,
			124,
			124,
			124,
			124,
			124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			// Hashes the same five fields that equals compares, starting from 1 with the
			// 31-multiplier scheme and counting null as 0.
			int num = 1;
			num = 31 * num + ((this.checksumSecret != null) ? String.instancehelper_hashCode(this.checksumSecret) : 0);
			num = 31 * num + ((this.encodedIdString != null) ? String.instancehelper_hashCode(this.encodedIdString) : 0);
			num = 31 * num + ((this.productCode != null) ? String.instancehelper_hashCode(this.productCode) : 0);
			num = 31 * num + ((this.providedChecksum != null) ? String.instancehelper_hashCode(this.providedChecksum) : 0);
			return 31 * num + ((this.typeCode != null) ? String.instancehelper_hashCode(this.typeCode) : 0);
		}

		[LineNumberTable(new byte[]
		{
			160,
			179,
			100,
			98,
			99,
			98,
			110,
			98,
			103,
			104,
			104,
			98,
			115,
			98,
			110,
			98,
			104,
			104,
			98,
			115,
			98,
			104,
			104,
			98,
			115,
			98,
			104,
			104,
			98,
			115,
			98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			if (this.GetType() != obj.GetType())
			{
				return false;
			}
			GenericAlgorithmLicenseKey genericAlgorithmLicenseKey = (GenericAlgorithmLicenseKey)obj;
			if (this.checksumSecret == null)
			{
				if (genericAlgorithmLicenseKey.checksumSecret != null)
				{
					return false;
				}
			}
			else if (!String.instancehelper_equals(this.checksumSecret, genericAlgorithmLicenseKey.checksumSecret))
			{
				return false;
			}
			// In C#, != on strings compares their content, so this is a value comparison like the
			// others.
			if (this.encodedIdString != genericAlgorithmLicenseKey.encodedIdString)
			{
				return false;
			}
			if (this.productCode == null)
			{
				if (genericAlgorithmLicenseKey.productCode != null)
				{
					return false;
				}
			}
			else if (!String.instancehelper_equals(this.productCode, genericAlgorithmLicenseKey.productCode))
			{
				return false;
			}
			if (this.providedChecksum == null)
			{
				if (genericAlgorithmLicenseKey.providedChecksum != null)
				{
					return false;
				}
			}
			else if (!String.instancehelper_equals(this.providedChecksum, genericAlgorithmLicenseKey.providedChecksum))
			{
				return false;
			}
			if (this.typeCode == null)
			{
				if (genericAlgorithmLicenseKey.typeCode != null)
				{
					return false;
				}
			}
			else if (!String.instancehelper_equals(this.typeCode, genericAlgorithmLicenseKey.typeCode))
			{
				return false;
			}
			return true;
		}

		[LineNumberTable(327)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new StringBuilder().append("GenericAlgorithmLicenseKey [encodedIdString=").append(this.encodedIdString).append(", productCode=").append(this.productCode).append(", typeCode=").append(this.typeCode).append("]").toString();
		}

		public string getProductCode()
		{
			return this.productCode;
		}

		[LineNumberTable(335)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getSha512Base64Hash()
		{
			// Hashes the full key string, and so it first computes the checksum if none was
			// provided; any failure there surfaces as the RuntimeException from getKeyString.
			return LicenseKeyUtility.getSha512Base64Hash(this.getKeyString());
		}

		[LineNumberTable(340)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getTypeCodeWithoutNumber()
		{
			return LicenseKeyUtility.getTypeCodeWithoutNumber(this.typeCode);
		}

		[LineNumberTable(345)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int getOriginalActivationCount()
		{
			return LicenseKeyUtility.getOriginalActivationCountFromTypeCode(this.typeCode);
		}

		public string getTypeCode()
		{
			return this.typeCode;
		}

		public string getEncodedIdString()
		{
			return this.encodedIdString;
		}

		[LineNumberTable(new byte[]
		{
			27,
			245,
			91
		})]
		static GenericAlgorithmLicenseKey()
		{
			// Reads the JVM's assertion setting for this class once; all of the assertion checks
			// above depend on it.
			GenericAlgorithmLicenseKey.AssertionsDisabled = !ikvm.@internal.ClassLiteral<GenericAlgorithmLicenseKey>.Value.desiredAssertionStatus();
			// One hasher instance is shared by all keys and is used in computeChecksum.
			GenericAlgorithmLicenseKey.secureHash = new SecureHashSha512();
		}
	}
}
