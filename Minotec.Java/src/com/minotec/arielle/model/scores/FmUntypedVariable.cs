/*
 * Attaches an optional name to a scalar value. The name takes part in equality, hashing and the
 * printed form. Two untyped variables are equal only when their values agree within the base
 * tolerance and their names are both null or equal strings. Arithmetic is inherited and yields
 * unnamed temporaries.
 */
using com.minotec.arielle.model.scores;

namespace com.minotec.arielle.model.scores
{
    using global::java.lang;
    using global::java.util;

    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;

    using global::IKVM.Attributes;

    public class FmUntypedVariable : FmSingleValueVariable
    {
        private string name;

        [HideFromJava]
        static FmUntypedVariable()
        {
            // The base static constructor is forced to run before anything in this class touches
            // inherited static state.
            FmSingleValueVariable.EnsureInitialized();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EnsureUntypedInitialized()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 
            159, 0x9a, 0x69, 0x67
         })]
        public FmUntypedVariable(Number value, string name) : base(value)
        {
            this.name = name;
        }

        public virtual string getName() => 
            this.name;

        /// <summary>
        /// Prints the number, then the name in parentheses, then a trailing space; a null name
        /// prints as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(0x16)]
        public override string toString() => 
            String.format(Locale.ROOT, "%s (%s) ", new object[] { this.getNumber(), this.name });

        public override bool isArray() => 
            false;

        [LineNumberTable(new byte[] { 
            0x9f, 0xae, 0x66, 0x6a, 0x8b, 0x87, 0x9f, 8
         })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }
            // Only another FmUntypedVariable can match, so a temporary or typed variable with the
            // same value is not equal.
            if (!(o is FmUntypedVariable))
            {
                return false;
            }
            if (!base.equals(o))
            {
                return false;
            }
            FmUntypedVariable variable = (FmUntypedVariable) o;
            // A null name matches only another null name; otherwise the names must be exactly
            // equal, case included.
            if (this.name != null)
            {
                return this.name.Equals(variable.name);
            }
            return variable.name == null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 
            0x9f, 0xbb, 0x67, 0x7c
         })]
        public override int hashCode()
        {
            int num = base.hashCode();
            // Uses the Java string hash, so equal names hash alike; a non-null value with a null
            // name gives 31 * 1 + 0 = 31.
            num = (0x1f * num) + ((this.name == null) ? 0 : String.instancehelper_hashCode(this.name));
            return num;
        }
    }
}
