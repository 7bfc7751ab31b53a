/*
 * Defines a fixed set of memory kinds as a Java-style enum built on java.lang.Enum, and each
 * constant carries a display name and an integer cpuzConstant. The static constructor creates all
 * eleven constants with ordinals 0 to 10, then records them in allValues. values() hands out a
 * copy of that list, and getByCpuZConstant scans it to turn an integer back into a constant. That
 * lookup falls back to UNKNOWN when nothing matches, so its result is never null, while valueOf
 * finds constants by their enum name through java.lang.Enum.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using HideFromJavaAttribute = IKVM.Attributes.HideFromJavaAttribute;
using LineNumberTableAttribute = IKVM.Attributes.LineNumberTableAttribute;
using Modifiers = IKVM.Attributes.Modifiers;
using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
using SignatureAttribute = IKVM.Attributes.SignatureAttribute;

namespace com.minotec.arielle.model.si
{
    [Serializable]
    [Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/si/MemoryType;>;")]
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
    public sealed class MemoryType : java.lang.Enum
    {
        /// <summary>
        /// Backing fields for the eleven constants; the static constructor assigns each of them
        /// once, and the matching upper-case properties below expose them read-only.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static MemoryType SpmRamValue;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static MemoryType RdramValue;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static MemoryType EdoRamValue;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static MemoryType FpmRamValue;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static MemoryType SdramValue;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static MemoryType DdrSdramValue;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static MemoryType Ddr2SdramValue;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static MemoryType Ddr2SdramFbValue;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static MemoryType Ddr3SdramValue;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static MemoryType Ddr4SdramValue;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static MemoryType UnknownValue;
        /// <summary>
        /// Display text returned by getName, which differs from the enum name passed to the base
        /// constructor; for example DDR_SDRAM holds "DDR" here.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string name;
        /// <summary>
        /// Integer key read only by getByCpuZConstant; the known kinds use 1 to 10 and UNKNOWN uses
        /// -1.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private int cpuzConstant;
        /// <summary>
        /// Master list in ordinal order; it is never returned directly, only cloned by values().
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static MemoryType[] allValues;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void InitializeMemoryTypes()
        {
        }

        /// <summary>
        /// Returns the display name set at construction, not the constant name that valueOf
        /// matches; SPM_RAM returns "SPM".
        /// </summary>
        public string getName()
        {
            return name;
        }

        /// <summary>
        /// Scans a fresh copy of all constants in ordinal order and returns the first whose
        /// cpuzConstant equals the argument. With no match the loop ends by returning UNKNOWN, so
        /// callers always get a constant. For example 7 matches DDR2_SDRAM, while 0 or 11 match
        /// nothing and give UNKNOWN. Passing -1 also yields UNKNOWN, but through a real match on
        /// its stored constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 188, 115, 43, 166 })]
        public static MemoryType getByCpuZConstant(int constant)
        {
            MemoryType[] types = values();
            int length = types.Length;
            int num = 0;
            while (true)
            {
                if (num < length)
                {
                    MemoryType result = types[num];
                    if (result.cpuzConstant == constant)
                        return result;
                    num++;
                    continue;
                }
                return UnknownValue;
            }
        }

        /// <summary>
        /// Returns a shallow copy of allValues, so callers can reorder or overwrite the array
        /// without affecting later lookups; the constant objects inside it are shared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(6)]
        public static MemoryType[] values()
        {
            return (MemoryType[])allValues.Clone();
        }

        /// <summary>
        /// enumName and ordinal go to java.lang.Enum, which backs name() and ordinal(); the last
        /// two arguments fill this class's own fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/String;I)V")]
        [LineNumberTable(new byte[] { 159, 178, 106, 103, 104 })]
        private MemoryType(string enumName, int ordinal, string name, int cpuzConstant)
            : base(enumName, ordinal)
        {
            this.name = name;
            this.cpuzConstant = cpuzConstant;
        }

        /// <summary>
        /// Matches the enum name, such as "DDR2_SDRAM_FB", not the display name "DDR2 FB"; as with
        /// any Java enum, an unmatched name makes java.lang.Enum.valueOf throw
        /// IllegalArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(6)]
        public static MemoryType valueOf(string name)
        {
            return (MemoryType)java.lang.Enum.valueOf((ClassLiteral<MemoryType>.Value), name);
        }

        /// <summary>
        /// Each ordinal must stay consecutive and equal the constant's position in allValues and in
        /// __Enum. allValues is filled last because it reads the fields assigned just above, and
        /// would hold nulls if it were built first.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 163, 118, 118, 118, 118, 118, 118, 118, 118, 119, 120, 247, 39 })]
        static MemoryType()
        {
            SpmRamValue = new MemoryType("SPM_RAM", 0, "SPM", 1);
            RdramValue = new MemoryType("RDRAM", 1, "RDRAM", 2);
            EdoRamValue = new MemoryType("EDO_RAM", 2, "EDO RAM", 3);
            FpmRamValue = new MemoryType("FPM_RAM", 3, "FPM RAM", 4);
            SdramValue = new MemoryType("SDRAM", 4, "SDRAM", 5);
            DdrSdramValue = new MemoryType("DDR_SDRAM", 5, "DDR", 6);
            Ddr2SdramValue = new MemoryType("DDR2_SDRAM", 6, "DDR2", 7);
            Ddr2SdramFbValue = new MemoryType("DDR2_SDRAM_FB", 7, "DDR2 FB", 8);
            Ddr3SdramValue = new MemoryType("DDR3_SDRAM", 8, "DDR3", 9);
            Ddr4SdramValue = new MemoryType("DDR4_SDRAM", 9, "DDR4", 10);
            // UNKNOWN is the fallback result of getByCpuZConstant, and its -1 key lies outside the
            // 1 to 10 range used by the other constants.
            UnknownValue = new MemoryType("UNKNOWN", 10, "", -1);
            allValues = new MemoryType[11] { SpmRamValue, RdramValue, EdoRamValue, FpmRamValue, SdramValue, DdrSdramValue, Ddr2SdramValue, Ddr2SdramFbValue, Ddr3SdramValue, Ddr4SdramValue, UnknownValue };
        }

        /// <summary>
        /// Public read-only accessors, one per constant, each returning the backing field set in
        /// the static constructor.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static MemoryType SPM_RAM
        {
            [HideFromJava]
            get
            {
                return SpmRamValue;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static MemoryType RDRAM
        {
            [HideFromJava]
            get
            {
                return RdramValue;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static MemoryType EDO_RAM
        {
            [HideFromJava]
            get
            {
                return EdoRamValue;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static MemoryType FPM_RAM
        {
            [HideFromJava]
            get
            {
                return FpmRamValue;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static MemoryType SDRAM
        {
            [HideFromJava]
            get
            {
                return SdramValue;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static MemoryType DDR_SDRAM
        {
            [HideFromJava]
            get
            {
                return DdrSdramValue;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static MemoryType DDR2_SDRAM
        {
            [HideFromJava]
            get
            {
                return Ddr2SdramValue;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static MemoryType DDR2_SDRAM_FB
        {
            [HideFromJava]
            get
            {
                return Ddr2SdramFbValue;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static MemoryType DDR3_SDRAM
        {
            [HideFromJava]
            get
            {
                return Ddr3SdramValue;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static MemoryType DDR4_SDRAM
        {
            [HideFromJava]
            get
            {
                return Ddr4SdramValue;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static MemoryType UNKNOWN
        {
            [HideFromJava]
            get
            {
                return UnknownValue;
            }
        }

        /// <summary>
        /// Lists the same constant names in the same order as the ordinals given in the static
        /// constructor, so adding or reordering a constant means updating both places.
        /// </summary>
        [Serializable]
        [HideFromJava]
        public enum __Enum
        {
            SPM_RAM,
            RDRAM,
            EDO_RAM,
            FPM_RAM,
            SDRAM,
            DDR_SDRAM,
            DDR2_SDRAM,
            DDR2_SDRAM_FB,
            DDR3_SDRAM,
            DDR4_SDRAM,
            UNKNOWN
        }
    }
}
