/*
 * Treats an ordered list of FmVariable elements as one variable and applies arithmetic to it
 * element by element. Each of multiply, divide, add, subtract and exponent rejects an array on the
 * right and applies the same operation from every element to the scalar right operand. The results
 * go into a new FmArrayVariable that records this array and right as dependencies. The element
 * list is set at construction and read by getDependencies, getNumbers, getCallParameters and
 * toString, none of which alter it.
 */
using System;
using System.Runtime.CompilerServices;
using com.google.common.collect;
using ikvm.@internal;
using ikvm.lang;
using IKVM.Attributes;
using java.lang;
using java.util;
using Object = System.Object;

namespace com.minotec.arielle.model.scores
{
	public class FmArrayVariable : FmVariable
	{
        /// <summary>
        /// Elements in order; only the constructor assigns this in the code here, and an
        /// ImmutableList cannot be added to, so the array's contents stay fixed.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final), Signature("Lcom/google/common/collect/ImmutableList<+Lcom/minotec/arielle/model/scores/FmVariable;>;")]
        private ImmutableList numbers;

        [LineNumberTable(new byte[] { 159, 159, 105, 103 }), MethodImpl(MethodImplOptions.NoInlining), Signature("(Lcom/google/common/collect/ImmutableList<+Lcom/minotec/arielle/model/scores/FmVariable;>;)V")]
        public FmArrayVariable(ImmutableList numbers) : base(null)
        {
            this.numbers = numbers;
        }

        [LineNumberTable(new byte[] { 159, 165, 102, 109, 109 }), MethodImpl(MethodImplOptions.NoInlining), Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/scores/FmVariable;>;")]
        public override ImmutableSet getDependencies()
        {
            // Merges the base dependencies with each element, so anything depending on the array
            // also depends on every element; ImmutableSet drops duplicates and keeps
            // first-insertion order, so base dependencies come first.
            ImmutableSet.Builder builder = ImmutableSet.builder();
            builder.addAll(base.getDependencies());
            builder.addAll(numbers);
            
			return builder.build();
        }
        
		public override bool isArray()
        {
            return true;
        }

        [LineNumberTable(new byte[] { 159, 178, 104, 139, 102, 127, 1, 110, 130, 108, 116 }), MethodImpl(MethodImplOptions.NoInlining)]
        public override FmVariable multiply(FmVariable right)
        {
            // Combining two arrays is not supported; this applies to any right operand whose
            // isArray is true, including another FmArrayVariable or an FmGroupedArrayVariable.
            if (right.isArray())
            {
                throw new UnsupportedOperationException();
            }
            
			// Example: elements [1, 2, 3] times 2 give a new array [2, 4, 6], each value produced
			// by that element's own multiply(2); an empty array gives an empty result.
			ArrayList arrayList = new ArrayList();
            UnmodifiableIterator iterator = numbers.iterator();
            while (true)
            {
                if (!iterator.hasNext())
                {
                    break;
                }
                FmVariable fmVariable = (FmVariable)iterator.next();
                arrayList.add(fmVariable.multiply(right));
            }
            // ImmutableList.copyOf rejects null elements, so an element operation that returns
            // null throws here.
            FmArrayVariable fmArrayVariable = new FmArrayVariable(ImmutableList.copyOf((Collection)arrayList));
            // Records both operands as dependencies of the new array, on top of the elements it
            // already reports through getDependencies.
            fmArrayVariable.addDependency(new FmVariable[] {this, right});
			
            return fmArrayVariable;
        }

        [LineNumberTable(new byte[] { 1, 104, 139, 102, 127, 1, 110, 130, 108, 116 }), MethodImpl(MethodImplOptions.NoInlining)]
        public override FmVariable divide(FmVariable right)
        {
            if (right.isArray())
            {
                throw new UnsupportedOperationException();
            }
            
			// Each element is the dividend and right the divisor, so [6, 9] divided by 3 gives [2,
			// 3].
			ArrayList arrayList = new ArrayList();
            UnmodifiableIterator iterator = numbers.iterator();
            while (true)
            {
                if (!iterator.hasNext())
                {
                    break;
                }
                FmVariable fmVariable = (FmVariable)iterator.next();
                arrayList.add(fmVariable.divide(right));
            }
            FmArrayVariable fmArrayVariable = new FmArrayVariable(ImmutableList.copyOf((Collection)arrayList));
            fmArrayVariable.addDependency(new FmVariable[] {this, right});
			
            return fmArrayVariable;
        }

        [LineNumberTable(new byte[] { 16, 104, 139, 102, 127, 1, 110, 130, 108, 116 }), MethodImpl(MethodImplOptions.NoInlining)]
        public override FmVariable add(FmVariable right)
        {
            if (right.isArray())
            {
                throw new UnsupportedOperationException();
            }
           
		    // Same element-wise pattern as multiply: [1, 2] plus 0.5 gives [1.5, 2.5].
		    ArrayList arrayList = new ArrayList();
            UnmodifiableIterator iterator = numbers.iterator();
            while (true)
            {
                if (!iterator.hasNext())
                {
                    break;
                }
                FmVariable fmVariable = (FmVariable)iterator.next();
                arrayList.add(fmVariable.add(right));
            }
            FmArrayVariable fmArrayVariable = new FmArrayVariable(ImmutableList.copyOf((Collection)arrayList));
            fmArrayVariable.addDependency(new FmVariable[] {this, right});
			
            return fmArrayVariable;
        }

        [LineNumberTable(new byte[] { 31, 104, 139, 134, 127, 1, 110, 130, 108, 116 }), MethodImpl(MethodImplOptions.NoInlining)]
        public override FmVariable subtract(FmVariable right)
        {
            if (right.isArray())
            {
                throw new UnsupportedOperationException();
            }
           
		    // Order matters: right is taken from each element, so [5, 7] minus 2 gives [3, 5], not
		    // [-3, -5].
		    ArrayList arrayList = new ArrayList();
            UnmodifiableIterator iterator = numbers.iterator();
            while (true)
            {
                if (!iterator.hasNext())
                {
                    break;
                }
                FmVariable fmVariable = (FmVariable)iterator.next();
                arrayList.add(fmVariable.subtract(right));
            }
            FmArrayVariable fmArrayVariable = new FmArrayVariable(ImmutableList.copyOf((Collection)arrayList));
            fmArrayVariable.addDependency(new FmVariable[] {this, right});
			
            return fmArrayVariable;
        }

        [LineNumberTable(new byte[] { 47, 104, 139, 102, 127, 1, 110, 130, 108, 116 }), MethodImpl(MethodImplOptions.NoInlining)]
        public override FmVariable exponent(FmVariable right)
        {
            if (right.isArray())
            {
                throw new UnsupportedOperationException();
            }
           
		    // Each element is the base and right the power, computed by that element's own
		    // exponent method.
		    ArrayList arrayList = new ArrayList();
            UnmodifiableIterator iterator = numbers.iterator();
            while (true)
            {
                if (!iterator.hasNext())
                {
                    break;
                }
                FmVariable fmVariable = (FmVariable)iterator.next();
                arrayList.add(fmVariable.exponent(right));
            }
            FmArrayVariable fmArrayVariable = new FmArrayVariable(ImmutableList.copyOf((Collection)arrayList));
            fmArrayVariable.addDependency(new FmVariable[] {this, right});
			
            return fmArrayVariable;
        }

        [Signature("()Lcom/google/common/collect/ImmutableList<+Lcom/minotec/arielle/model/scores/FmVariable;>;")]
        public virtual ImmutableList getNumbers()
        {
            // Returns the stored list itself; because it is immutable, callers cannot change the
            // array through it.
            return numbers;
        }

        [LineNumberTable(new byte[] { 66, 134, 127, 1, 114, 130 }), MethodImpl(MethodImplOptions.NoInlining), Signature("()Lcom/google/common/collect/ImmutableList<+Ljava/lang/Number;>;")]
        public override ImmutableList getCallParameters()
        {
            // Flattens the elements to java.lang.Double values in element order via doubleValue,
            // so elements 1 and 2.5 give [1.0, 2.5]; an empty array gives an empty list.
            ImmutableList.Builder builder = ImmutableList.builder();
            UnmodifiableIterator iterator = numbers.iterator();
            while (true)
            {
                if (!iterator.hasNext())
                {
                    break;
                }
                FmVariable fmVariable = (FmVariable)iterator.next();
                builder.add(java.lang.Double.valueOf(fmVariable.doubleValue()));
            }

            return builder.build();
        }

        [LineNumberTable((ushort)127), MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            // Prints the elements, each by its own toString, comma-separated inside square
            // brackets.
            return numbers.toString();
        }
    }
}
