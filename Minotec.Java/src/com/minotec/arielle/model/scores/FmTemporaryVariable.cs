/*
 * Holds the result of an arithmetic step, with no name or type attached. A shared ZERO instance
 * holding Integer 0 is created when the class is first initialized. Equality requires the other
 * object to be a temporary as well, and then compares values within the base tolerance.
 */
using com.minotec.arielle.model.scores;

namespace com.minotec.arielle.model.scores
{
    using global::java.lang;

    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;

    using global::IKVM.Attributes;

    public class FmTemporaryVariable : FmSingleValueVariable
    {
        internal static FmVariable ZeroInstance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EnsureTemporaryInitialized()
        {
        }

        [LineNumberTable(17)]
        static FmTemporaryVariable()
        {
            // Forces the base static constructor to run before the first instance is built for
            // ZERO.
            FmSingleValueVariable.EnsureInitialized();
            ZeroInstance = new FmTemporaryVariable(Integer.valueOf(0));
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static FmVariable ZERO
        {
            [HideFromJava]
            get
            {
                return ZeroInstance;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 162, 105 })]
        public FmTemporaryVariable(Number number) : base(number)
        {
        }

        /// <summary>
        /// Prints only the number, with no name or type in parentheses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(0x19)]
        public override string toString() => 
            this.getNumber().toString();

        public override bool isArray() => 
            false;

        [LineNumberTable(new byte[] { 
            0x9f, 0xb0, 0x66, 0x6a
         })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }
            // Typed or untyped variables with the same value are never equal to a temporary, even
            // though the value comparison alone would accept them.
            if (!(o is FmTemporaryVariable))
            {
                return false;
            }
            return base.equals(o);
        }
    }
}
