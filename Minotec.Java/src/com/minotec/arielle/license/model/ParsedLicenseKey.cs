/*
 * Carries a product, a license type, a plain key and its hashed form in an immutable holder, with
 * constructors that default the missing parts to Product.UnknownProduct, LicenseType.BasicLicense
 * and empty strings. EMPTY_LICENSE_KEY exposes one shared instance built that way in the static
 * constructor. Besides the getters, isRegistedLicense reports whether the type is anything other
 * than BasicLicense. As in NewLicenseKey, getProduct is marked JsonIgnore, so Jackson leaves the
 * product out when serializing.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using StringBuilder = java.lang.StringBuilder;

namespace com.minotec.arielle.license.model
{
	public class ParsedLicenseKey : Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Product product;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private LicenseType licenseType;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string key;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string hashedKey;

		private const string EMPTY_KEY_VALUE = "";

		/// <summary>
		/// This shared default has type BasicLicense and empty key strings, so isRegistedLicense
		/// returns false for it.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ParsedLicenseKey EMPTY_LICENSE_KEY
		{
			[HideFromJava]
			get
			{
				return ParsedLicenseKey.EmptyInstance;
			}
		}

		/// <summary>
		/// Stores the arguments unchecked, so null fields are possible.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			171,
			104,
			103,
			103,
			103,
			104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParsedLicenseKey(Product product, LicenseType licenseType, string key, string hashedKey)
		{
			this.product = product;
			this.licenseType = licenseType;
			this.key = key;
			this.hashedKey = hashedKey;
		}

		public virtual string getKey()
		{
			return this.key;
		}

		[LineNumberTable(60)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isRegistedLicense()
		{
			// This is a reference comparison against one enum value, so BasicLicense gives false,
			// while every other type gives true, and so does a null licenseType.
			return this.licenseType != LicenseType.BasicLicense;
		}

		public virtual string getHashedKey()
		{
			return this.hashedKey;
		}

		public virtual LicenseType getLicenseType()
		{
			return this.licenseType;
		}

		[LineNumberTable(new byte[]
		{
			159,
			168,
			120
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParsedLicenseKey(Product product) : this(product, LicenseType.BasicLicense, "", "")
		{
		}

		[JsonIgnore]
		public virtual Product getProduct()
		{
			return this.product;
		}

		/// <summary>
		/// The plain key is omitted from the text; name() needs licenseType and product to be
		/// non-null.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			15,
			127,
			11
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new StringBuilder().append("NewLicenseKey [hashedKey=").append(this.hashedKey).append(", licenseType=").append(this.licenseType.name()).append(", product=").append(this.product.name()).append("]").toString();
		}

		/// <summary>
		/// This builds the same field values as EMPTY_LICENSE_KEY, but as a separate object.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			164,
			124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParsedLicenseKey() : this(Product.UnknownProduct, LicenseType.BasicLicense, "", "")
		{
		}

		[LineNumberTable(18)]
		static ParsedLicenseKey()
		{
			ParsedLicenseKey.EmptyInstance = new ParsedLicenseKey(Product.UnknownProduct, LicenseType.BasicLicense, "", "");
		}

		internal static ParsedLicenseKey EmptyInstance;
	}
}
