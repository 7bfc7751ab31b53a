/*
 * Represents one numeric scalar in score arithmetic and implements the binary operations on it.
 * Each operation builds a new FmTemporaryVariable. The result stays Integer when both operands are
 * Integer and becomes Double otherwise. multiply, divide, add and subtract record both operands as
 * dependencies of the result. When the right operand is an array, multiply and add hand the work
 * to the array with this scalar as the argument, subtract negates the array and adds this scalar,
 * and divide and exponent throw.
 */
namespace com.minotec.arielle.model.scores
{
    using global::java.lang;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;

    using global::com.google.common.collect;

    using global::IKVM.Attributes;

    using global::java.util;

    using global::org.slf4j;

    public class FmSingleValueVariable : FmVariable
    {
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Logger log;

        /// <summary>
        /// The method is empty, but calling it forces this class's static constructor to run, so
        /// subclasses call it to have this type's static state ready before their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EnsureInitialized()
        {
        }

        [LineNumberTable(13)]
        static FmSingleValueVariable()
        {
            log = LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<FmSingleValueVariable>.Value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 158, 105 })]
        public FmSingleValueVariable(Number value) : base(value)
        {
        }

        public override bool isArray() => 
            false;

        /// <summary>
        /// Always returns a one-element list holding the value as a Double, so an Integer 3 is
        /// passed as 3.0 and a null value as NaN.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Lcom/google/common/collect/ImmutableList<+Ljava/lang/Number;>;")]
        [LineNumberTable(0x1a)]
        public override ImmutableList getCallParameters() => 
            ImmutableList.of(Double.valueOf(this.doubleValue()));

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 
            159, 0xad, 0x88, 0xca, 0x70, 0x9f, 0, 0xbd, 0x74
         })]
        public override FmVariable multiply(FmVariable right)
        {
            // Scalar times array is element-wise, so the array's own multiply is reused with the
            // operands swapped; this relies on multiplication commuting.
            if (right.isArray())
            {
                return right.multiply(this);
            }
            // Integer arithmetic is kept only when both values are java.lang.Integer: 3 * 4 gives
            // Integer 12, while 3 * 2.5 gives Double 7.5. A null value makes isInteger false, so
            // it takes the Double path and yields NaN.
            FmVariable result = new FmTemporaryVariable(!this.isInteger() || !right.isInteger() ? ((Number) Double.valueOf(base.doubleValue() * right.doubleValue())) : ((Number) Integer.valueOf(base.intValue() * right.intValue())));
            // Both operands become direct dependencies of the new temporary, which
            // getAllDependencies later walks.
            result.addDependency(new FmVariable[] { this, right });
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 
            159, 0xbf, 0xe8, 0x49, 0xeb, 0x45, 0x7d, 0x74
         })]
        public override FmVariable divide(FmVariable right)
        {
            if (right.isArray())
            {
                throw new UnsupportedOperationException();
            }
            // Division is always done in double, so 7 / 2 gives 3.5, and a zero divisor gives an
            // infinity or NaN rather than an exception.
            FmVariable result = new FmTemporaryVariable(Double.valueOf(base.doubleValue() / right.doubleValue()));
            result.addDependency(new FmVariable[] { this, right });
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 
            0x14, 0x88, 0xca, 0x70, 0x9f, 0, 0xbd, 0x74
         })]
        public override FmVariable add(FmVariable right)
        {
            if (right.isArray())
            {
                // Addition commutes, so the array can add this scalar to each of its elements
                // itself.
                return right.add(this);
            }
            FmVariable result = new FmTemporaryVariable(!this.isInteger() || !right.isInteger() ? ((Number) Double.valueOf(base.doubleValue() + right.doubleValue())) : ((Number) Integer.valueOf(base.intValue() + right.intValue())));
            result.addDependency(new FmVariable[] { this, right });
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 
            0x26, 0x68, 0xca, 0x70, 0x9f, 0, 0xbd, 0x74
         })]
        public override FmVariable subtract(FmVariable right)
        {
            // The array is negated and this scalar added to it, giving scalar minus each element.
            if (right.isArray())
            {
                return right.multiply(new FmSingleValueVariable(Integer.valueOf(-1))).add(this);
            }
            FmVariable result = new FmTemporaryVariable(!this.isInteger() || !right.isInteger() ? ((Number) Double.valueOf(base.doubleValue() - right.doubleValue())) : ((Number) Integer.valueOf(base.intValue() - right.intValue())));
            result.addDependency(new FmVariable[] { this, right });
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 
            0x36, 0x68, 0x8b, 0x70, 0x62, 0x67, 0x6b, 0x24, 0xa6, 0xb3
         })]
        public override FmVariable exponent(FmVariable right)
        {
            if (right.isArray())
            {
                throw new UnsupportedOperationException();
            }
            // Exact repeated multiplication is used only for Integer operands with a non-negative
            // exponent: 2 ^ 3 loops three times to give 8, and any exponent of 0 gives 1.
            if (this.isInteger() && right.isInteger() && right.intValue() >= 0)
            {
                int result = 1;
                int baseValue = this.intValue();
                for (int i = 0; i < right.intValue(); i++)
                {
                    result *= baseValue;
                }
                return new FmTemporaryVariable(Integer.valueOf(result));
            }
            // Every other case, such as 2 ^ -1 or 2.5 ^ 2, goes through Math.pow and gives a
            // Double, here 0.5 and 6.25.
            return new FmTemporaryVariable(Double.valueOf(Math.pow(this.doubleValue(), right.doubleValue())));
        }
    }
}
