/*
 * Java-style enumeration with two constants: STRICT at ordinal 0 and LOOSE at ordinal 1. The
 * static constructor creates both and records them in allValues in that order. values hands out a
 * copy of that array, and valueOf resolves a constant by its exact name through the Java enum
 * machinery.
 */
using IKVM.Attributes;
using ikvm.@internal;
using System;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.scores
{
    [Serializable]
    [Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/scores/EvaluationMode;>;")]
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
    public sealed class EvaluationMode : global::java.lang.Enum
	{
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EvaluationMode StrictMode;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EvaluationMode LooseMode;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static EvaluationMode[] allValues;

        /// <summary>
        /// The body is empty, but calling it accesses a static member, which runs the static
        /// constructor first and so creates both constants.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void InitializeConstants()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()V")]
        [LineNumberTable(3)]
        private EvaluationMode(string name, int ordinal) : base(name, ordinal)
        {
            global::System.GC.KeepAlive(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(3)]
        public static EvaluationMode[] values()
        {
            // Returns a clone so callers cannot alter the shared array.
            return (EvaluationMode[])allValues.Clone();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(3)]
        public static EvaluationMode valueOf(string name)
        {
            // The name must match exactly ("STRICT" or "LOOSE"); any other name makes Enum.valueOf
            // throw IllegalArgumentException.
            return (EvaluationMode)global::java.lang.Enum.valueOf(ClassLiteral<com.minotec.arielle.model.scores.EvaluationMode>.Value, name);
        }

        [LineNumberTable(new byte[] { 159, 150, 240, 69, 240, 54 })]
        static EvaluationMode()
        {
            StrictMode = new EvaluationMode("STRICT", 0);
            LooseMode = new EvaluationMode("LOOSE", 1);
            // The order here decides the order that values returns.
            allValues = new EvaluationMode[] { StrictMode, LooseMode };
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EvaluationMode STRICT { [HideFromJava]get { return StrictMode; } }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EvaluationMode LOOSE { [HideFromJava]get { return LooseMode; } }
    }
}
