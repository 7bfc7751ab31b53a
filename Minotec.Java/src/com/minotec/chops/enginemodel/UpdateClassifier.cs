/*
 * Defines a one-valued enumeration of tags that can be attached to an update, built in the Java
 * enum pattern. A static constructor creates the single instance SIDELOADABLE with ordinal 0 and
 * stores it in a private array. The instance is then exposed through a property and through values
 * and valueOf. UpdateInfo keeps a set of these tags and checks it for SIDELOADABLE to answer
 * isSideloadable.
 */
using com.minotec.chops.values;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using System.Runtime.CompilerServices;
using Modifiers = global::IKVM.Attributes.Modifiers;

namespace com.minotec.chops.enginemodel
{
    [System.Serializable]
    [Signature("Ljava/lang/Enum<Lcom/minotec/chops/enginemodel/UpdateClassifier;>;")]
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
    public sealed class UpdateClassifier : Enum
    {
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static UpdateClassifier SideloadableValue;
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static UpdateClassifier[] AllValues;

        /// <summary>
        /// The body is empty. Calling any static member runs the explicit static constructor first,
        /// so this guarantees SIDELOADABLE and the array exist before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void InitializeClassifiers()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)7)]
        [Signature("()V")]
        private UpdateClassifier(string name, int ordinal)
            : base(name, ordinal)
        {
            System.GC.KeepAlive(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)7)]
        public static UpdateClassifier[] values()
        {
            // Returns a fresh copy, so a caller that writes into the result cannot replace the
            // shared instance held in AllValues.
            return ((UpdateClassifier[])AllValues.Clone());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)7)]
        public static UpdateClassifier valueOf(string name)
        {
            // Only the exact name "SIDELOADABLE" is accepted. Java's Enum.valueOf throws
            // IllegalArgumentException for any other name.
            return (UpdateClassifier)(object)Enum.valueOf(ClassLiteral<UpdateClassifier>.Value, name);
        }

        [LineNumberTable(new byte[]
        {
159, 150, 48
        })]
        static UpdateClassifier()
        {
            SideloadableValue = new UpdateClassifier("SIDELOADABLE", 0);
            AllValues = new UpdateClassifier[1]
            {
    UpdateClassifier.SideloadableValue
            };
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static UpdateClassifier SIDELOADABLE
        {
            [HideFromJava]
            get
            {
                return UpdateClassifier.SideloadableValue;
            }
        }

        [System.Serializable]
        [HideFromJava]
        public enum __Enum : int
        {
            SIDELOADABLE = 0,
        }
    }
}
