/*
 * Pairs a value with up to four memory bounds in megabytes, where -1 marks a bound as unset.
 * matches reports whether an amount satisfies any one of the set bounds, so the bounds combine as
 * alternatives and do not form a range. equals and hashCode cover the value and all four bounds.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

using com.fasterxml.jackson.annotation;

namespace com.minotec.arielle.model.structure
{
	[JsonInclude(new object[]
	{
		(byte)64,
		"Lcom/fasterxml/jackson/annotation/JsonInclude;",
		"value",
		new object[]
		{
			(byte)101,
			"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, Banneker, Version=1/36/69/0, Culture=neutral, PublicKeyToken=null;",
			"NON_DEFAULT"
		}
	})]
	public class MemoryMapping : Object
	{
		private object value;

		// Any value above -1 counts as set, so 0 is a real bound and every negative number means
		// unset.
		private int memoryAmountMoreThanMB;

		private int memoryAmountLessThanMB;

		private int memoryAmountMoreThanOrEqualMB;

		private int memoryAmountLessThanOrEqualMB;

		// Every bound starts at -1, which means unset. With NON_DEFAULT inclusion, Jackson leaves
		// out properties that equal those of a newly constructed instance, so unset bounds and a
		// null value are not written.
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			159, 152, 104, 103, 103,
			103, 103
		})]
		public MemoryMapping()
		{
			this.value = null;
			memoryAmountMoreThanMB = -1;
			memoryAmountLessThanMB = -1;
			memoryAmountMoreThanOrEqualMB = -1;
			memoryAmountLessThanOrEqualMB = -1;
		}

		public virtual object getValue()
		{
			return value;
		}

		public virtual void setValue(object value)
		{
			this.value = value;
		}

		public virtual int getMemoryAmountMoreThanMB()
		{
			return memoryAmountMoreThanMB;
		}

		public virtual void setMemoryAmountMoreThanMB(int memoryAmountMoreThanMB)
		{
			this.memoryAmountMoreThanMB = memoryAmountMoreThanMB;
		}

		public virtual int getMemoryAmountLessThanMB()
		{
			return memoryAmountLessThanMB;
		}

		public virtual void setMemoryAmountLessThanMB(int memoryAmountLessThanMB)
		{
			this.memoryAmountLessThanMB = memoryAmountLessThanMB;
		}

		public virtual int getMemoryAmountMoreThanOrEqualMB()
		{
			return memoryAmountMoreThanOrEqualMB;
		}

		public virtual void setMemoryAmountMoreThanOrEqualMB(int memoryAmountMoreThanOrEqualMB)
		{
			this.memoryAmountMoreThanOrEqualMB = memoryAmountMoreThanOrEqualMB;
		}

		public virtual int getMemoryAmountLessThanOrEqualMB()
		{
			return memoryAmountLessThanOrEqualMB;
		}

		public virtual void setMemoryAmountLessThanOrEqualMB(int memoryAmountLessThanOrEqualMB)
		{
			this.memoryAmountLessThanOrEqualMB = memoryAmountLessThanOrEqualMB;
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			9, 102, 147, 135, 112,
			112, 112, 112
		})]
		public override bool equals(object o)
		{
			MemoryMapping memoryMapping = this;
			if (this == o)
			{
				return true;
			}
			if (o == null || memoryMapping.GetType() != o.GetType())
			{
				return false;
			}
			MemoryMapping memoryMapping2 = (MemoryMapping)o;
			if (memoryAmountMoreThanMB != memoryMapping2.memoryAmountMoreThanMB)
			{
				return false;
			}
			if (memoryAmountLessThanMB != memoryMapping2.memoryAmountLessThanMB)
			{
				return false;
			}
			if (memoryAmountMoreThanOrEqualMB != memoryMapping2.memoryAmountMoreThanOrEqualMB)
			{
				return false;
			}
			if (memoryAmountLessThanOrEqualMB != memoryMapping2.memoryAmountLessThanOrEqualMB)
			{
				return false;
			}
			if (value != null)
			{
				if (!Object.instancehelper_equals(value, memoryMapping2.value))
				{
					return false;
				}
			}
			else if (memoryMapping2.value != null)
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			24, 119, 108, 108, 108,
			108
		})]
		public override int hashCode()
		{
			// With a null value and every bound at -1, as right after construction, the running
			// total becomes -1, then -32, then -993, and ends at -30784.
			int num = (value == null) ? 0 : Object.instancehelper_hashCode(value);
			num = 31 * num + memoryAmountMoreThanMB;
			num = 31 * num + memoryAmountLessThanMB;
			num = 31 * num + memoryAmountMoreThanOrEqualMB;
			num = 31 * num + memoryAmountLessThanOrEqualMB;
			return num;
		}

		[JsonIgnore]
		public virtual bool matches(int mb)
		{
			// The checks run in the order less than, more than, less or equal, more or equal, and
			// the method returns at the first one that holds. With only the less-than bound set to
			// 4096, 2048 matches but 4096 does not.
			if (memoryAmountLessThanMB > -1 && memoryAmountLessThanMB > mb)
			{
				return true;
			}
			// With more than 1024 and less than 4096 both set, 8192 still matches here, because
			// one satisfied bound is enough.
			if (memoryAmountMoreThanMB > -1 && memoryAmountMoreThanMB < mb)
			{
				return true;
			}
			if (memoryAmountLessThanOrEqualMB > -1 && memoryAmountLessThanOrEqualMB >= mb)
			{
				return true;
			}
			if (memoryAmountMoreThanOrEqualMB > -1 && memoryAmountMoreThanOrEqualMB <= mb)
			{
				return true;
			}
			return false;
		}
	}
}
