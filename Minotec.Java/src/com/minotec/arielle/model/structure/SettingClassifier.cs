/*
 * Defines six fixed setting classifiers as a java.lang.Enum subtype, each created once in the
 * static constructor with a name and an ordinal from 0 to 5. The same instances are reachable
 * through internal fields and public read-only properties, and values and valueOf provide array
 * and by-name lookup. A prebuilt immutable set groups three of the classifiers and is exposed as
 * NEVER_IN_NON_CUSTOM_XML. The nested __Enum repeats the six names with numbers equal to the
 * ordinals.
 */
namespace com.minotec.arielle.model.structure
{
    [global::System.Serializable]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/structure/SettingClassifier;>;")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Final)]
    public sealed class SettingClassifier : global::java.lang.Enum
    {
        /// <summary>
        /// The six internal fields hold the constants. Each public property of the upper-case name
        /// returns the same instance, so reference comparison works whichever path a caller uses.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.model.structure.SettingClassifier DependsOnHwInternalValue;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.model.structure.SettingClassifier CosmeticInternalValue;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.model.structure.SettingClassifier ConstantForWorkloadValue;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.model.structure.SettingClassifier UserEditableRegularValue;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.model.structure.SettingClassifier UserEditableDebugValue;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.model.structure.SettingClassifier BdpFeatureValue;
        /// <summary>
        /// Holds the three classifiers published as NEVER_IN_NON_CUSTOM_XML; since it is immutable,
        /// every caller can share it.
        /// </summary>
        [global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/structure/SettingClassifier;>;")]
        internal static global::com.google.common.collect.ImmutableSet CustomizableClassifiers;
        /// <summary>
        /// Lists all six constants in ordinal order; it stays private and callers only ever receive
        /// copies through values.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static global::com.minotec.arielle.model.structure.SettingClassifier[] AllValues;
        /// <summary>
        /// The body is empty, so a call only ensures the static constructor has run, as any first
        /// use of a static member does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void InitializeStatics()
        {
        }

        /// <summary>
        /// The name and ordinal go to java.lang.Enum, which supplies name(), ordinal() and ordering
        /// by ordinal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()V")]
        [global::IKVM.Attributes.LineNumberTable(5)]
        private SettingClassifier(string a, int b)
            : base(a, b)
        {
            global::System.GC.KeepAlive((object)this);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(5)]
        public static global::com.minotec.arielle.model.structure.SettingClassifier[] values()
        {
            // Clones the array on every call, so a caller that changes the result cannot alter the
            // shared order. The array runs from DEPENDS_ON_HW_INTERNAL at ordinal 0 to BDP_FEATURE
            // at ordinal 5.
            return (global::com.minotec.arielle.model.structure.SettingClassifier[])AllValues.Clone();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(5)]
        public static global::com.minotec.arielle.model.structure.SettingClassifier valueOf(string name)
        {
            // Looks up a constant by its exact name, such as USER_EDITABLE_DEBUG. As with
            // java.lang.Enum.valueOf, an unknown name throws IllegalArgumentException and a null
            // name throws NullPointerException.
            return (global::com.minotec.arielle.model.structure.SettingClassifier)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.model.structure.SettingClassifier>.Value, name);
        }

        /// <summary>
        /// Creates each constant once, with ordinals 0 to 5 in declaration order. AllValues and the
        /// set must be built after all six exist; otherwise the array would hold nulls and Guava's
        /// ImmutableSet.of would reject them.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 153, 240, 69, 240, 69, 240, 69, 240, 70, 208, 240, 33, 255, 28, 97 })]
        static SettingClassifier()
        {
            DependsOnHwInternalValue = new global::com.minotec.arielle.model.structure.SettingClassifier("DEPENDS_ON_HW_INTERNAL", 0);
            CosmeticInternalValue = new global::com.minotec.arielle.model.structure.SettingClassifier("COSMETIC_INTERNAL", 1);
            ConstantForWorkloadValue = new global::com.minotec.arielle.model.structure.SettingClassifier("CONSTANT_FOR_WORKLOAD", 2);
            UserEditableRegularValue = new global::com.minotec.arielle.model.structure.SettingClassifier("USER_EDITABLE_REGULAR", 3);
            UserEditableDebugValue = new global::com.minotec.arielle.model.structure.SettingClassifier("USER_EDITABLE_DEBUG", 4);
            BdpFeatureValue = new global::com.minotec.arielle.model.structure.SettingClassifier("BDP_FEATURE", 5);
            AllValues = new global::com.minotec.arielle.model.structure.SettingClassifier[6]
            {
                DependsOnHwInternalValue,
                CosmeticInternalValue,
                ConstantForWorkloadValue,
                UserEditableRegularValue,
                UserEditableDebugValue,
                BdpFeatureValue
            };
            // The set iterates in the order given here: CONSTANT_FOR_WORKLOAD,
            // USER_EDITABLE_REGULAR, then USER_EDITABLE_DEBUG.
            CustomizableClassifiers = global::com.google.common.collect.ImmutableSet.of((object)ConstantForWorkloadValue, (object)UserEditableRegularValue, (object)UserEditableDebugValue);
        }

        #region Fields

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.model.structure.SettingClassifier DEPENDS_ON_HW_INTERNAL
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return DependsOnHwInternalValue;
            }
        }
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.model.structure.SettingClassifier COSMETIC_INTERNAL
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return CosmeticInternalValue;
            }
        }
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.model.structure.SettingClassifier CONSTANT_FOR_WORKLOAD
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return ConstantForWorkloadValue;
            }
        }
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.model.structure.SettingClassifier USER_EDITABLE_REGULAR
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return UserEditableRegularValue;
            }
        }
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.model.structure.SettingClassifier USER_EDITABLE_DEBUG
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return UserEditableDebugValue;
            }
        }
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.model.structure.SettingClassifier BDP_FEATURE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return BdpFeatureValue;
            }
        }
        /// <summary>
        /// Returns the set built in the static constructor, which leaves out
        /// DEPENDS_ON_HW_INTERNAL, COSMETIC_INTERNAL and BDP_FEATURE.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        public static global::com.google.common.collect.ImmutableSet NEVER_IN_NON_CUSTOM_XML
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return CustomizableClassifiers;
            }
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// Numbers here equal the ordinals passed in the static constructor. Adding or reordering a
        /// constant means changing the static constructor, AllValues and this enum together so the
        /// numbers stay aligned.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        [global::System.Serializable]
        public enum __Enum
        {
            DEPENDS_ON_HW_INTERNAL = 0,
            COSMETIC_INTERNAL = 1,
            CONSTANT_FOR_WORKLOAD = 2,
            USER_EDITABLE_REGULAR = 3,
            USER_EDITABLE_DEBUG = 4,
            BDP_FEATURE = 5
        }

        #endregion
    }
}
