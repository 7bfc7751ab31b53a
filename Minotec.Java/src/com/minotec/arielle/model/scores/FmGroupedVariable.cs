/*
 * Extends FmUntypedVariable with a list of integer group indices that takes part in equality,
 * hashing and the text form. The indices are set by the constructor and exposed through the groups
 * property, whose setter is private.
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
	public class FmGroupedVariable : FmUntypedVariable
	{
		/// <summary>
		/// Group indices as given to the constructor; equals and hashCode both handle a null list
		/// explicitly.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableList<Ljava/lang/Integer;>;")]
		internal ImmutableList GroupIndices;

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        public static void InitializeStatics()
        {
        }

        [LineNumberTable(new byte[] { 159, 158, 106, 103 }), MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/lang/Number;Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Ljava/lang/Integer;>;)V")]
        public FmGroupedVariable(Number value, string name, ImmutableList groups) : base(value, name)
        {
            GroupIndices = groups;
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public ImmutableList groups
        {
            [HideFromJava]
            get
            {
                return GroupIndices;
            }

            [HideFromJava]
            private set
            {
                GroupIndices = value;
            }
        }

        [LineNumberTable(new byte[] { 159, 164, 115, 56 }), MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            // Locale.ROOT keeps the output independent of the machine's locale; a number printing
            // as 3.5, name x and groups [0, 2] give "3.5 value(x) groups[0, 2] " with a trailing
            // space.
            return java.lang.String.format(Locale.ROOT, "%s value(%s) groups%s ", new Object[]
                                                                        {
                                                                            getNumber(), getName(), GroupIndices
                                                                        });
        }

        [LineNumberTable(new byte[] { 159, 170, 102, 115, 139, 135 }), MethodImpl(MethodImplOptions.NoInlining)]
        public override bool equals(Object o)
        {
            FmGroupedVariable fmGroupedVariable = this;
            if ((Object)this == o)
            {
                return true;
            }
            // Requires the exact same runtime type, so a subclass instance never equals a plain
            // FmGroupedVariable and the comparison stays symmetric.
            if (o == null || fmGroupedVariable.GetType() != o.GetType())
            {
                return false;
            }
            if (!base.equals(o))
            {
                return false;
            }
            FmGroupedVariable that = (FmGroupedVariable)o;
            // Two null index lists count as equal; otherwise the lists must match element by
            // element in the same order.
            return GroupIndices == null ? (that.GroupIndices == null && true) : GroupIndices.equals(that.GroupIndices);
        }

        [LineNumberTable(new byte[] { 159, 181, 103, 124 }), MethodImpl(MethodImplOptions.NoInlining)]
        public override Int32 hashCode()
        {
            Int32 num = base.hashCode();
            // Folds the indices into the base hash the same way equals compares them, so equal
            // objects hash alike; a null list contributes 0.
            num = 31 * num + (GroupIndices == null ? 0 : GroupIndices.hashCode());
            return num;
        }

        [HideFromJava]
        static FmGroupedVariable()
        {
            // Runs once, before the first instance is created or any static member is used.
            EnsureUntypedInitialized();
        }
	}
}
