/*
 * Defines a Java-style enum of four DLC commands (install, uninstall, repair, unknown) that also
 * implement ChopsTrigger. The static constructor creates one instance per command with ordinals 0
 * to 3 and records them in AllValues. The public properties, values() and valueOf all hand out
 * those same instances, so comparing by reference is reliable. Every command reports the same
 * event source, and its text form comes from ChopsTriggerCommon.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using IKVM;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.minotec.chops.clientmodel {
    [Implements(new string[]{"com.minotec.chops.clientmodel.ChopsTrigger"})]
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
    [Signature("Ljava/lang/Enum<Lcom/minotec/chops/clientmodel/DlcCommand;>;Lcom/minotec/" +
        "chops/clientmodel/ChopsTrigger;")]
    [Serializable]
    public sealed class DlcCommand : java.lang.Enum, ChopsTrigger {
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static com.minotec.chops.clientmodel.DlcCommand InstallCommand;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static com.minotec.chops.clientmodel.DlcCommand UninstallCommand;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static com.minotec.chops.clientmodel.DlcCommand RepairCommand;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static com.minotec.chops.clientmodel.DlcCommand UnknownCommand;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static DlcCommand[] AllValues;

        public static void InitializeStatics() {
        }

        [LineNumberTable((ushort)12)]
        [Signature("()V")]
        private DlcCommand(string name, int ordinal) : base(name, ordinal) {
            System.GC.KeepAlive(this);
        }

        [HideFromJava]
        string ChopsTrigger.name() {
            return base.name();
        }

        [LineNumberTable((ushort)16)]
        public com.minotec.chops.model.ChopsEventSource getEventSource() {
            // The source is the same for all four commands, so the command itself is told apart
            // only by its name.
            return com.minotec.chops.model.ChopsEventSource.DlcCommandValue;
        }

        [LineNumberTable((ushort)21)]
        public override string toString() {
            // Produces the event source's text, a colon and the constant name, for example the
            // source followed by ":REPAIR".
            return com.minotec.chops.clientmodel.ChopsTriggerCommon.toString(this);
        }

        public bool isUnknown() {
            // A reference comparison is enough because each constant exists as a single instance.
            return (object) this == UnknownCommand;
        }

        [LineNumberTable((ushort)12)]
        public static DlcCommand[] values() {
            // Returns a fresh copy each call, so changes a caller makes to the array cannot affect
            // the shared AllValues.
            return (DlcCommand[]) AllValues.Clone();
        }

        [LineNumberTable((ushort)12)]
        public static DlcCommand valueOf(string name) {
            // Looks up by exact constant name through java.lang.Enum.valueOf, which throws
            // IllegalArgumentException for a name that matches no constant.
            return (com.minotec.chops.clientmodel.DlcCommand) java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<com.minotec.chops.clientmodel.DlcCommand>.Value, name);
        }

        [Serializable]
        [HideFromJava]
        public enum __Enum {
            /// <summary>
            /// Lists the same names in the same order as the ordinals assigned in the static
            /// constructor.
            /// </summary>
            INSTALL,
            UNINSTALL,
            REPAIR,
            UNKNOWN,
        }

        [LineNumberTable(new byte[]{159, 155, 63, 33})]
        static DlcCommand() {
            // Ordinals must match the constants' positions in AllValues; a new command needs both
            // a constructor call here and an array entry below.
            InstallCommand = new com.minotec.chops.clientmodel.DlcCommand("INSTALL", 0);
            UninstallCommand = new com.minotec.chops.clientmodel.DlcCommand("UNINSTALL", 1);
            RepairCommand = new com.minotec.chops.clientmodel.DlcCommand("REPAIR", 2);
            UnknownCommand = new com.minotec.chops.clientmodel.DlcCommand("UNKNOWN", 3);
            AllValues = new DlcCommand[4] {InstallCommand, UninstallCommand, RepairCommand, UnknownCommand};
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static DlcCommand INSTALL {
            [HideFromJava]
            get {
                // These properties return the instances created by the static constructor, so
                // every access yields the same object.
                return InstallCommand;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static DlcCommand UNINSTALL {
            [HideFromJava]
            get {
                return UninstallCommand;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static DlcCommand REPAIR {
            [HideFromJava]
            get {
                return RepairCommand;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static DlcCommand UNKNOWN {
            [HideFromJava]
            get {
                return UnknownCommand;
            }
        }
    }
}
