/*
 * Identifies the versions manifest of one product, keyed only by that Product. The encoded value
 * is the key type's lower-case name and the product's lower-case name joined by a hyphen. The
 * string constructor splits it back and checks the first piece against getType(), so the two must
 * stay in step. Every versions key maps to the fixed "versions" folder and reports DefaultMode,
 * and equality, hashing and ordering depend only on the product.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;
using com.minotec.chops.types;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.minotec.chops.values
{
    /// <summary>
    /// The class is not sealed and its members are virtual, so a subclass that overrides getType
    /// changes both the encoded prefix and what the string constructor accepts.
    /// </summary>
    [Implements(new string[] { "com.minotec.chops.values.ChopsManifestKey" })]
    [Signature("Ljava/lang/Object;Lcom/minotec/chops/values/ChopsManifestKey<Lcom/minotec/chops/values/ChopsVersionsKey;>;")]
    public class ChopsVersionsKey : Object, ChopsManifestKey, System.IComparable
    {
        // No null check guards it: equals and hashCode tolerate null, but compareTo and
        // toEncodedValue throw NullPointerException on it.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Product product;

        // Jackson calls this for the object form, passing the "product" property.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 165, 104, 103
        })]
        [JsonCreator(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
        public ChopsVersionsKey([JsonProperty(new object[]
        {
            (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value",
            "product"
        })] Product product)
        {
            this.product = product;
        }

        public virtual Product getProduct()
        {
            return product;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            5, 100, 130, 99, 130, 104, 130, 103,
            110, 130
        })]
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
            if (!(obj is ChopsVersionsKey))
            {
                return false;
            }
            ChopsVersionsKey chopsVersionsKey = (ChopsVersionsKey) obj;
            // Reference comparison of the two products.
            if (getProduct() != chopsVersionsKey.getProduct())
            {
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 189, 99, 98, 124
        })]
        public override int hashCode()
        {
            int num = 1;
            // Gives 31+h for product hash h, or 31 when the product is null.
            num = 31 * num + ((getProduct() != null) ? getProduct().hashCode() : 0);
            return num;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(74)]
        [JsonIgnore(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public virtual ChopsManifestKeyType getType()
        {
            return ChopsManifestKeyType.VersionsValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(93)]
        public virtual string toEncodedValue()
        {
            // For example, type name "<type>" and product lower-case name "<name>" give
            // "<type>-<name>".
            return new StringBuilder().append(getType().getLowerCaseName()).append("-")
                .append(getProduct().getLowerCaseName())
                .toString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 169, 104, 159, 7, 104, 109, 116,
            223, 6, 104, 109, 109, 98, 159, 6
        })]
        public ChopsVersionsKey(string encoded)
        {
            // Guava's split yields at least one piece for any input, so the first branch below is
            // in practice taken.
            Iterator enumerator =
                Splitter.on("-").split((CharSequence) encoded)
                    .iterator();
            string text;
            if (enumerator.hasNext())
            {
                text = (string) enumerator.next();
                // The first piece must equal this type's lower-case name; otherwise an
                // IllegalArgumentException that quotes the whole input is thrown.
                if (!text.Equals(getType().getLowerCaseName()))
                {
                    throw new IllegalArgumentException(
                        new StringBuilder().append("Key wrong format ").append(
                            encoded)
                            .toString());
                }
            }
            // The second piece is required and read as a lower-case product name; any pieces after
            // it are ignored.
            if (enumerator.hasNext())
            {
                text = (string) enumerator.next();
                product = Product.parseProductByLowerCaseName(text);
            }
            else
            {
                throw new IllegalArgumentException(
                    new StringBuilder().append("Key wrong format ").append(
                        encoded)
                        .toString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(108)]
        public virtual ChopsVersionsKey parseEncoded(string encoded)
        {
            // Does not use this instance; it serves as the parser reached through the interface.
            return new ChopsVersionsKey(encoded);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(114)]
        public virtual int compareTo(ChopsVersionsKey another)
        {
            // Delegates to Product's own ordering; throws NullPointerException if this key's
            // product is null.
            return product.compareTo(another.getProduct());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 160, 104, 107
        })]
        public ChopsVersionsKey()
        {
            // Default key for Product.UnknownProduct.
            product = Product.UnknownProduct;
        }

        public virtual string toFolder()
        {
            // Constant, so every versions key shares one folder, and only the file name tells
            // products apart.
            return "versions";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(88)]
        public virtual string toFileName()
        {
            // For example, "<type>-<name>.manifest".
            return new StringBuilder().append(toEncodedValue()).append(
                ".manifest")
                .toString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(98)]
        public override string toString()
        {
            return new StringBuilder().append("ChopsVersionsKey [product=")
                .append(product).append("]")
                .toString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(103)]
        public virtual ChopsManifestKey.SpecialMode getSpecialMode()
        {
            // Versions keys carry no mode of their own.
            return ChopsManifestKey.SpecialMode.DefaultMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LineNumberTable(13)]
        public virtual ChopsManifestKey ParseEncodedAsManifestKey(string str)
        {
            // Widens the parsed key to ChopsManifestKey for the explicit interface member below.
            return parseEncoded(str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LineNumberTable(13)]
        public virtual int compareTo(object obj)
        {
            // The cast throws ClassCastException for anything but a ChopsVersionsKey.
            return compareTo((ChopsVersionsKey) obj);
        }

        [HideFromJava]
        ChopsManifestKey ChopsManifestKey.parseEncoded(string obj0)
        {
            // Explicit interface member that forwards through the bridge to parseEncoded.
            return this.ParseEncodedAsManifestKey(obj0);
        }

        [HideFromJava]
        int System.IComparable.CompareTo(object obj0)
        {
            // Lets .NET sorting reach the product-based compareTo.
            return this.compareTo(obj0);
        }
    }
}
