/*
 * Defines a fixed, Java-style set of preset constants on top of java.lang.Enum, each carrying a
 * numeric id, a display name and a short code. The static constructor builds the constants first,
 * then the ordered allValues array, then the ImmutableSet groupings that refer to them. Every
 * lookup scans values() in declaration order. They can match by short code and throw on failure
 * (the path Jackson uses), match by short code or display name and fall back to DEFAULT, or match
 * by numeric id. Jackson writes a constant with getShortNameOrDefaultD and reads it back with
 * getPresetByShortName, and DEFAULT travels as "D" because its own short code is empty.
 */
using System;

namespace com.minotec.arielle.model.types
{
    [Serializable]
    public sealed class Preset : java.lang.Enum
    {
        /// <summary>
        /// Backing fields for the constants. The upper-case properties at the end return these same
        /// instances, so the class tests for a constant by identity with ==, as
        /// getShortNameOrDefaultD does.
        /// </summary>
        internal static Preset UnknownPreset;
        internal static Preset EntryPreset;
        internal static Preset PerformancePreset;
        internal static Preset HighPreset;
        internal static Preset ExtremePreset;
        internal static Preset UnlimitedPreset;
        internal static Preset EntryUnlimitedPreset;
        internal static Preset UltraPreset;
        internal static Preset Es30HdrPreset;
        internal static Preset Es31HdrPreset;
        internal static Preset Es30HdrUnlimitedPreset;
        internal static Preset Es31HdrUnlimitedPreset;
        internal static Preset Es30Preset;
        internal static Preset Es31Preset;
        internal static Preset Es30UnlimitedPreset;
        internal static Preset Es31UnlimitedPreset;
        internal static Preset MetalPreset;
        internal static Preset MetalUnlimitedPreset;
        internal static Preset ConventionalPreset;
        internal static Preset AcceleratedPreset;
        internal static Preset VulkanPreset;
        internal static Preset VulkanUnlimitedPreset;
        internal static Preset Dx11Preset;
        internal static Preset Dx11UnlimitedPreset;
        internal static Preset DesktopPreset;
        internal static Preset HmdPreset;
        internal static Preset ExperienceDesktopPreset;
        internal static Preset ExperienceHmdPreset;
        internal static Preset StressPreset;
        internal static Preset SustQuickPreset;
        internal static Preset SustHourPreset;
        internal static Preset SustDayPreset;
        internal static Preset SustWeekPreset;
        internal static Preset BatteryCompleteDischargePreset;
        internal static Preset Level1Preset;
        internal static Preset Level2Preset;
        internal static Preset CustomPreset;
        internal static Preset PcmarkPreset;
        internal static Preset EssentialsPreset;
        internal static Preset ProductivityPreset;
        internal static Preset DccPreset;
        internal static Preset GamingPreset;
        internal static Preset DefaultPreset;

        /// <summary>
        /// Fixed groupings exposed through the properties at the end. They are filled after the
        /// constants in the static constructor, because ImmutableSet.of would otherwise be handed
        /// null references.
        /// </summary>
        internal static com.google.common.collect.ImmutableSet DefaultCustomSet;
        internal static com.google.common.collect.ImmutableSet AccConvCustomSet;
        internal static com.google.common.collect.ImmutableSet AccConvSet;
        internal static com.google.common.collect.ImmutableSet DefaultOnlySet;
        internal static com.google.common.collect.ImmutableSet UnknownOnlySet;

        /// <summary>
        /// Numeric id, separate from the ordinal and not unique: UnknownPreset and DefaultPreset
        /// both use 0, and ENTRY_UNLIMITED and ULTRA have ids 7 and 6 while their ordinals are 6
        /// and 7.
        /// </summary>
        private readonly int id;
        /// <summary>
        /// Display name, which tryParseByShortNameLongNameOrDefault matches exactly and
        /// case-sensitively.
        /// </summary>
        private readonly string name;
        /// <summary>
        /// Short code used for JSON and lookups. It differs between constants, and DefaultPreset's
        /// is the empty string, which getShortNameOrDefaultD replaces with "D".
        /// </summary>
        private readonly string shortName;

        /// <summary>
        /// Constants for which isCustom returns true: UnknownPreset, CustomPreset,
        /// ExperienceDesktopPreset and ExperienceHmdPreset. DefaultPreset is not among them.
        /// </summary>
        private static com.google.common.collect.ImmutableSet CUSTOM_PRESETS;
        /// <summary>
        /// Master list in declaration order. Every lookup scans it through values(), so its order
        /// decides which constant wins when ids repeat.
        /// </summary>
        private static Preset[] allValues;

        /// <summary>
        /// Steps depend on each other in order: the constants first, then allValues, then the sets,
        /// since each later step reads fields set by the earlier one.
        /// </summary>
        static Preset()
        {
            // The second argument is the ordinal and must equal the constant's index in allValues;
            // the third is the id. Ids follow ordinals up to 5 and then diverge.
            UnknownPreset = new Preset("UNKNOWN", 0, 0, "Unknown", "*");
            EntryPreset = new Preset("ENTRY", 1, 1, "Entry", "E");
            PerformancePreset = new Preset("PERFORMANCE", 2, 2, "Performance", "P");
            HighPreset = new Preset("HIGH", 3, 3, "High", "H");
            ExtremePreset = new Preset("EXTREME", 4, 4, "Extreme", "X");
            UnlimitedPreset = new Preset("UNLIMITED", 5, 5, "Unlimited", "U");
            EntryUnlimitedPreset = new Preset("ENTRY_UNLIMITED", 6, 7, "Entry Unlimited", "Y");
            UltraPreset = new Preset("ULTRA", 7, 6, "Ultra", "R");
            Es30HdrPreset = new Preset("ES_30_HDR", 8, 11, "Open GL ES 3.0 HDR", "I");
            Es31HdrPreset = new Preset("ES_31_HDR", 9, 12, "Open GL ES 3.1 HDR", "J");
            Es30HdrUnlimitedPreset = new Preset("ES_30_HDR_UNLIMITED", 10, 13, "Open GL ES 3.0 HDR Unlimited", "K");
            Es31HdrUnlimitedPreset = new Preset("ES_31_HDR_UNLIMITED", 11, 14, "Open GL ES 3.1 HDR Unlimited", "L");
            Es30Preset = new Preset("ES_30", 12, 15, "Open GL ES 3.0", "M");
            Es31Preset = new Preset("ES_31", 13, 16, "Open GL ES 3.1", "N");
            Es30UnlimitedPreset = new Preset("ES_30_UNLIMITED", 14, 17, "Open GL ES 3.0 Unlimited", "V");
            Es31UnlimitedPreset = new Preset("ES_31_UNLIMITED", 15, 18, "Open GL ES 3.1 Unlimited", "W");
            MetalPreset = new Preset("METAL", 16, 19, "Metal", "F");
            MetalUnlimitedPreset = new Preset("METAL_UNLIMITED", 17, 20, "Metal Unlimited", "G");
            ConventionalPreset = new Preset("CONVENTIONAL", 18, 21, "Conventional", "O");
            AcceleratedPreset = new Preset("ACCELERATED", 19, 22, "Accelerated", "A");
            VulkanPreset = new Preset("VULKAN", 20, 23, "Vulkan", "B");
            VulkanUnlimitedPreset = new Preset("VULKAN_UNLIMITED", 21, 24, "Vulkan Unlimited", "Q");
            Dx11Preset = new Preset("DX_11", 22, 25, "DirectX 11", "Z");
            Dx11UnlimitedPreset = new Preset("DX_11_UNLIMITED", 23, 26, "DirectX 11 Unlimited", "S");
            // From here ids come from separate ranges (200s, 301, 666–667, 99, 999, 100–103).
            // Unused ids such as 8–10 or 27–98 therefore match no constant, and getPreset returns
            // DefaultPreset for them.
            DesktopPreset = new Preset("DESKTOP", 24, 202, "Desktop", "DE");
            HmdPreset = new Preset("HMD", 25, 203, "HMD", "HMD");
            ExperienceDesktopPreset = new Preset("EXPERIENCE_DESKTOP", 26, 204, "Experience Desktop", "EXPD");
            ExperienceHmdPreset = new Preset("EXPERIENCE_HMD", 27, 210, "Experience HMD", "EXPH");
            StressPreset = new Preset("STRESS", 28, 205, "Stress", "STR");
            SustQuickPreset = new Preset("SUST_QUICK", 29, 206, "Sustainability Quick", "SUSTQUICK");
            SustHourPreset = new Preset("SUST_HOUR", 30, 207, "Sustainability Hour", "SUSTHOUR");
            SustDayPreset = new Preset("SUST_DAY", 31, 208, "Sustainability Day", "SUSTDAY");
            SustWeekPreset = new Preset("SUST_WEEK", 32, 209, "Sustainability Week", "SUSTWEEK");
            BatteryCompleteDischargePreset = new Preset("BATTERY_COMPLETE_DISCHARGE", 33, 301, "Battery Complete Discharge", "BCD");
            Level1Preset = new Preset("LEVEL_1", 34, 666, "Level 1", "L1");
            Level2Preset = new Preset("LEVEL_2", 35, 667, "Level 2", "L2");
            CustomPreset = new Preset("CUSTOM", 36, 99, "Custom", "C");
            PcmarkPreset = new Preset("PCMARK", 37, 999, "PCMARK", "PCMARK");
            EssentialsPreset = new Preset("ESSENTIALS", 38, 100, "Essentials", "Essentials");
            ProductivityPreset = new Preset("PRODUCTIVITY", 39, 101, "Productivity", "Productivity");
            DccPreset = new Preset("DCC", 40, 102, "Digital Content Creation", "DCC");
            GamingPreset = new Preset("GAMING", 41, 103, "Gaming", "Gaming");
            // Shares id 0 with UnknownPreset and has an empty short code; the lookup and JSON
            // methods below handle both cases.
            DefaultPreset = new Preset("DEFAULT", 42, 0, "Default", "");
            // Must list every constant exactly once in ordinal order, since values() returns a
            // copy of this array.
            allValues = new Preset[]
            {
                UnknownPreset, EntryPreset, PerformancePreset, HighPreset, ExtremePreset, UnlimitedPreset,
                EntryUnlimitedPreset, UltraPreset, Es30HdrPreset, Es31HdrPreset, Es30HdrUnlimitedPreset,
                Es31HdrUnlimitedPreset, Es30Preset, Es31Preset, Es30UnlimitedPreset, Es31UnlimitedPreset,
                MetalPreset, MetalUnlimitedPreset, ConventionalPreset, AcceleratedPreset, VulkanPreset,
                VulkanUnlimitedPreset, Dx11Preset, Dx11UnlimitedPreset, DesktopPreset, HmdPreset,
                ExperienceDesktopPreset, ExperienceHmdPreset, StressPreset, SustQuickPreset, SustHourPreset,
                SustDayPreset, SustWeekPreset, BatteryCompleteDischargePreset, Level1Preset, Level2Preset,
                CustomPreset, PcmarkPreset, EssentialsPreset, ProductivityPreset, DccPreset, GamingPreset,
                DefaultPreset
            };
            DefaultCustomSet = com.google.common.collect.ImmutableSet.of(DefaultPreset, CustomPreset);
            AccConvCustomSet = com.google.common.collect.ImmutableSet.of(AcceleratedPreset, ConventionalPreset, CustomPreset);
            AccConvSet = com.google.common.collect.ImmutableSet.of(AcceleratedPreset, ConventionalPreset);
            DefaultOnlySet = com.google.common.collect.ImmutableSet.of(DefaultPreset);
            UnknownOnlySet = com.google.common.collect.ImmutableSet.of(UnknownPreset);
            CUSTOM_PRESETS = com.google.common.collect.ImmutableSet.of(UnknownPreset, CustomPreset, ExperienceDesktopPreset, ExperienceHmdPreset);
        }

        /// <summary>
        /// Passes the Java enum name and ordinal to java.lang.Enum, which valueOf and ordinal()
        /// rely on. The other three values are stored unchanged.
        /// </summary>
        private Preset(string enumName, int ordinal, int id, string name, string shortName) : base(enumName, ordinal)
        {
            this.id = id;
            this.name = name;
            this.shortName = shortName;
        }

        /// <summary>
        /// Membership test against CUSTOM_PRESETS; for example, EXPERIENCE_HMD gives true and
        /// DEFAULT gives false.
        /// </summary>
        public bool isCustom()
        {
            return CUSTOM_PRESETS.contains(this);
        }

        /// <summary>
        /// Returns a shallow copy, so callers can reorder or overwrite the array without affecting
        /// allValues, while its elements are still the shared constants. Each lookup below makes
        /// one such copy per call.
        /// </summary>
        public static Preset[] values()
        {
            return (Preset[])allValues.Clone();
        }

        /// <summary>
        /// Looks up by the Java constant name, such as "ENTRY_UNLIMITED", not by display name or
        /// short code. java.lang.Enum.valueOf throws IllegalArgumentException when no constant has
        /// that name.
        /// </summary>
        public static Preset valueOf(string name)
        {
            return (Preset)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<Preset>.Value, name);
        }

        public string getShortName()
        {
            return shortName;
        }

        public int getId()
        {
            return id;
        }

        public string getName()
        {
            return name;
        }

        public string getSensibleNameOrEmpty()
        {
            // Indexes the PresetOrdinalMap2 table by this constant's ordinal. A table value of 1,
            // 2 or 3 yields the empty string, and any other value yields the display name, so
            // changing ordinals changes which constants land on those entries.
            switch (PresetOrdinalMap.PresetOrdinalMap2[ordinal()])
            {
                case 1:
                case 2:
                case 3:
                    return "";
                default:
                    return name;
            }
        }

        /// <summary>
        /// Jackson serializes a Preset as this string. DefaultPreset is special-cased because its
        /// stored short code is empty, and every other constant writes its short code; ULTRA, for
        /// example, writes "R".
        /// </summary>
        [com.fasterxml.jackson.annotation.JsonValue]
        public string getShortNameOrDefaultD()
        {
            if (this == DefaultPreset)
            {
                return "D";
            }
            return shortName;
        }

        /// <summary>
        /// Jackson's deserialization counterpart to getShortNameOrDefaultD, so a written "D" comes
        /// back as DefaultPreset and "R" as ULTRA. Matching is exact and case-sensitive.
        /// </summary>
        [com.fasterxml.jackson.annotation.JsonCreator]
        public static Preset getPresetByShortName(string shortName)
        {
            // No constant's short code is "D", so without this check the value written for
            // DefaultPreset would reach the throw. An empty string also reaches DefaultPreset
            // through the scan, because that is its stored short code.
            if (shortName == "D")
            {
                return DefaultPreset;
            }
            // The scan runs in declaration order and returns the first match.
            foreach (Preset preset in values())
            {
                if (preset.getShortName() == shortName)
                {
                    return preset;
                }
            }
            // Unlike the tryParse methods, unmatched input here, including null or a lowercase
            // code such as "r", is an error rather than a fallback.
            throw new java.lang.IllegalArgumentException("Failed to parse Preset short name: " + shortName);
        }

        /// <summary>
        /// Lenient variant for input that may be missing or wrong: it never throws and returns
        /// DefaultPreset whenever nothing matches.
        /// </summary>
        public static Preset tryParseByShortNameOrDefault(string shortName)
        {
            // null and empty both give DefaultPreset. "D" is not special-cased, but it also ends
            // at DefaultPreset because no short code equals it.
            if (string.IsNullOrEmpty(shortName))
            {
                return DefaultPreset;
            }
            foreach (Preset preset in values())
            {
                // The first match in declaration order wins.
                if (shortName == preset.shortName)
                {
                    return preset;
                }
            }
            return DefaultPreset;
        }

        /// <summary>
        /// Accepts either a short code or an exact display name: "R" and "Ultra" both give ULTRA,
        /// while "ULTRA" matches neither and gives DefaultPreset.
        /// </summary>
        public static Preset tryParseByShortNameLongNameOrDefault(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return DefaultPreset;
            }
            foreach (Preset preset in values())
            {
                // Each constant is checked on short code and then on display name before the scan
                // moves on. No display name equals another constant's short code, so the order of
                // these two checks does not change the result.
                if (input == preset.shortName)
                {
                    return preset;
                }
                if (input == preset.name)
                {
                    return preset;
                }
            }
            return DefaultPreset;
        }

        /// <summary>
        /// Lookup goes by id, not ordinal: getPreset(6) returns ULTRA and getPreset(7) returns
        /// ENTRY_UNLIMITED.
        /// </summary>
        public static Preset getPreset(int id)
        {
            // Ids are not unique, and the first match in declaration order is returned.
            // getPreset(0) gives UnknownPreset, never DefaultPreset. Unmatched ids return
            // DefaultPreset.
            foreach (Preset preset in values())
            {
                if (id == preset.getId())
                {
                    return preset;
                }
            }
            return DefaultPreset;
        }

        /// <summary>
        /// Read-only accessors in the Java constant style. Each returns the same instance as its
        /// backing field, so == comparisons against either agree.
        /// </summary>
        public static Preset UNKNOWN { get { return UnknownPreset; } }
        public static Preset ENTRY { get { return EntryPreset; } }
        public static Preset PERFORMANCE { get { return PerformancePreset; } }
        public static Preset HIGH { get { return HighPreset; } }
        public static Preset EXTREME { get { return ExtremePreset; } }
        public static Preset UNLIMITED { get { return UnlimitedPreset; } }
        public static Preset ENTRY_UNLIMITED { get { return EntryUnlimitedPreset; } }
        public static Preset ULTRA { get { return UltraPreset; } }
        public static Preset ES_30_HDR { get { return Es30HdrPreset; } }
        public static Preset ES_31_HDR { get { return Es31HdrPreset; } }
        public static Preset ES_30_HDR_UNLIMITED { get { return Es30HdrUnlimitedPreset; } }
        public static Preset ES_31_HDR_UNLIMITED { get { return Es31HdrUnlimitedPreset; } }
        public static Preset ES_30 { get { return Es30Preset; } }
        public static Preset ES_31 { get { return Es31Preset; } }
        public static Preset ES_30_UNLIMITED { get { return Es30UnlimitedPreset; } }
        public static Preset ES_31_UNLIMITED { get { return Es31UnlimitedPreset; } }
        public static Preset METAL { get { return MetalPreset; } }
        public static Preset METAL_UNLIMITED { get { return MetalUnlimitedPreset; } }
        public static Preset CONVENTIONAL { get { return ConventionalPreset; } }
        public static Preset ACCELERATED { get { return AcceleratedPreset; } }
        public static Preset VULKAN { get { return VulkanPreset; } }
        public static Preset VULKAN_UNLIMITED { get { return VulkanUnlimitedPreset; } }
        public static Preset DX_11 { get { return Dx11Preset; } }
        public static Preset DX_11_UNLIMITED { get { return Dx11UnlimitedPreset; } }
        public static Preset DESKTOP { get { return DesktopPreset; } }
        public static Preset HMD { get { return HmdPreset; } }
        public static Preset EXPERIENCE_DESKTOP { get { return ExperienceDesktopPreset; } }
        public static Preset EXPERIENCE_HMD { get { return ExperienceHmdPreset; } }
        public static Preset STRESS { get { return StressPreset; } }
        public static Preset SUST_QUICK { get { return SustQuickPreset; } }
        public static Preset SUST_HOUR { get { return SustHourPreset; } }
        public static Preset SUST_DAY { get { return SustDayPreset; } }
        public static Preset SUST_WEEK { get { return SustWeekPreset; } }
        public static Preset BATTERY_COMPLETE_DISCHARGE { get { return BatteryCompleteDischargePreset; } }
        public static Preset LEVEL_1 { get { return Level1Preset; } }
        public static Preset LEVEL_2 { get { return Level2Preset; } }
        public static Preset CUSTOM { get { return CustomPreset; } }
        public static Preset PCMARK { get { return PcmarkPreset; } }
        public static Preset ESSENTIALS { get { return EssentialsPreset; } }
        public static Preset PRODUCTIVITY { get { return ProductivityPreset; } }
        public static Preset DCC { get { return DccPreset; } }
        public static Preset GAMING { get { return GamingPreset; } }
        public static Preset DEFAULT { get { return DefaultPreset; } }

        /// <summary>
        /// Return the shared ImmutableSet instances built in the static constructor, giving the
        /// same object on every call.
        /// </summary>
        public static com.google.common.collect.ImmutableSet DEFAULT_CUSTOM { get { return DefaultCustomSet; } }
        public static com.google.common.collect.ImmutableSet ACC_CONV_CUSTOM { get { return AccConvCustomSet; } }
        public static com.google.common.collect.ImmutableSet ACC_CONV { get { return AccConvSet; } }
        public static com.google.common.collect.ImmutableSet DEFAULT_ONLY_SET { get { return DefaultOnlySet; } }
        public static com.google.common.collect.ImmutableSet UNKNOWN_ONLY_SET { get { return UnknownOnlySet; } }
    }
}
