/*
 * Identifies a product manifest by a Product and a Version, and turns that pair into the strings
 * used to store and find it: an encoded value that is also its JSON form and file name stem, a
 * folder path, and a package file name. The string constructor reverses the encoding by splitting
 * on hyphens, so toEncodedValue and that constructor form a round trip through JSON. Equality,
 * hashing and ordering use only product and version. The special mode is carried along, but those
 * three ignore it. UNKNOWN gives a shared key built from Product.UnknownProduct and a default
 * Version.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.minotec.chops.constants;
using com.minotec.chops.types;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.lang.annotation;
using java.util;
using java.util.regex;

namespace com.minotec.chops.values
{
    /// <summary>
    /// Implements both the manifest-key contract and Comparable over its own type; the bridge and
    /// explicit interface members at the end route the untyped calls into the typed ones.
    /// </summary>
    [Implements(new string[] { "com.minotec.chops.values.ChopsManifestKey", "java.lang.Comparable" })]
    [Signature("Ljava/lang/Object;Lcom/minotec/chops/values/ChopsManifestKey<Lcom/minotec/chops/values/ChopsProductManifestKey;>;Ljava/lang/Comparable<Lcom/minotec/chops/values/ChopsProductManifestKey;>;")]
    public sealed class ChopsProductManifestKey : Object, ChopsManifestKey, System.IComparable
    {
        // Non-null once built by the checked constructors; equals compares it by reference, not
        // with equals.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Product product;

        // Non-null after the checked constructors; compared with equals and ordered after product
        // in compareTo.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Version version;

        // Set to DefaultMode by every constructor except the three-argument one. It is left out of
        // equals, hashCode, compareTo and toString, so keys that differ only here are treated as
        // equal.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private ChopsManifestKey.SpecialMode specialMode;

        // Assigned in the static constructor from the private no-argument constructor and read
        // back through UNKNOWN.
        internal static ChopsProductManifestKey UnknownKey;

        // Copies product and version out of a ProductVersionKey and runs the checked two-argument
        // constructor, so a null product or version there fails with NullPointerException.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 35, 116 })]
        public ChopsProductManifestKey(ProductVersionKey productVersionKey)
            : this(productVersionKey.getProduct(), productVersionKey.getVersion())
        {
        }

        public Product getProduct()
        {
            return product;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            71, 100, 98, 99, 98, 104, 98, 103,
            110, 98, 104, 104, 98, 115, 98
        })]
        public override bool equals(object obj)
        {
            // The same-instance and null checks come first, so the cast below only sees non-null
            // candidates of this type.
            if (this == obj)
            {
                return true;
            }
            if (obj == null)
            {
                return false;
            }
            if (!(obj is ChopsProductManifestKey))
            {
                return false;
            }
            ChopsProductManifestKey chopsProductManifestKey = (ChopsProductManifestKey) obj;
            // Reference inequality: two keys match only when they hold the same Product instance.
            if (product != chopsProductManifestKey.product)
            {
                return false;
            }
            // Null-safe version comparison, even though the checked constructors do not let
            // version be null.
            if (version == null)
            {
                if (chopsProductManifestKey.version != null)
                {
                    return false;
                }
            }
            else if (!version.equals(chopsProductManifestKey.version))
            {
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(177)]
        [JsonIgnore(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public ChopsProductManifestKey minVersion()
        {
            // Keeps the product and swaps in Version.min(). Because compareTo orders by product
            // first, this key and maxVersion's key can bound one product's keys in a sorted range,
            // to the extent those versions sort at the ends.
            return new ChopsProductManifestKey(product, Version.min());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(182)]
        [JsonIgnore(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public ChopsProductManifestKey maxVersion()
        {
            // Counterpart of minVersion, using Version.max() for the upper bound; like minVersion,
            // it is hidden from JSON.
            return new ChopsProductManifestKey(product, Version.max());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 182, 104, 103, 103, 103,
            103, 107
        })]
        public ChopsProductManifestKey(Product product, Version version)
        {
            // Guava checkNotNull throws NullPointerException, so a null argument stops
            // construction before any field is set.
            Preconditions.checkNotNull(product);
            Preconditions.checkNotNull(version);
            this.product = product;
            this.version = version;
            specialMode = ChopsManifestKey.SpecialMode.DefaultMode;
        }

        public Version getVersion()
        {
            return version;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(168)]
        public int compareTo(ChopsProductManifestKey other)
        {
            // Orders by product first and, only when products tie, by version; both must be
            // comparable and non-null, as the checked constructors ensure.
            return ComparisonChain.start()
                .compare(product, other.product)
                .compare(version, other.version)
                .result();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(172)]
        public string getFilePackageName()
        {
            // Joins the product's package name and the version's package string with a hyphen,
            // e.g. "<pkg>" and "<ver>" give "<pkg>-<ver>".
            return new StringBuilder().append(product.getFilePackageName()).append("-").append(
                getVersion().getPackageFileString())
                .toString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            62, 99, 98, 124, 124
        })]
        public override int hashCode()
        {
            // 31-multiplier combination over the same two fields as equals, so equal keys hash
            // alike: with product hash p and version hash v, the result is 31*(31+p)+v, i.e.
            // 961+31p+v.
            int num = 1;
            num = 31 * num + ((product != null) ? product.hashCode() : 0);
            num = 31 * num + ((version != null) ? version.hashCode() : 0);
            return num;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 190, 104, 103, 103, 103,
            103, 103
        })]
        public ChopsProductManifestKey(Product product,
            Version version, ChopsManifestKey.SpecialMode specialMode)
        {
            // Same null checks as the two-argument constructor; specialMode itself is not checked
            // and may be null.
            Preconditions.checkNotNull(product);
            Preconditions.checkNotNull(version);
            this.product = product;
            this.version = version;
            this.specialMode = specialMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(107)]
        private string toProductFolderPrefix()
        {
            // Builds "manifests", the separator text from ChopsConstants, the key type's
            // lower-case name and a trailing hyphen; toFolder appends the product short name to
            // this.
            return new StringBuilder().append("manifests").append(ChopsConstants.FileSeparatorText).
                append(getType().getLowerCaseName()).append("-")
                .toString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(90)]
        [JsonIgnore(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public ChopsManifestKeyType getType()
        {
            // Fixed for this class; its lower-case name heads both the encoded value and the
            // folder prefix.
            return ChopsManifestKeyType.ProductValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            96, 127, 32, 117
        })]
        [JsonValue(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonValue;" })]
        public string toEncodedValue()
        {
            // Joins the type name, the product short name and the file-safe version with hyphens,
            // e.g. "<type>-<short>-<ver>". As the JsonValue this is also the JSON form, and the
            // string constructor expects "product" as its first piece.
            string text = new StringBuilder().append(getType().getLowerCaseName()).append("-").append(
                product.getShortName()).append("-").append(
                VersionNumberUtil.normalizeVersionNumberToFileName(
                    version.toString()))
                .toString();
            return text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            13, 104, 127, 2, 104, 110, 110, 127,
            17, 119, 127, 2, 135, 105, 110, 111,
            98, 107
        })]
        [JsonCreator(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
        public ChopsProductManifestKey(string toStringKey)
        {
            // Splits on every hyphen, so the short name and the normalized version must contain no
            // hyphen of their own for the pieces to line up.
            Iterator enumerator =
                Splitter.on("-").split((CharSequence) toStringKey)
                    .iterator();
            // Each next() assumes a piece is there; input with fewer than three pieces makes the
            // iterator throw NoSuchElementException rather than IllegalArgumentException.
            string text = (string) enumerator.next();
            if (!"product".Equals(text))
            {
                throw new IllegalArgumentException(new StringBuilder().append(
                    "invalid input, reading non-product as product '")
                    .append(text).append("'").toString());
            }
            // The second piece is a product short name and the third a file-safe version, the
            // reverse of toEncodedValue's steps.
            product = Product.parseShortName((string) enumerator.next());
            version =
                new Version(VersionNumberUtil.normalizedVersionNumberFromFileName(
                    (string) enumerator.next()));
            // Any further pieces are each passed to the ChopsDlcKey constructor, so an exception
            // from it aborts parsing of the whole key.
            ImmutableSet.Builder builder = ImmutableSet.builder();
            while (enumerator.hasNext())
            {
                string obj2 = (string) enumerator.next();
                builder.@add(new ChopsDlcKey(obj2));
            }
            // The encoded form carries no special mode, so a parsed key gets DefaultMode.
            specialMode = ChopsManifestKey.SpecialMode.DefaultMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(158)]
        public ChopsProductManifestKey parseEncoded(string encoded)
        {
            // Ignores this instance's state; it only gives the manifest-key interface a way to
            // turn an encoded string into a new key.
            return new ChopsProductManifestKey(encoded);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            6, 104, 107, 107, 107
        })]
        private ChopsProductManifestKey()
        {
            // Called from the static constructor to build UnknownKey; it sets fields directly and
            // skips the null checks.
            product = Product.UnknownProduct;
            version = new Version();
            specialMode = ChopsManifestKey.SpecialMode.DefaultMode;
        }

        // Takes only the product from other and resets the mode to DefaultMode, so a special mode
        // on other is not carried over.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 179, 116
        })]
        public ChopsProductManifestKey(ChopsProductManifestKey other,
            Version version)
            : this(other.product, version, ChopsManifestKey.SpecialMode.DefaultMode)
        {
        }

        // Keeps other's version but not its special mode, which the two-argument constructor
        // resets to DefaultMode; a null product2 throws NullPointerException.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            31, 111
        })]
        public ChopsProductManifestKey(ChopsProductManifestKey other,
            Product product2)
            : this(product2, other.getVersion())
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(103)]
        [JsonIgnore(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public string toFolder()
        {
            // Folder prefix plus product short name, e.g. "manifests<sep><type>-<short>". The
            // version is not part of it, so all versions of one product share a folder.
            return new StringBuilder().append(toProductFolderPrefix())
                .append(product.getShortName())
                .toString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(140)]
        public string toFileName()
        {
            // Encoded value plus ".manifest", e.g. "<type>-<short>-<ver>.manifest".
            return new StringBuilder().append(toEncodedValue()).append(
                ".manifest")
                .toString();
        }

        public ChopsManifestKey.SpecialMode getSpecialMode()
        {
            return specialMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(163)]
        public override string toString()
        {
            // Shows product and version only; the special mode does not appear.
            return new StringBuilder().append("ChopsProductManifestKey [product=")
                .append(product).append(", version=")
                .append(version).append("]")
                .toString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LineNumberTable(29)]
        public ChopsManifestKey ParseEncodedAsManifestKey(string str)
        {
            // Widens the result to ChopsManifestKey for the explicit interface member below.
            return parseEncoded(str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LineNumberTable(29)]
        public int compareTo(object obj)
        {
            // Casts, so comparing with an object of any other type throws ClassCastException.
            return compareTo((ChopsProductManifestKey) obj);
        }

        [LineNumberTable(34)]
        static ChopsProductManifestKey()
        {
            // Builds the shared unknown key once, when the type is initialized.
            UnknownKey = new ChopsProductManifestKey();
        }

        [HideFromJava]
        ChopsManifestKey ChopsManifestKey.parseEncoded(string obj0)
        {
            // Explicit interface member that forwards to the bridge method, which in turn calls
            // parseEncoded.
            return this.ParseEncodedAsManifestKey(obj0);
        }

        [HideFromJava]
        int System.IComparable.CompareTo(object obj0)
        {
            // Lets .NET sorting reach compareTo through the casting overload.
            return this.compareTo(obj0);
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ChopsProductManifestKey UNKNOWN
        {
            [HideFromJava]
            get
            {
                // Read-only access to UnknownKey, the key for Product.UnknownProduct with a
                // default-constructed Version.
                return ChopsProductManifestKey.UnknownKey;
            }
        }
    }
}
