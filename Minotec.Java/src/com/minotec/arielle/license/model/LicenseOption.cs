/*
 * Defines the license option flags as a Java-style enum in which each constant carries a constant
 * name, an ordinal and an int bit mask. NONE has mask 0, seven single flags use the powers of two
 * from 1 to 64, and four composite constants are sums of single masks. LicenseInfoImpl tests these
 * masks with a bitwise subset check. The static constructor creates all twelve constants and the
 * AllOptions array in ordinal order. The upper-case static properties only return the backing
 * fields, and values() hands out a copy of the array.
 */
namespace com.minotec.arielle.license.model
{
    [global::System.Serializable]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
    [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/minotec/arielle/license/model/LicenseOption;>;")]
    public sealed class LicenseOption : global::java.lang.Enum
    {
        /// <summary>
        /// Mask 0 is a subset of every mask, so isOptionAllowed reports NONE as allowed whenever
        /// the option list has at least one entry.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseOption NONE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseOption.NoneOption;
            }
        }
        
        /// <summary>
        /// Creates the constants in ordinal order from 0 to 11. The four composites read .value
        /// from single flags, so those single flags must be constructed first; moving a composite
        /// above them would read a null field. Because the single masks are distinct powers of two,
        /// adding them gives the same result as OR-ing them.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 150, 113, 113, 113, 113, 113, 114, 114, 178, 127, 17, 127, 40, 127, 18, 255, 18, 49 })]
        static LicenseOption()
        {
            // NONE has ordinal 0 and mask 0.
            global::com.minotec.arielle.license.model.LicenseOption.NoneOption = new global::com.minotec.arielle.license.model.LicenseOption("NONE", 0, 0);
            // From here the single flags take ordinals 1 to 7 and masks 1, 2, 4, 8, 16, 32 and 64,
            // one bit each.
            global::com.minotec.arielle.license.model.LicenseOption.UseNetworkOption = new global::com.minotec.arielle.license.model.LicenseOption("USE_NETWORK", 1, 1);
            global::com.minotec.arielle.license.model.LicenseOption.UseFlurryOption = new global::com.minotec.arielle.license.model.LicenseOption("USE_FLURRY", 2, 2);
            // Ordinal and mask diverge from this point on. USE_DEV_SERVERS has ordinal 3 but mask
            // 4, and the mask is what option checks use.
            global::com.minotec.arielle.license.model.LicenseOption.UseDevServersOption = new global::com.minotec.arielle.license.model.LicenseOption("USE_DEV_SERVERS", 3, 4);
            global::com.minotec.arielle.license.model.LicenseOption.AutosubmitOption = new global::com.minotec.arielle.license.model.LicenseOption("AUTOSUBMIT", 4, 8);
            global::com.minotec.arielle.license.model.LicenseOption.ImageDumpAllowedOption = new global::com.minotec.arielle.license.model.LicenseOption("IMAGE_DUMP_ALLOWED", 5, 16);
            global::com.minotec.arielle.license.model.LicenseOption.AutomationInstallAllowedOption = new global::com.minotec.arielle.license.model.LicenseOption("AUTOMATION_INSTALL_ALLOWED", 6, 32);
            global::com.minotec.arielle.license.model.LicenseOption.CustomRunAllowedOption = new global::com.minotec.arielle.license.model.LicenseOption("CUSTOM_RUN_ALLOWED", 7, 64);
            // BDP_DEFAULTS = 16 + 32 + 64 = 112, which is IMAGE_DUMP_ALLOWED,
            // AUTOMATION_INSTALL_ALLOWED and CUSTOM_RUN_ALLOWED together.
            global::com.minotec.arielle.license.model.LicenseOption.BdpDefaultsOption = new global::com.minotec.arielle.license.model.LicenseOption("BDP_DEFAULTS", 8, global::com.minotec.arielle.license.model.LicenseOption.ImageDumpAllowedOption.value + global::com.minotec.arielle.license.model.LicenseOption.AutomationInstallAllowedOption.value + global::com.minotec.arielle.license.model.LicenseOption.CustomRunAllowedOption.value);
            // DEV_DEFAULTS = 16 + 32 + 64 + 1 + 8 = 121. That is the three permission bits plus
            // USE_NETWORK and AUTOSUBMIT, without USE_FLURRY (2) or USE_DEV_SERVERS (4).
            global::com.minotec.arielle.license.model.LicenseOption.DevDefaultsOption = new global::com.minotec.arielle.license.model.LicenseOption("DEV_DEFAULTS", 9, global::com.minotec.arielle.license.model.LicenseOption.ImageDumpAllowedOption.value + global::com.minotec.arielle.license.model.LicenseOption.AutomationInstallAllowedOption.value + global::com.minotec.arielle.license.model.LicenseOption.CustomRunAllowedOption.value + global::com.minotec.arielle.license.model.LicenseOption.UseNetworkOption.value + global::com.minotec.arielle.license.model.LicenseOption.AutosubmitOption.value);
            // PRO_DEFAULTS sums the same three flags as BDP_DEFAULTS and so also equals 112. A bit
            // test grants both the same options; they differ only in name and ordinal.
            global::com.minotec.arielle.license.model.LicenseOption.ProDefaultsOption = new global::com.minotec.arielle.license.model.LicenseOption("PRO_DEFAULTS", 10, global::com.minotec.arielle.license.model.LicenseOption.ImageDumpAllowedOption.value + global::com.minotec.arielle.license.model.LicenseOption.AutomationInstallAllowedOption.value + global::com.minotec.arielle.license.model.LicenseOption.CustomRunAllowedOption.value);
            // BASIC_DEFAULTS = 1 + 2 + 8 = 11, which is USE_NETWORK, USE_FLURRY and AUTOSUBMIT
            // with none of the three permission bits. This is the mask behind LicenseInfoImpl's
            // default option list.
            global::com.minotec.arielle.license.model.LicenseOption.BasicDefaultsOption = new global::com.minotec.arielle.license.model.LicenseOption("BASIC_DEFAULTS", 11, global::com.minotec.arielle.license.model.LicenseOption.UseNetworkOption.value + global::com.minotec.arielle.license.model.LicenseOption.UseFlurryOption.value + global::com.minotec.arielle.license.model.LicenseOption.AutosubmitOption.value);
            // The array order must match the ordinals passed above, because values() returns it as
            // the declared order. A new constant needs an entry here at its ordinal position.
            global::com.minotec.arielle.license.model.LicenseOption.AllOptions = new global::com.minotec.arielle.license.model.LicenseOption[] {
                        global::com.minotec.arielle.license.model.LicenseOption.NoneOption, global::com.minotec.arielle.license.model.LicenseOption.UseNetworkOption, global::com.minotec.arielle.license.model.LicenseOption.UseFlurryOption, global::com.minotec.arielle.license.model.LicenseOption.UseDevServersOption, global::com.minotec.arielle.license.model.LicenseOption.AutosubmitOption, global::com.minotec.arielle.license.model.LicenseOption.ImageDumpAllowedOption, global::com.minotec.arielle.license.model.LicenseOption.AutomationInstallAllowedOption, global::com.minotec.arielle.license.model.LicenseOption.CustomRunAllowedOption, global::com.minotec.arielle.license.model.LicenseOption.BdpDefaultsOption, global::com.minotec.arielle.license.model.LicenseOption.DevDefaultsOption, 
                        global::com.minotec.arielle.license.model.LicenseOption.ProDefaultsOption, global::com.minotec.arielle.license.model.LicenseOption.BasicDefaultsOption};
        }
        
        /// <summary>
        /// Like every upper-case property, this returns the backing field assigned in the static
        /// constructor. The upper-case spelling is also the constant name that name() and valueOf
        /// use.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseOption USE_NETWORK
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseOption.UseNetworkOption;
            }
        }
        
        /// <summary>
        /// Mask 2 is the bit that LicenseInfoImpl.isEnableOnlineTracking tests. Of the composites,
        /// only BASIC_DEFAULTS contains it.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseOption USE_FLURRY
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseOption.UseFlurryOption;
            }
        }
        
        /// <summary>
        /// Mask 4 appears in no composite mask, so only this constant in an option list grants it.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseOption USE_DEV_SERVERS
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseOption.UseDevServersOption;
            }
        }
        
        /// <summary>
        /// Mask 8 is included in BASIC_DEFAULTS (11) and DEV_DEFAULTS (121) but not in the 112
        /// composites.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseOption AUTOSUBMIT
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseOption.AutosubmitOption;
            }
        }
        
        /// <summary>
        /// Masks 16, 32 and 64 form the permission group that BDP_DEFAULTS, PRO_DEFAULTS and
        /// DEV_DEFAULTS all contain.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseOption IMAGE_DUMP_ALLOWED
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseOption.ImageDumpAllowedOption;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseOption AUTOMATION_INSTALL_ALLOWED
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseOption.AutomationInstallAllowedOption;
            }
        }
        
        /// <summary>
        /// Mask 64 is the bit LicenseInfoImpl.isCustomRunAllowed tests. Every composite except
        /// BASIC_DEFAULTS carries it.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseOption CUSTOM_RUN_ALLOWED
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseOption.CustomRunAllowedOption;
            }
        }
        
        /// <summary>
        /// Composite mask 112. Asking isOptionAllowed for it needs one list entry holding all of
        /// 16, 32 and 64, such as BDP_DEFAULTS, PRO_DEFAULTS or DEV_DEFAULTS.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseOption BDP_DEFAULTS
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseOption.BdpDefaultsOption;
            }
        }
        
        /// <summary>
        /// Composite mask 121, the widest defined: bits 1, 8, 16, 32 and 64, with only 2 and 4
        /// missing.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseOption DEV_DEFAULTS
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseOption.DevDefaultsOption;
            }
        }
        
        /// <summary>
        /// Composite mask 112, identical to BDP_DEFAULTS, so neither can be told apart from the
        /// other by mask.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseOption PRO_DEFAULTS
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseOption.ProDefaultsOption;
            }
        }
        
        /// <summary>
        /// Composite mask 11. Single entries it satisfies are USE_NETWORK, USE_FLURRY, AUTOSUBMIT
        /// and NONE.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseOption BASIC_DEFAULTS
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseOption.BasicDefaultsOption;
            }
        }
        
        /// <summary>
        /// The bit mask given at construction, never reassigned afterwards. It is separate from the
        /// ordinal, which must not be used for bit tests.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private int value;
        
        /// <summary>
        /// Returns the mask that isOptionAllowed ANDs against each entry of a license's option
        /// list.
        /// </summary>
        public int getValue()
        {
            return this.value;
        }
        
        /// <summary>
        /// Private, so new constants can only come from the static constructor. The constant name
        /// and ordinal go to java.lang.Enum, which reports them through name() and ordinal().
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(I)V")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 167, 106, 103 })]
        private LicenseOption(string @__enum, int @ordinal, int value)
            : base(@__enum, @ordinal)
        {
            this.value = value;
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns a clone of AllOptions, so a caller reordering or overwriting the result cannot
        /// disturb the shared array. Each call allocates a new twelve-element array.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(6)]
        public static global::com.minotec.arielle.license.model.LicenseOption[] values()
        {
            return (global::com.minotec.arielle.license.model.LicenseOption[])global::com.minotec.arielle.license.model.LicenseOption.AllOptions.Clone();
        }
        
        /// <summary>
        /// Looks up by constant name, the first constructor argument: valueOf("AUTOSUBMIT") returns
        /// AutosubmitOption. Names such as "AutosubmitOption" or "autosubmit" have no match, and
        /// java.lang.Enum.valueOf throws IllegalArgumentException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(6)]
        public static global::com.minotec.arielle.license.model.LicenseOption valueOf(string name)
        {
            return (global::com.minotec.arielle.license.model.LicenseOption)java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.license.model.LicenseOption>.Value, name);
        }
        
        /// <summary>
        /// The backing storage for the upper-case properties; each is assigned once, in the static
        /// constructor.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseOption NoneOption; // NONE
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseOption UseNetworkOption; // USE_NETWORK
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseOption UseFlurryOption; // USE_FLURRY
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseOption UseDevServersOption; // USE_DEV_SERVERS
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseOption AutosubmitOption; // AUTOSUBMIT
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseOption ImageDumpAllowedOption; // IMAGE_DUMP_ALLOWED
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseOption AutomationInstallAllowedOption; // AUTOMATION_INSTALL_ALLOWED
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseOption CustomRunAllowedOption; // CUSTOM_RUN_ALLOWED
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseOption BdpDefaultsOption; // BDP_DEFAULTS
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseOption DevDefaultsOption; // DEV_DEFAULTS
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseOption ProDefaultsOption; // PRO_DEFAULTS
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseOption BasicDefaultsOption; // BASIC_DEFAULTS
        
        /// <summary>
        /// The declared-order array behind values(), which is never returned directly.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static global::com.minotec.arielle.license.model.LicenseOption[] AllOptions;
    }
}
