/*
 * Immutable key that combines a pass index with a ResultType. Equality, hashing and the string
 * form use both fields. getExportName and getUiName simply pass through to the result type. The
 * parameterless constructor fills in -1 and UnknownResultType.CachedResult.
 */
using System;
using System.Runtime.CompilerServices;

using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.model.types;

using com.google.common.@base;

using IKVM.Attributes;

namespace com.minotec.arielle.model
{
	[ImplementsAttribute(new string[]
	{
		"com.minotec.arielle.model.PassResultTypeKey"
	})]
	public class PassResultTypeKeyImpl : java.lang.Object, PassResultTypeKey
	{
		// Set once in the constructor; the parameterless constructor uses -1 here.
		[Modifiers(Modifiers.Final | Modifiers.Private)]
		private int passIndex;
		
		[Modifiers(Modifiers.Final | Modifiers.Private)]
		private ResultType resultType;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			161,
			104,
			103,
			103
		})]
		public PassResultTypeKeyImpl(int passIndex, ResultType resultType)
		{
			this.passIndex = passIndex;
			this.resultType = resultType;
		}
		
		public virtual ResultType getResultType()
		{
			return this.resultType;
		}

		// Chains to the two-argument constructor with pass index -1 and
		// UnknownResultType.CachedResult.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			158,
			110
		})]
		public PassResultTypeKeyImpl() : this(-1, UnknownResultType.CachedResult)
		{
		}
		
		[LineNumberTable(new byte[]
		{
			159,
			168,
			100,
			130,
			104,
			162,
			135,
			110,
			130,
			110,
			162
		})]
		public override bool equals(object o)
		{
			bool result;
			if (this == o)
			{
				result = true;
			}
			else if (!(o is PassResultTypeKeyImpl))
			{
				result = false;
			}
			else
			{
				PassResultTypeKeyImpl passResultTypeKeyImpl = (PassResultTypeKeyImpl)o;
				if (this.passIndex != passResultTypeKeyImpl.passIndex)
				{
					result = false;
				}
				else
				{
					// Compares ResultType by reference, so keys match only when they hold the very
					// same ResultType instance.
					if (this.resultType != passResultTypeKeyImpl.resultType)
					{
						result = false;
						return result;
					}
					result = true;
				}
			}
			return result;
		}
		
		[LineNumberTable(new byte[]
		{
			159,
			189,
			103,
			124
		})]
		public override int hashCode()
		{
			// Starts from the pass index rather than a seed of 1. For example, index 2 with a null
			// type gives 31*2+0 = 62.
			int num = this.passIndex;
			return 31 * num + ((this.resultType != null) ? this.resultType.hashCode() : 0);
		}
		
		[LineNumberTable(new byte[]
		{
			4,
			108,
			107,
			101
		})]
		public override string toString()
		{
			// Guava's toStringHelper prints the simple class name followed by both values,
			// unlabeled, inside braces.
			return Objects.toStringHelper(this).addValue(this.passIndex).addValue(this.resultType).toString();
		}
		
		public virtual int getPassIndex()
		{
			return this.passIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(67)]
		public virtual string getExportName()
		{
			// Fails if the key was built with a null ResultType, since it is dereferenced without
			// a check.
			return this.getResultType().getXmlExportName();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(72)]
		public virtual string getUiName()
		{
			return this.getResultType().getUiName();
		}
	}
}
