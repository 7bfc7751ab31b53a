/*
 * Defines a closed set of 24 Java-style enum constants, each pairing a WorkloadType with an
 * integer low and high estimate, and exposes them to both Java and .NET callers. The static
 * constructor builds every constant with its name and ordinal, then stores them in allValues in
 * ordinal order. values() hands out a copy of that array, and valueOf resolves a name through
 * java.lang.Enum. Each constant's three fields are set only in the private constructor and have
 * getters but no setters, so a constant cannot change after it is built. The nested __Enum mirrors
 * the same names and ordinals as plain .NET integers.
 */
using System;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.types {
    /// <summary>
    /// These attributes give the IKVM runtime the Java view of the type: a public final enum class
    /// whose generic supertype is Enum&lt;WorkloadDurationEstimate&gt;, and which can be
    /// serialized.
    /// </summary>
    [Serializable]
    [Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/WorkloadDurationEstimate;>;")]
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
    public sealed class WorkloadDurationEstimate : java.lang.Enum {
        /// <summary>
        /// Each constant field is internal in C# but carries Public Static Final Enum modifiers, so
        /// Java code sees it as a public enum constant. .NET code outside the assembly reaches the
        /// same instance through the matching upper-case property further down.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10AppsEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10WebEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10ChatEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10SpreadsheetEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10WritingEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10PhotoEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10VideoEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10PrographicsEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate FireStrikeGt1PerformanceEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate FireStrikeGt2PerformanceEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate FireStrikePhysicsPerformanceEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate FireStrikeCombinedPerformanceEstimate;
        /// <summary>
        /// Constants from ordinal 12 onward repeat the first twelve under a _CUSTOM name. Ordinal n
        /// + 12 has the same low and high bounds as ordinal n but its own WorkloadType; for
        /// example, PCM10_APPS (0, type pci) and PCM10_APPS_CUSTOM (12, type pcu) are both 3 to 5.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10AppsCustomEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10WebCustomEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10ChatCustomEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10SpreadsheetCustomEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10WritingCustomEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10PhotoCustomEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10VideoCustomEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate Pcm10PrographicsCustomEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate FireStrikeGt1CustomEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate FireStrikeGt2CustomEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate FireStrikePhysicsCustomEstimate;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static WorkloadDurationEstimate FireStrikeCombinedCustomEstimate;
        /// <summary>
        /// Holds the WorkloadType bound to this constant. It is assigned once in the constructor
        /// and read only through getType.
        /// </summary>
        private WorkloadType type;
        /// <summary>
        /// Holds the lower bound of the estimate. The constructor copies it without checking it
        /// against estimateHigh, so keeping low no greater than high depends on the static
        /// constructor's arguments; all 24 of them satisfy it.
        /// </summary>
        private int estimateLow;
        /// <summary>
        /// Holds the upper bound of the estimate. The widest spread is the two photo constants at 4
        /// to 10, a gap of 6. The narrowest is a gap of 1, shared by the chat constants (1 to 2)
        /// and the writing constants (2 to 3).
        /// </summary>
        private int estimateHigh;
        /// <summary>
        /// Holds all 24 constants indexed by ordinal. The array is private and is only handed out
        /// as a copy by values(), so no caller can reorder or replace the shared entries.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static WorkloadDurationEstimate[] allValues;

        /// <summary>
        /// Calling this empty method counts as a static member access, which forces the static
        /// constructor to run. All 24 constants and allValues therefore exist by the time the call
        /// returns.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EnsureInitialized() {
        }

        /// <summary>
        /// Passes name and ordinal to java.lang.Enum, which keeps them for name(), ordinal(),
        /// comparison and valueOf lookup. The constructor is private and only the static
        /// constructor calls it, so no further instances can appear. The Signature attribute gives
        /// the Java descriptor of this constructor as (WorkloadType, int, int).
        /// </summary>
        [Signature("(Lcom/minotec/arielle/model/types/WorkloadType;II)V")]
        [LineNumberTable(new byte[] { 159, 180, 106, 103, 104, 104 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private WorkloadDurationEstimate(string name, int ordinal, WorkloadType type, int estimateLow, int estimateHigh) : base(name, ordinal) {
            this.type = type;
            this.estimateLow = estimateLow;
            this.estimateHigh = estimateHigh;
            // Keeps the new instance reachable at least until the end of the constructor.
            GC.KeepAlive(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(6)]
        public static WorkloadDurationEstimate[] values()
        {
            // Clone makes a shallow copy, so each call allocates a new 24-element array. The
            // caller may reorder or overwrite that array freely, while the constant objects inside
            // it are the same shared instances as in allValues.
            return (WorkloadDurationEstimate[]) allValues.Clone();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(6)]
        public static WorkloadDurationEstimate valueOf(string name)
        {
            // Matches the Java constant name passed to the constructor, such as "PCM10_APPS", not
            // the C# field name. "Pcm10AppsEstimate" therefore fails, as does any other unknown
            // name: java.lang.Enum.valueOf throws IllegalArgumentException for it, and
            // NullPointerException for a null name.
            return (WorkloadDurationEstimate) java.lang.Enum.valueOf(ClassLiteral<WorkloadDurationEstimate>.Value, name);
        }

        /// <summary>
        /// Returns the WorkloadType given at construction; for example, PCM10_WEB yields
        /// WorkloadType.pcj and PCM10_WEB_CUSTOM yields WorkloadType.pcv.
        /// </summary>
        public WorkloadType getType() {
            return this.type;
        }

        /// <summary>
        /// Returns the lower bound stored at construction; for example, PCM10_PHOTO returns 4 and
        /// PCM10_CHAT returns 1.
        /// </summary>
        public int getEstimateLow() {
            return this.estimateLow;
        }

        /// <summary>
        /// Returns the upper bound stored at construction; for example, PCM10_PHOTO returns 10.
        /// Subtracting getEstimateLow from it gives the spread, here 10 - 4 = 6.
        /// </summary>
        public int getEstimateHigh() {
            return this.estimateHigh;
        }

        /// <summary>
        /// Runs once, before the first use of any static member, and builds the constants before
        /// filling allValues. Nothing ties the ordinal argument of each constructor call to its
        /// position in allValues or to its __Enum value. When adding or moving a constant, all
        /// three must be kept equal by hand.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 149, 119, 119, 119, 119, 119, 120, 119, 119, 119, 120, 120, 152, 120, 120, 120, 120, 120, 121, 120, 120, 120, 120, 120, 248, 39 })]
        static WorkloadDurationEstimate() {
            // Each call passes the Java name, the ordinal, the WorkloadType and then the low and
            // high bounds. The name string here is what valueOf matches and what name() returns.
            Pcm10AppsEstimate = new WorkloadDurationEstimate("PCM10_APPS", 0, WorkloadType.pci, 3, 5);
            Pcm10WebEstimate = new WorkloadDurationEstimate("PCM10_WEB", 1, WorkloadType.pcj, 5, 7);
            Pcm10ChatEstimate = new WorkloadDurationEstimate("PCM10_CHAT", 2, WorkloadType.pck, 1, 2);
            Pcm10SpreadsheetEstimate = new WorkloadDurationEstimate("PCM10_SPREADSHEET", 3, WorkloadType.pcn, 3, 5);
            Pcm10WritingEstimate = new WorkloadDurationEstimate("PCM10_WRITING", 4, WorkloadType.pcm, 2, 3);
            Pcm10PhotoEstimate = new WorkloadDurationEstimate("PCM10_PHOTO", 5, WorkloadType.pco, 4, 10);
            Pcm10VideoEstimate = new WorkloadDurationEstimate("PCM10_VIDEO", 6, WorkloadType.pcp, 2, 4);
            Pcm10PrographicsEstimate = new WorkloadDurationEstimate("PCM10_PROGRAPHICS", 7, WorkloadType.pcq, 2, 5);
            // The four constants at ordinals 8 to 11 all use bounds 1 to 3. Their custom
            // counterparts at 20 to 23 repeat those bounds with their own WorkloadType values.
            FireStrikeGt1PerformanceEstimate = new WorkloadDurationEstimate("FIRE_STRIKE_GT1_PERFORMANCE", 8, WorkloadType.ott, 1, 3);
            FireStrikeGt2PerformanceEstimate = new WorkloadDurationEstimate("FIRE_STRIKE_GT2_PERFORMANCE", 9, WorkloadType.ott, 1, 3);
            FireStrikePhysicsPerformanceEstimate = new WorkloadDurationEstimate("FIRE_STRIKE_PHYSICS_PERFORMANCE", 10, WorkloadType.otv, 1, 3);
            FireStrikeCombinedPerformanceEstimate = new WorkloadDurationEstimate("FIRE_STRIKE_COMBINED_PERFORMANCE", 11, WorkloadType.otw, 1, 3);
            // The custom constants start at ordinal 12, directly after the last non-custom one at
            // 11, so the ordinals run from 0 to 23 without a gap.
            Pcm10AppsCustomEstimate = new WorkloadDurationEstimate("PCM10_APPS_CUSTOM", 12, WorkloadType.pcu, 3, 5);
            Pcm10WebCustomEstimate = new WorkloadDurationEstimate("PCM10_WEB_CUSTOM", 13, WorkloadType.pcv, 5, 7);
            Pcm10ChatCustomEstimate = new WorkloadDurationEstimate("PCM10_CHAT_CUSTOM", 14, WorkloadType.pcw, 1, 2);
            Pcm10SpreadsheetCustomEstimate = new WorkloadDurationEstimate("PCM10_SPREADSHEET_CUSTOM", 15, WorkloadType.pcy, 3, 5);
            Pcm10WritingCustomEstimate = new WorkloadDurationEstimate("PCM10_WRITING_CUSTOM", 16, WorkloadType.pcx, 2, 3);
            Pcm10PhotoCustomEstimate = new WorkloadDurationEstimate("PCM10_PHOTO_CUSTOM", 17, WorkloadType.pcz, 4, 10);
            Pcm10VideoCustomEstimate = new WorkloadDurationEstimate("PCM10_VIDEO_CUSTOM", 18, WorkloadType.pda, 2, 4);
            Pcm10PrographicsCustomEstimate = new WorkloadDurationEstimate("PCM10_PROGRAPHICS_CUSTOM", 19, WorkloadType.pdb, 2, 5);
            FireStrikeGt1CustomEstimate = new WorkloadDurationEstimate("FIRE_STRIKE_GT1_CUSTOM", 20, WorkloadType.oui, 1, 3);
            FireStrikeGt2CustomEstimate = new WorkloadDurationEstimate("FIRE_STRIKE_GT2_CUSTOM", 21, WorkloadType.oui, 1, 3);
            FireStrikePhysicsCustomEstimate = new WorkloadDurationEstimate("FIRE_STRIKE_PHYSICS_CUSTOM", 22, WorkloadType.ouk, 1, 3);
            FireStrikeCombinedCustomEstimate = new WorkloadDurationEstimate("FIRE_STRIKE_COMBINED_CUSTOM", 23, WorkloadType.oul, 1, 3);
            // The literal lists the constants in ordinal order, so allValues[k].ordinal() equals k
            // for every k from 0 to 23. Adding a constant means changing the size 24, this list,
            // the ordinal argument and __Enum together; a size that does not match the number of
            // entries will not compile.
            allValues = new WorkloadDurationEstimate[24] {
                WorkloadDurationEstimate.Pcm10AppsEstimate,
                WorkloadDurationEstimate.Pcm10WebEstimate,
                WorkloadDurationEstimate.Pcm10ChatEstimate,
                WorkloadDurationEstimate.Pcm10SpreadsheetEstimate,
                WorkloadDurationEstimate.Pcm10WritingEstimate,
                WorkloadDurationEstimate.Pcm10PhotoEstimate,
                WorkloadDurationEstimate.Pcm10VideoEstimate,
                WorkloadDurationEstimate.Pcm10PrographicsEstimate,
                WorkloadDurationEstimate.FireStrikeGt1PerformanceEstimate,
                WorkloadDurationEstimate.FireStrikeGt2PerformanceEstimate,
                WorkloadDurationEstimate.FireStrikePhysicsPerformanceEstimate,
                WorkloadDurationEstimate.FireStrikeCombinedPerformanceEstimate,
                WorkloadDurationEstimate.Pcm10AppsCustomEstimate,
                WorkloadDurationEstimate.Pcm10WebCustomEstimate,
                WorkloadDurationEstimate.Pcm10ChatCustomEstimate,
                WorkloadDurationEstimate.Pcm10SpreadsheetCustomEstimate,
                WorkloadDurationEstimate.Pcm10WritingCustomEstimate,
                WorkloadDurationEstimate.Pcm10PhotoCustomEstimate,
                WorkloadDurationEstimate.Pcm10VideoCustomEstimate,
                WorkloadDurationEstimate.Pcm10PrographicsCustomEstimate,
                WorkloadDurationEstimate.FireStrikeGt1CustomEstimate,
                WorkloadDurationEstimate.FireStrikeGt2CustomEstimate,
                WorkloadDurationEstimate.FireStrikePhysicsCustomEstimate,
                WorkloadDurationEstimate.FireStrikeCombinedCustomEstimate
            };
        }

        /// <summary>
        /// Each upper-case property gives .NET callers a constant under its Java name. HideFromJava
        /// on the getter keeps the property out of the Java view, where the static field already
        /// serves as the constant. The getter returns the field, so PCM10_APPS and
        /// Pcm10AppsEstimate are the same instance and compare equal by reference.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_APPS {
            [HideFromJava]
            get {
                return Pcm10AppsEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]

        public static WorkloadDurationEstimate PCM10_WEB {
            [HideFromJava]
            get {
                return Pcm10WebEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_CHAT {
            [HideFromJava]
            get {
                return Pcm10ChatEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_SPREADSHEET {
            [HideFromJava]
            get {
                return Pcm10SpreadsheetEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_WRITING {
            [HideFromJava]
            get {
                return Pcm10WritingEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_PHOTO {
            [HideFromJava]
            get {
                return Pcm10PhotoEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_VIDEO {
            [HideFromJava]
            get {
                return Pcm10VideoEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_PROGRAPHICS {
            [HideFromJava]
            get {
                return Pcm10PrographicsEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate FIRE_STRIKE_GT1_PERFORMANCE {
            [HideFromJava]
            get {
                return FireStrikeGt1PerformanceEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate FIRE_STRIKE_GT2_PERFORMANCE {
            [HideFromJava]
            get {
                return FireStrikeGt2PerformanceEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate FIRE_STRIKE_PHYSICS_PERFORMANCE {
            [HideFromJava]
            get {
                return FireStrikePhysicsPerformanceEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate FIRE_STRIKE_COMBINED_PERFORMANCE {
            [HideFromJava]
            get {
                return FireStrikeCombinedPerformanceEstimate;
            }
        }

        /// <summary>
        /// This getter returns the ordinal 12 instance, which has the same 3 to 5 bounds as
        /// PCM10_APPS but WorkloadType.pcu instead of pci.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_APPS_CUSTOM {
            [HideFromJava]
            get {
                return Pcm10AppsCustomEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_WEB_CUSTOM {
            [HideFromJava]
            get {
                return Pcm10WebCustomEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_CHAT_CUSTOM {
            [HideFromJava]
            get {
                return Pcm10ChatCustomEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_SPREADSHEET_CUSTOM {
            [HideFromJava]
            get {
                return Pcm10SpreadsheetCustomEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_WRITING_CUSTOM {
            [HideFromJava]
            get {
                return Pcm10WritingCustomEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_PHOTO_CUSTOM {
            [HideFromJava]
            get {
                return Pcm10PhotoCustomEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_VIDEO_CUSTOM {
            [HideFromJava]
            get {
                return Pcm10VideoCustomEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate PCM10_PROGRAPHICS_CUSTOM {
            [HideFromJava]
            get {
                return Pcm10PrographicsCustomEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate FIRE_STRIKE_GT1_CUSTOM {
            [HideFromJava]
            get {
                return FireStrikeGt1CustomEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate FIRE_STRIKE_GT2_CUSTOM {
            [HideFromJava]
            get {
                return FireStrikeGt2CustomEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]

        public static WorkloadDurationEstimate FIRE_STRIKE_PHYSICS_CUSTOM {
            [HideFromJava]
            get {
                return FireStrikePhysicsCustomEstimate;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static WorkloadDurationEstimate FIRE_STRIKE_COMBINED_CUSTOM {
            [HideFromJava]
            get {
                return FireStrikeCombinedCustomEstimate;
            }
        }

        /// <summary>
        /// A .NET enum hidden from Java whose integer values equal the ordinals:
        /// (int)__Enum.PCM10_PHOTO is 5, matching Pcm10PhotoEstimate.ordinal() and allValues[5]. It
        /// carries no types or bounds. To reach those from an __Enum value, index values() by its
        /// integer or pass its name to valueOf.
        /// </summary>
        [Serializable]
        [HideFromJava]
        public enum __Enum {
            /// <summary>
            /// Names here are spelled exactly like the Java constant names, so
            /// __Enum.PCM10_APPS.ToString() gives "PCM10_APPS", a string valueOf accepts.
            /// </summary>
            PCM10_APPS = 0,
            PCM10_WEB = 1,
            PCM10_CHAT = 2,
            PCM10_SPREADSHEET = 3,
            PCM10_WRITING = 4,
            PCM10_PHOTO = 5,
            PCM10_VIDEO = 6,
            PCM10_PROGRAPHICS = 7,
            FIRE_STRIKE_GT1_PERFORMANCE = 8,
            FIRE_STRIKE_GT2_PERFORMANCE = 9,
            FIRE_STRIKE_PHYSICS_PERFORMANCE = 10,
            FIRE_STRIKE_COMBINED_PERFORMANCE = 11,
            PCM10_APPS_CUSTOM = 12,
            PCM10_WEB_CUSTOM = 13,
            PCM10_CHAT_CUSTOM = 14,
            PCM10_SPREADSHEET_CUSTOM = 15,
            PCM10_WRITING_CUSTOM = 16,
            PCM10_PHOTO_CUSTOM = 17,
            PCM10_VIDEO_CUSTOM = 18,
            PCM10_PROGRAPHICS_CUSTOM = 19,
            FIRE_STRIKE_GT1_CUSTOM = 20,
            FIRE_STRIKE_GT2_CUSTOM = 21,
            FIRE_STRIKE_PHYSICS_CUSTOM = 22,
            /// <summary>
            /// 23 is the highest ordinal, one less than the length of allValues; a new constant
            /// would take 24 here and in its constructor call.
            /// </summary>
            FIRE_STRIKE_COMBINED_CUSTOM = 23,
        }
    }
}
