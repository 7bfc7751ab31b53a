/*
 * Identifies a product release by pairing a Product with a normalized Version, usable as a hash
 * key and as a value Jackson can build through the annotated constructor. The constructor folds
 * major versions of 100 or more down by 100, so equals and hashCode always see the normalized
 * form. A shared UNKNOWN instance, built from the unknown product and a default Version, serves as
 * the placeholder key.
 */
using System;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind;
using com.google.common.@base;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.annotation;

namespace com.minotec.arielle.model.types
{
	public class ProductVersionKey : java.lang.Object
	{
		
		internal static ProductVersionKey UnknownInstance;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		
		public static void InitializeStatics()
		{
		}
		
		[LineNumberTable(18)]
		static ProductVersionKey()
		{
			UnknownInstance = new ProductVersionKey(Product.UnknownProduct, new Version());
		}
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ProductVersionKey UNKNOWN
		{
			[HideFromJava]
			get
			{
				return UnknownInstance;
			}
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Annotation("Ljavax/annotation/Nonnull;", Visible = true)]
		private Product product;
		
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Annotation("Ljavax/annotation/Nonnull;", Visible = true)]
		private Version version;
		
		[Annotation("Ljavax/annotation/Nonnull;", Visible = true)]
		
		public virtual Product getProduct()
		{
			return product;
		}
		
		[Annotation("Ljavax/annotation/Nonnull;", Visible = true)]
		
		public virtual Version getVersion()
		{
			return version;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 168, 104, 135, 127, 
			30
		})]
		[Annotation("Lcom/fasterxml/jackson/annotation/JsonCreator;", Visible = true)]
		public ProductVersionKey([Annotation("Lcom/fasterxml/jackson/annotation/JsonProperty;", Visible = true)] Product product, [Annotation("Lcom/fasterxml/jackson/annotation/JsonProperty;", Visible = true)] Version version)
		{
			this.product = product;
			Version.ktd();
			// A major of 100 or more drops by 100, so major 105 becomes 5 and major 99 stays 99.
			// Minor, build number and micro are copied unchanged. A null version throws here.
			this.version = new Version((version.getMajor() >= 100) ? (version.getMajor() - 100) : version.getMajor(), version.getMinor(), version.getBuildNumber(), version.getMicro());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(34)]
		[Annotation("Lcom/fasterxml/jackson/annotation/JsonIgnore;", Visible = true)]
		public virtual bool isValid()
		{
			// Valid only when the product is not the unknown-product instance and the version
			// reports itself valid, so UNKNOWN fails the product check.
			return (object)product != (object)Product.UnknownProduct && version.isValid();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 191, 100, 130, 104, 162,
			135, 110, 130, 115, 162
		})]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			if (!(o is ProductVersionKey))
			{
				return false;
			}
			ProductVersionKey productVersionKey = (ProductVersionKey)o;
			// Products compare by reference, so two distinct Product objects make the keys unequal
			// even if their contents match.
			if ((object)product != (object)productVersionKey.product)
			{
				return false;
			}
			if (!version.equals(productVersionKey.version))
			{
				return false;
			}
			return true;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			20, 108, 113
		})]
		public override int hashCode()
		{
			int result = product.hashCode();
			// Result is 31 times the product hash plus the version hash: a product hash of 2 and a
			// version hash of 7 give 69.
			result = 31 * result + version.hashCode();
			return result;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			27, 108, 107, 101
		})]
		public override string toString()
		{
			return Objects.toStringHelper(this).addValue(product).addValue(version).toString();
		}
	}
}
