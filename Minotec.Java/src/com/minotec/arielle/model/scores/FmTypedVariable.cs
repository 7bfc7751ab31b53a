/*
 * Tags a scalar value with a ResultType. The type takes part in toString, equals and hashCode, so
 * two typed variables match only when their values agree within the base tolerance and their types
 * match. Arithmetic is inherited unchanged and produces temporaries that carry no type.
 */
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.model.scores
{
    using global::java.lang;
    using com.minotec.arielle.model.scores;

    using global::java.util;

    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;

    using global::IKVM.Attributes;

    public class FmTypedVariable : FmSingleValueVariable
    {
        private ResultType type;

        [HideFromJava]
        static FmTypedVariable()
        {
            // Makes sure the base class's static constructor has run before this class is used.
            FmSingleValueVariable.EnsureInitialized();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EnsureTypedInitialized()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 
            0x9f, 0x9c, 0x69, 0x67
         })]
        public FmTypedVariable(Number value, ResultType type) : base(value)
        {
            this.type = type;
        }

        public virtual ResultType getType() => 
            this.type;

        /// <summary>
        /// Prints the number, then the type in parentheses, then a trailing space.
        /// </summary>
        [LineNumberTable(0x18)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString() => 
            String.format(Locale.ROOT, "%s (%s) ", new object[] { this.getNumber(), this.type });

        public override bool isArray() => 
            false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 
            0x9f, 0xb0, 0x66, 0x6a, 0x8b, 0x87, 0x90
         })]
        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }
            if (!(o is FmTypedVariable))
            {
                return false;
            }
            // Values are checked first with the base tolerance rule, so 1.0 and 1.0000005 still
            // pass this step.
            if (!base.equals(o))
            {
                return false;
            }
            FmTypedVariable variable = (FmTypedVariable) o;
            // Types are compared with ==, so two null types also count as a match.
            return (this.type == variable.type);
        }

        [LineNumberTable(new byte[] { 
            0x9f, 0xbd, 0x67, 0x7c
         })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int hashCode()
        {
            int num = base.hashCode();
            // Mixes the base hash (0 for a null value, otherwise 1) with the type's hash; a
            // non-null value with a null type hashes to 31 * 1 + 0 = 31.
            num = (0x1f * num) + ((this.type == null) ? 0 : this.type.hashCode());
            return num;
        }
    }
}
