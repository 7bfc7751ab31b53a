/*
 * Holds a product, a license type, a plain key and its hashed form as an immutable value whose
 * equality covers all four fields. The smaller constructors chain to the full one and fill in
 * Product.UnknownProduct, LicenseType.BasicLicense and empty strings for what they are not given.
 * EMPTY_LICENSE_KEY returns one shared instance built that same way in the static constructor.
 * Because getProduct carries JsonIgnore, Jackson leaves the product out when serializing through
 * the getters.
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
	public class NewLicenseKey : Object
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
		/// This is one shared default object, and it equals any new NewLicenseKey() because equals
		/// compares field values, but a reference comparison (==) matches only this one instance.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static NewLicenseKey EMPTY_LICENSE_KEY
		{
			[HideFromJava]
			get
			{
				return NewLicenseKey.EmptyInstance;
			}
		}

		/// <summary>
		/// Stores the arguments as given with no checks, so any field may be null; equals and
		/// hashCode handle nulls, while toString needs a non-null licenseType and product.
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
		public NewLicenseKey(Product product, LicenseType licenseType, string key, string hashedKey)
		{
			this.product = product;
			this.licenseType = licenseType;
			this.key = key;
			this.hashedKey = hashedKey;
		}

		[LineNumberTable(new byte[]
		{
			159,
			164,
			124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NewLicenseKey() : this(Product.UnknownProduct, LicenseType.BasicLicense, "", "")
		{
		}

		/// <summary>
		/// Keeps the given product and defaults the rest, so new NewLicenseKey(p) equals new
		/// NewLicenseKey(p, LicenseType.BasicLicense, "", "").
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			168,
			120
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NewLicenseKey(Product product) : this(product, LicenseType.BasicLicense, "", "")
		{
		}

		public virtual string getHashedKey()
		{
			return this.hashedKey;
		}

		public virtual string getKey()
		{
			return this.key;
		}

		public virtual LicenseType getLicenseType()
		{
			return this.licenseType;
		}

		[JsonIgnore]
		public virtual Product getProduct()
		{
			return this.product;
		}

		/// <summary>
		/// The plain key is left out of this text, which shows only the hashed key, the type and
		/// the product; the name() calls fail if licenseType or product is null.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			5,
			127,
			11
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new StringBuilder().append("NewLicenseKey [hashedKey=").append(this.hashedKey).append(", licenseType=").append(this.licenseType.name()).append(", product=").append(this.product.name()).append("]").toString();
		}

		[LineNumberTable(new byte[]
		{
			11,
			100,
			98,
			113,
			130,
			135,
			127,
			6,
			98,
			127,
			6,
			98,
			110,
			98,
			110,
			130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object o)
		{
			// A key is always equal to itself, even when its fields are null.
			if (this == o)
			{
				return true;
			}
			// Requires exactly the same runtime class, so an instance of a subclass never equals a
			// plain NewLicenseKey, even when all fields match.
			if (o == null || this.GetType() != o.GetType())
			{
				return false;
			}
			NewLicenseKey newLicenseKey = (NewLicenseKey)o;
			// String fields compare by content, and a null field matches only a null field.
			if (this.hashedKey != null)
			{
				if (!String.instancehelper_equals(this.hashedKey, newLicenseKey.hashedKey))
				{
					return false;
				}
			}
			else if (newLicenseKey.hashedKey != null)
			{
				return false;
			}
			if (this.key != null)
			{
				if (!String.instancehelper_equals(this.key, newLicenseKey.key))
				{
					return false;
				}
			}
			else if (newLicenseKey.key != null)
			{
				return false;
			}
			// The enum fields compare by reference, which also lets a null match a null.
			if (this.licenseType != newLicenseKey.licenseType)
			{
				return false;
			}
			if (this.product != newLicenseKey.product)
			{
				return false;
			}
			return true;
		}

		[LineNumberTable(new byte[]
		{
			32,
			119,
			124,
			124,
			124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			// Combines the same four fields that equals compares, using the 31-multiplier scheme
			// with null counted as 0, so any two equal keys get the same hash.
			int num = (this.product != null) ? this.product.hashCode() : 0;
			num = 31 * num + ((this.licenseType != null) ? this.licenseType.hashCode() : 0);
			num = 31 * num + ((this.key != null) ? String.instancehelper_hashCode(this.key) : 0);
			return 31 * num + ((this.hashedKey != null) ? String.instancehelper_hashCode(this.hashedKey) : 0);
		}

		[LineNumberTable(18)]
		static NewLicenseKey()
		{
			NewLicenseKey.EmptyInstance = new NewLicenseKey(Product.UnknownProduct, LicenseType.BasicLicense, "", "");
		}

		internal static NewLicenseKey EmptyInstance;
	}
}
