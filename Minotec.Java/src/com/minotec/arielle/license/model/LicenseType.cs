/*
 * Defines four license types as a Java-style enum. Each constant pairs its constant name and
 * ordinal with a lower-case display name. The static constructor builds the constants and the
 * AllTypes array in ordinal order, and the upper-case properties return the backing fields.
 * values() copies the array, while valueOf resolves constant names, not display names.
 */
namespace com.minotec.arielle.license.model
{
    [global::System.Serializable]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
    [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/minotec/arielle/license/model/LicenseType;>;")]
    public sealed class LicenseType : global::java.lang.Enum
    {
        /// <summary>
        /// PRO has ordinal 0 and the display name "professional".
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseType PRO
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseType.ProLicense;
            }
        }
        
        /// <summary>
        /// Creates PRO, DEV, S and BASIC as ordinals 0 to 3. Constant name and display name differ,
        /// so S is reported as "advanced" by getLicenseName but as "S" by name().
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 150, 117, 117, 117, 245, 60 })]
        static LicenseType()
        {
            global::com.minotec.arielle.license.model.LicenseType.ProLicense = new global::com.minotec.arielle.license.model.LicenseType("PRO", 0, "professional");
            global::com.minotec.arielle.license.model.LicenseType.DevLicense = new global::com.minotec.arielle.license.model.LicenseType("DEV", 1, "developer");
            // The constant name is S while the backing field is AdvancedLicense. valueOf("S")
            // finds it, but valueOf("ADVANCED") or valueOf("advanced") does not.
            global::com.minotec.arielle.license.model.LicenseType.AdvancedLicense = new global::com.minotec.arielle.license.model.LicenseType("S", 2, "advanced");
            global::com.minotec.arielle.license.model.LicenseType.BasicLicense = new global::com.minotec.arielle.license.model.LicenseType("BASIC", 3, "basic");
            // Must list the constants in ordinal order, because values() returns this order as the
            // declared one.
            global::com.minotec.arielle.license.model.LicenseType.AllTypes = new global::com.minotec.arielle.license.model.LicenseType[] {
                        global::com.minotec.arielle.license.model.LicenseType.ProLicense, global::com.minotec.arielle.license.model.LicenseType.DevLicense, global::com.minotec.arielle.license.model.LicenseType.AdvancedLicense, global::com.minotec.arielle.license.model.LicenseType.BasicLicense};
        }
        
        /// <summary>
        /// DEV has ordinal 1 and the display name "developer".
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseType DEV
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseType.DevLicense;
            }
        }
        
        /// <summary>
        /// S has ordinal 2 and the display name "advanced". The property name follows the constant
        /// name, not the backing field name.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseType S
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseType.AdvancedLicense;
            }
        }
        
        /// <summary>
        /// BASIC has ordinal 3 and the display name "basic".
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.arielle.license.model.LicenseType BASIC
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseType.BasicLicense;
            }
        }
        
        /// <summary>
        /// The display string is set once per constant. valueOf never looks at it.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private string licenseName;
        
        /// <summary>
        /// Private, so only the static constructor creates constants. The constant name and ordinal
        /// pass to java.lang.Enum for name() and ordinal().
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)V")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 158, 106, 103 })]
        private LicenseType(string @__enum, int @ordinal, string licenseName)
            : base(@__enum, @ordinal)
        {
            this.licenseName = licenseName;
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns a fresh clone of AllTypes on each call, so changes to the returned array never
        /// reach the shared one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(7)]
        public static global::com.minotec.arielle.license.model.LicenseType[] values()
        {
            return (global::com.minotec.arielle.license.model.LicenseType[])global::com.minotec.arielle.license.model.LicenseType.AllTypes.Clone();
        }
        
        /// <summary>
        /// Matches the constant name exactly: "DEV" returns DevLicense, while "developer" or "dev"
        /// makes java.lang.Enum.valueOf throw IllegalArgumentException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(7)]
        public static global::com.minotec.arielle.license.model.LicenseType valueOf(string name)
        {
            return (global::com.minotec.arielle.license.model.LicenseType)java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.license.model.LicenseType>.Value, name);
        }
        
        /// <summary>
        /// Returns the display name, for example "developer" for DEV. valueOf cannot map this
        /// string back to a constant.
        /// </summary>
        public string getLicenseName()
        {
            return this.licenseName;
        }
        
        /// <summary>
        /// The backing fields for the upper-case properties, assigned once in the static
        /// constructor.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseType ProLicense; // PRO
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseType DevLicense; // DEV
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseType AdvancedLicense; // S
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::com.minotec.arielle.license.model.LicenseType BasicLicense; // BASIC
        
        /// <summary>
        /// Four entries in ordinal order. Only values() reads this array, and always through a
        /// clone.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static global::com.minotec.arielle.license.model.LicenseType[] AllTypes;
    }
}
