/*
 * Base of all score variables: it holds an optional Number and an immutable set of the variables
 * it was computed from. Arithmetic is left abstract so scalar and array kinds decide how to
 * combine. Operations append their operands through addDependency, and getAllDependencies walks
 * that graph to collect every transitive input. Equality compares values as doubles within a fixed
 * tolerance, and the dependency sets rely on that equality to drop duplicates.
 */
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.model.scores
{
    using global::java.lang;
    using global::com.minotec.arielle.model.scores;

    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;

    using global::com.google.common.collect;

    using global::IKVM.Attributes;

    using global::java.util;

    public abstract class FmVariable : Object
    {
        /// <summary>
        /// May be null; readers then get NaN from doubleValue and false from isInteger.
        /// </summary>
        private Number value;
        /// <summary>
        /// Holds direct inputs only; every change replaces the set with a new one instead of
        /// mutating it.
        /// </summary>
        [Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/scores/FmVariable;>;")]
        private ImmutableSet dependencies;

        [LineNumberTable(new byte[] { 
            0x9f, 0xb6, 0x68, 0x8a
         })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual double doubleValue()
        {
            if (this.value != null)
            {
                return this.value.doubleValue();
            }
            return Double.NaN;
        }

        [LineNumberTable(new byte[] { 
            7, 0x66, 0x8d, 0x7f, 1, 0x6d, 130
         })]
        [Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/scores/FmVariable;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual ImmutableSet getAllDependencies()
        {
            // Starts with the direct dependencies, then adds each one's own closure recursively:
            // for c = a + b and d = c * e, d yields c and e, then a and b.
            ImmutableSet.Builder builder = ImmutableSet.builder();
            builder.addAll(this.getDependencies());
            Iterator iterator = this.getDependencies().iterator();
            while (true)
            {
                FmVariable dependency;
                if (!iterator.hasNext())
                {
                    break;
                }
                dependency = (FmVariable) iterator.next();
                builder.addAll(dependency.getAllDependencies());
            }
            // ImmutableSet keeps first-insertion order and drops entries that equals reports as
            // equal, so two separate temporaries holding 2 and 2.0000001 appear only once.
            return builder.build();
        }

        [Signature("(Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/scores/FmVariable;>;)V")]
        public virtual void setDependencies(ImmutableSet dependencies)
        {
            // Replaces the whole set, discarding anything addDependency recorded before.
            this.dependencies = dependencies;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 
            0x9f, 0x9d, 0x68, 0x67, 0x6b
         })]
        public FmVariable(Number value)
        {
            this.value = value;
            // Starts with an empty set, so a fresh variable reports no dependencies rather than
            // null.
            this.dependencies = ImmutableSet.of();
        }

        [LineNumberTable(new byte[] { 
            0x24, 0x66, 0x8a, 0xa7
         })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }
            if (!(o is FmVariable))
            {
                return false;
            }
            FmVariable variable = (FmVariable) o;
            // Only the values take part; dependencies are ignored.
            return valueEquals(this.value, variable.value);
        }

        [LineNumberTable(new byte[] { 
            46, 0x68, 0x68, 0x61, 0x6d, 0x6c, 130, 0x68, 0x68, 0x6a
         })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool valueEquals(Number value, Number otherValue)
        {
            if (value == null && otherValue == null)
            {
                return true;
            }
            if (value == null || otherValue == null)
            {
                return false;
            }
            // Two NaNs count as equal here, unlike in plain double comparison.
            if (Double.isNaN(value.doubleValue()) && Double.isNaN(otherValue.doubleValue()))
            {
                return true;
            }
            // Both values are widened to double, so Integer 1 and Double 1.0 compare equal.
            double first = value.doubleValue();
            double second = otherValue.doubleValue();
            double epsilon = 0.000001;
            // The exact check comes first because two equal infinities differ by NaN, which fails
            // the tolerance test. Otherwise 0.1 + 0.2 against 0.3 passes within 0.000001, while
            // 1.0 against 1.000002 fails.
            return first == second || Math.abs(first - second) < epsilon;
        }

        /// <summary>
        /// Gives every non-null value the same hash, since equality within tolerance cannot be
        /// matched by any finer hash; a null value hashes to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 
            0x3d, 0x97
         })]
        public override int hashCode()
        {
            int num = (this.value != null) ? 1 : 0;
            return num;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 
            159, 0xa3, 0x66, 0x8d, 0x70, 0x29, 0xc6, 0x6c
         })]
        public virtual void addDependency(params FmVariable[] variables)
        {
            // Builds a new set from the existing dependencies plus the arguments; any argument
            // equal to an existing entry is dropped.
            ImmutableSet.Builder builder = ImmutableSet.builder();
            builder.addAll(this.dependencies);
            FmVariable[] variableArray = variables;
            for (int i = 0; i < variableArray.Length; i++)
            {
                FmVariable variable = variableArray[i];
                builder.add(variable);
            }
            this.dependencies = builder.build();
        }

        /// <summary>
        /// True only for java.lang.Integer, so Long, Double and null values all send arithmetic
        /// down the double path.
        /// </summary>
        [LineNumberTable(0x20)]
        public virtual bool isInteger() => 
            (this.value is Integer);

        /// <summary>
        /// Needs a non-null value; the scalar operations call it only after isInteger has confirmed
        /// an Integer.
        /// </summary>
        [LineNumberTable(0x24)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int intValue() => 
            this.value.intValue();

        public virtual Number getNumber() => 
            this.value;

        /// <summary>
        /// The scalar operations check this on the right operand to choose between handing work to
        /// an array and doing the arithmetic directly.
        /// </summary>
        public abstract bool isArray();
        public abstract FmVariable multiply(FmVariable fv);
        public abstract FmVariable divide(FmVariable fv);
        public abstract FmVariable add(FmVariable fv);
        public abstract FmVariable subtract(FmVariable fv);
        public abstract FmVariable exponent(FmVariable fv);
        [Signature("()Lcom/google/common/collect/ImmutableList<+Ljava/lang/Number;>;")]
        public abstract ImmutableList getCallParameters();

        /// <summary>
        /// Returns direct dependencies only; getAllDependencies gives the transitive closure.
        /// </summary>
        [Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/scores/FmVariable;>;")]
        public virtual ImmutableSet getDependencies() => 
            this.dependencies;
    }
}
