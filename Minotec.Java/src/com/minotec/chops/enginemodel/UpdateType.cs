/*
 * Enumerates the kinds of change an update can make to a DLC, built in the Java enum pattern. A
 * static constructor builds ten single instances with fixed ordinals, fills a private array for
 * values, builds the immutable set CHANGE, and builds a bidirectional map pairing four plain kinds
 * with their chained forms. setChained moves between the two sides of that map, and isChained
 * tests which side a value is on. Each value also acts as a ChopsTrigger whose event source is the
 * same for all kinds.
 */
using com.minotec.chops.clientmodel;
using com.minotec.chops.model;
using com.google.common.collect;
using IKVM.Attributes;
using ikvm.@internal;
using System.Runtime.CompilerServices;
using java.lang;
using java.io;

using Modifiers = global::IKVM.Attributes.Modifiers;

namespace com.minotec.chops.enginemodel
{
    [System.Serializable]
    [Implements(new string[] { "com.minotec.chops.clientmodel.ChopsTrigger" })]
    [Signature("Ljava/lang/Enum<Lcom/minotec/chops/enginemodel/UpdateType;>;Lcom/minotec/chops/clientmodel/ChopsTrigger;")]
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
    public sealed class UpdateType : Enum, ChopsTrigger
    {
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static UpdateType UnknownInstance;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static UpdateType RollbackInstance;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static UpdateType UpdateInstance;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static UpdateType NoUpdateInstance;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static UpdateType NewInstance;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static UpdateType RollbackChainedInstance;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static UpdateType UpdateChainedInstance;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static UpdateType NoUpdateChainedInstance;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static UpdateType NewChainedInstance;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static UpdateType UninstallInstance;
        // Holds UPDATE, ROLLBACK and NEW only. UNKNOWN, NO_UPDATE, UNINSTALL and every chained
        // kind are outside it.
        [Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/enginemodel/UpdateType;>;")]
        internal static ImmutableSet ChangeTypes;
        // The keys are ROLLBACK, UPDATE, NO_UPDATE and NEW, and the values are their *_CHAINED
        // forms. UNKNOWN and UNINSTALL appear on neither side. Because it is a BiMap, inverse()
        // maps each chained kind back to exactly one plain kind.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableBiMap<Lcom/minotec/chops/enginemodel/UpdateType;Lcom/minotec/chops/enginemodel/UpdateType;>;")]
        private static ImmutableBiMap TO_CHAINED;
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static UpdateType[] AllValues;

        // The body is empty. Calling it triggers the static constructor, so every instance, the
        // set and the map exist before any other use.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void InitializeTypes()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)21)]
        public static UpdateType[] values()
        {
            // Returns a copy of the shared array, ordered by ordinal from 0 to 9.
            return ((UpdateType[])AllValues.Clone());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
159, 118, 98, 112, 113, 112,
150
        })]
        public UpdateType setChained(bool chained)
        {
            int num = chained ? 1 : 0;
            // Asking a plain kind for its chained form looks it up among the keys. For example,
            // UPDATE.setChained(true) gives UPDATE_CHAINED.
            if (num != 0 && TO_CHAINED.containsKey((Object)this))
            {
                return (UpdateType)TO_CHAINED.get((Object)this);
            }
            // Asking a chained kind for its plain form goes through the inverse map. For example,
            // NEW_CHAINED.setChained(false) gives NEW.
            if (num == 0 && TO_CHAINED.containsValue((Object)this))
            {
                return (UpdateType)TO_CHAINED.inverse().get((Object)this);
            }
            // In every other case the value comes back unchanged. That covers a kind already in
            // the requested form, such as UPDATE.setChained(false) or
            // UPDATE_CHAINED.setChained(true), and UNKNOWN or UNINSTALL with either argument.
            return this;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)93)]
        public bool isChained()
        {
            // A kind counts as chained when it is a value in TO_CHAINED. That makes only the four
            // *_CHAINED kinds true; UNKNOWN and UNINSTALL are false.
            return TO_CHAINED.containsValue((Object)this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)21)]
        [Signature("()V")]
        private UpdateType(string name, int ordinal)
            : base(name, ordinal)
        {
            System.GC.KeepAlive(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)21)]
        public static UpdateType valueOf(string name)
        {
            // The argument must be an exact constant name, such as "NO_UPDATE_CHAINED". Any other
            // name makes Java's Enum.valueOf throw IllegalArgumentException.
            return (UpdateType)(object)Enum.valueOf(ClassLiteral<UpdateType>.Value, name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)84)]
        public ChopsEventSource getEventSource()
        {
            // Every kind reports this same event source, whatever its value.
            return ChopsEventSource.DiscoveryUpdateInfoValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)89)]
        public override string toString()
        {
            // The text comes from ChopsTriggerCommon instead of the plain enum name. valueOf takes
            // name(), so toString output should not be fed to valueOf unless the two are known to
            // match.
            return ChopsTriggerCommon.toString((ChopsTrigger)this);
        }

        [LineNumberTable(new byte[]
        {
159, 167, 208, 208, 208, 208,
240, 71, 240, 71, 240, 71,
208, 240, 71, 241, 12, 255,
62, 118, 159, 6
        })]
        static UpdateType()
        {
            // Ordinals 0 to 9 follow this order and match both the AllValues array and the __Enum
            // numbers. Adding or reordering a kind means changing all three together.
            UnknownInstance = new UpdateType("UNKNOWN", 0);
            RollbackInstance = new UpdateType("ROLLBACK", 1);
            UpdateInstance = new UpdateType("UPDATE", 2);
            NoUpdateInstance = new UpdateType("NO_UPDATE", 3);
            NewInstance = new UpdateType("NEW", 4);
            RollbackChainedInstance = new UpdateType("ROLLBACK_CHAINED", 5);
            UpdateChainedInstance = new UpdateType("UPDATE_CHAINED", 6);
            NoUpdateChainedInstance = new UpdateType("NO_UPDATE_CHAINED", 7);
            NewChainedInstance = new UpdateType("NEW_CHAINED", 8);
            UninstallInstance = new UpdateType("UNINSTALL", 9);
            AllValues = new UpdateType[10]
            {
    UpdateType.UnknownInstance, UpdateType.RollbackInstance, UpdateType.UpdateInstance, UpdateType.NoUpdateInstance, UpdateType.NewInstance, UpdateType.RollbackChainedInstance,
    UpdateType.UpdateChainedInstance, UpdateType.NoUpdateChainedInstance, UpdateType.NewChainedInstance, UpdateType.UninstallInstance
            };
            // This set and the map below must be built after the instances, because both read the
            // static fields and a field not yet assigned would still be null.
            ChangeTypes = Sets.immutableEnumSet((Enum)UpdateType.UpdateInstance, (Enum[])new UpdateType[2]
            {
    UpdateType.RollbackInstance, UpdateType.NewInstance
            });
            // ImmutableBiMap.of rejects a repeated key or value, so each plain kind and each
            // chained kind may appear only once.
            TO_CHAINED = ImmutableBiMap.of((Object)UpdateType.RollbackInstance, (Object)UpdateType.RollbackChainedInstance, (Object)UpdateType.UpdateInstance, (Object)UpdateType.UpdateChainedInstance, (Object)UpdateType.NoUpdateInstance, (Object)UpdateType.NoUpdateChainedInstance, (Object)UpdateType.NewInstance, (Object)UpdateType.NewChainedInstance);
        }

        [HideFromJava]
        string ChopsTrigger.name()
        {
            // Satisfies ChopsTrigger's name() by returning the Java enum name, e.g. "NEW_CHAINED".
            return this.name();
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static UpdateType UNKNOWN
        {
            [HideFromJava]
            get
            {
                return UpdateType.UnknownInstance;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static UpdateType ROLLBACK
        {
            [HideFromJava]
            get
            {
                return UpdateType.RollbackInstance;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static UpdateType UPDATE
        {
            [HideFromJava]
            get
            {
                return UpdateType.UpdateInstance;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static UpdateType NO_UPDATE
        {
            [HideFromJava]
            get
            {
                return UpdateType.NoUpdateInstance;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static UpdateType NEW
        {
            [HideFromJava]
            get
            {
                return UpdateType.NewInstance;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static UpdateType ROLLBACK_CHAINED
        {
            [HideFromJava]
            get
            {
                return UpdateType.RollbackChainedInstance;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static UpdateType UPDATE_CHAINED
        {
            [HideFromJava]
            get
            {
                return UpdateType.UpdateChainedInstance;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static UpdateType NO_UPDATE_CHAINED
        {
            [HideFromJava]
            get
            {
                return UpdateType.NoUpdateChainedInstance;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static UpdateType NEW_CHAINED
        {
            [HideFromJava]
            get
            {
                return UpdateType.NewChainedInstance;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static UpdateType UNINSTALL
        {
            [HideFromJava]
            get
            {
                return UpdateType.UninstallInstance;
            }
        }

        // Exposes ChangeTypes for membership checks: CHANGE contains UPDATE but not
        // UPDATE_CHAINED.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ImmutableSet CHANGE
        {
            [HideFromJava]
            get
            {
                return UpdateType.ChangeTypes;
            }
        }

        // Mirrors the ordinals as plain .NET enum numbers; for example, UNINSTALL = 9 matches the
        // ordinal given in the static constructor.
        [System.Serializable]
        [HideFromJava]
        public enum __Enum : int
        {
            UNKNOWN = 0,
            ROLLBACK = 1,
            UPDATE = 2,
            NO_UPDATE = 3,
            NEW = 4,
            ROLLBACK_CHAINED = 5,
            UPDATE_CHAINED = 6,
            NO_UPDATE_CHAINED = 7,
            NEW_CHAINED = 8,
            UNINSTALL = 9,
        }
    }
}
