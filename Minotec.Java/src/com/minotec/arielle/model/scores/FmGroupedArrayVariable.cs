/*
 * Wraps a list of FmGroupedVariable elements as an array variable. It passes the same list to
 * FmArrayVariable, so the inherited arithmetic, dependency and call-parameter behaviour works on
 * these elements, and it keeps a second reference that callers can read as grouped elements. The
 * inherited arithmetic returns plain FmArrayVariable instances built by the base class.
 */
using System;
using System.Runtime.CompilerServices;
using com.google.common.collect;
using ikvm.@internal;
using ikvm.lang;
using IKVM.Attributes;
using java.lang;
using Object = System.Object;

namespace com.minotec.arielle.model.scores
{
	public class FmGroupedArrayVariable : FmArrayVariable
	{
        [Modifiers(Modifiers.Private | Modifiers.Final), Signature("Lcom/google/common/collect/ImmutableList<+Lcom/minotec/arielle/model/scores/FmGroupedVariable;>;")]
        private ImmutableList numbersGrouped;

        [LineNumberTable(new byte[] { 159, 155, 105, 103 }), MethodImpl(MethodImplOptions.NoInlining), Signature("(Lcom/google/common/collect/ImmutableList<+Lcom/minotec/arielle/model/scores/FmGroupedVariable;>;)V")]
        public FmGroupedArrayVariable(ImmutableList numbersGrouped) : base(numbersGrouped)
        {
            // Same list object the base class holds, so getNumbers and getNumbersGrouped return
            // identical contents.
            this.numbersGrouped = numbersGrouped;
        }

        [Signature("()Lcom/google/common/collect/ImmutableList<+Lcom/minotec/arielle/model/scores/FmGroupedVariable;>;")]
        public virtual ImmutableList getNumbersGrouped()
        {
            return numbersGrouped;
        }

        [LineNumberTable((ushort)23), MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            return numbersGrouped.toString();
        }
	}
}
