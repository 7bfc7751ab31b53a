/*
 * Defines a two-value enum that separates desktop from mobile and maps each Product onto one of
 * the two. A helper class builds, once, a table indexed by Product ordinal. In that table the two
 * Android products get 1 and 2, and every other slot stays zero. getByProduct switches on that
 * table to pick the group. The enum keeps its constants in static fields set in ordinal order,
 * with values() and valueOf as lookups.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.minotec.arielle.model.types
{
    [InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
    [EnclosingMethod("com.minotec.arielle.model.types.ApiFamilyGroup", null, null)]
    [SourceFile("ApiFamilyGroup.java")]
    [Modifiers(Modifiers.Super | Modifiers.Synthetic)]
    internal sealed class ProductIndexMap : java.lang.Object
    {
        [Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        internal static int[] ProductOrdinals;

        internal ProductIndexMap()
        {
            // Constructing an instance always throws; only the static table is used.
            throw null;
        }

        [LineNumberTable(17)]
        static ProductIndexMap()
        {
            // The table is sized to Product.values(), so every product ordinal is a valid index
            // and unlisted products read the default zero.
            ProductOrdinals = new int[Product.values().Length];
            // A NoSuchFieldError for a missing constant is swallowed, so that slot stays zero and
            // the product falls to the desktop default; any other exception is rethrown.
            try
            {
                ProductOrdinals[Product.DmAndroidProduct.ordinal()] = 1;
            }
            catch (System.Exception ex)
            {
                if (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) == null)
                {
                    throw;
                }
            }
            try
            {
                ProductOrdinals[Product.DmAndroidSlingShotProduct.ordinal()] = 2;
            }
            catch (System.Exception ex)
            {
                if (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) == null)
                {
                    throw;
                }
            }
        }
    }

    [Serializable]
    [Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
    [Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/ApiFamilyGroup;>;")]
    public sealed class ApiFamilyGroup : java.lang.Enum
    {
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static ApiFamilyGroup DesktopGroup;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static ApiFamilyGroup MobileGroup;
        /// <summary>
        /// Backing array for values(), holding the constants in ordinal order.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static ApiFamilyGroup[] AllValues;

        [Signature("()V")]
        [LineNumberTable(8)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ApiFamilyGroup(string str, int i)
        : base(str, i)
        {
            GC.KeepAlive(this);
        }

        [LineNumberTable(new byte[] {
        159, 151, 112, 16
        })]
        static ApiFamilyGroup()
        {
            DesktopGroup = new ApiFamilyGroup("DESKTOP", 0);
            MobileGroup = new ApiFamilyGroup("MOBILE", 1);
            // The array order follows the ordinals 0 and 1 given to the constructors.
            AllValues = new ApiFamilyGroup[]
            {
                DesktopGroup,
                MobileGroup
            };
        }

        [LineNumberTable(8)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ApiFamilyGroup[] values()
        {
            // Returns a copy, so callers cannot reorder or replace entries in the shared array.
            return (ApiFamilyGroup[])AllValues.Clone();
        }

        [LineNumberTable(8)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ApiFamilyGroup valueOf(string name)
        {
            // The name must match a constant name exactly, DESKTOP or MOBILE;
            // java.lang.Enum.valueOf throws for any other name.
            return (ApiFamilyGroup)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<ApiFamilyGroup>.Value, name);
        }

        [LineNumberTable(new byte[] {
        159, 159, 189, 134
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ApiFamilyGroup getByProduct(Product product)
        {
            // Example: DmAndroidSlingShotProduct reads 2 and returns MobileGroup, while a product
            // with no table entry reads 0 and returns DesktopGroup.
            switch (ProductIndexMap.ProductOrdinals[product.ordinal()])
            {
                case 1:
                case 2:
                    return MobileGroup;
                default:
                    return DesktopGroup;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static ApiFamilyGroup DESKTOP
        {
            [HideFromJava]
            get
            {
                return DesktopGroup;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static ApiFamilyGroup MOBILE
        {
            [HideFromJava]
            get
            {
                return MobileGroup;
            }
        }

        [Serializable]
        [HideFromJava]
        public enum __Enum
        {
            /// <summary>
            /// These values mirror the ordinals passed in the static constructor.
            /// </summary>
            DESKTOP = 0,
            MOBILE = 1,
        }
    }
}
