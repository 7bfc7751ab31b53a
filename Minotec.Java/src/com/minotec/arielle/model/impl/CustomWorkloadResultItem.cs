/*
 * Holds one workload measurement: a quantity name, a unit, a double value, a deviation, start and
 * stop times and the raw text, all read and written through getters and setters for
 * WorkloadResultItem. A value can arrive as a boxed Double or Float, and the Float path widens to
 * double and then reuses the Double constructor. The JsonIgnore getters leave the times,
 * deviation, raw value, result type, float value and score view out of Jackson output. Equality
 * and hashing use only quantity, start, stop, unit and value, so items that differ only in
 * deviation or rawValue compare equal.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using Runtime = IKVM.Runtime;
namespace com.minotec.arielle.model.impl
{
	[Implements(new string[] { "com.minotec.arielle.model.WorkloadResultItem" })]
	public class CustomWorkloadResultItem : global::java.lang.Object, WorkloadResultItem
	{
		// May stay null, because only the three-argument constructors and setQuantity assign it;
		// getAsScore puts in a fallback for null.
		private string quantity;

		private string unit;

		private double @value;

		private double deviation;

		private global::org.joda.time.DateTime start;

		private global::org.joda.time.DateTime stop;

		// Kept alongside the parsed value, but left out of equals and hashCode.
		private string rawValue;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 171, 232, 51, 240, 78, 103, 103, 109 })]
		public CustomWorkloadResultItem(string quantity, string unit, global::java.lang.Double value)
		{
			// Both constructors that set fields directly load deviation from the same fixed 64-bit
			// pattern, so every construction path starts with the same deviation until
			// setDeviation overwrites it.
			this.deviation = global::System.BitConverter.Int64BitsToDouble(9221120237041090560L);
			this.quantity = quantity;
			this.unit = unit;
			// Unboxes at once, so a null boxed value throws here rather than later.
			this.@value = value.doubleValue();
		}

		public virtual double getValue()
		{
			return value;
		}

		public virtual string getQuantity()
		{
			return quantity;
		}

		public virtual string getUnit()
		{
			return unit;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 163, 232, 59, 240, 71 })]
		public CustomWorkloadResultItem()
		{
			this.deviation = global::System.BitConverter.Int64BitsToDouble(9221120237041090560L);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 168, 117 })]
		public CustomWorkloadResultItem(string quantity, string unit, global::java.lang.Float value) : this(quantity, unit, global::java.lang.Double.valueOf(value.doubleValue()))
		{
		}

		public virtual void setQuantity(string quantity)
		{
			this.quantity = quantity;
		}

		public virtual void setUnit(string unit)
		{
			this.unit = unit;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(56)]
		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual global::com.minotec.arielle.model.types.ResultType getResultType()
		{
			// Returns the same shared result type whatever the item holds.
			return global::com.minotec.arielle.model.testdbloaders.UnknownResultType.CachedResult;
		}

		public virtual void setValue(double @value)
		{
			this.@value = @value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 21, 109, 147 })]
		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual float getFloatValue()
		{
			// Reads through getValue, so an override of getValue also changes this result.
			if (!global::System.Double.IsNaN(getValue()))
			{
				// Narrowing follows Java rules: 1e40 exceeds float range and becomes Infinity, and
				// small fractions lose precision.
				return global::java.lang.Double.valueOf(getValue()).floatValue();
			}
			return float.NaN;
		}

		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual global::org.joda.time.DateTime getStart()
		{
			return start;
		}

		public virtual void setStart(global::org.joda.time.DateTime start)
		{
			this.start = start;
		}

		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual global::org.joda.time.DateTime getStop()
		{
			return stop;
		}

		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual double getDeviation()
		{
			return deviation;
		}

		public virtual void setDeviation(double deviation)
		{
			this.deviation = deviation;
		}

		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual string getRawValue()
		{
			return rawValue;
		}

		public virtual void setRawValue(string rawValue)
		{
			this.rawValue = rawValue;
		}

		public virtual void setStop(global::org.joda.time.DateTime stop)
		{
			this.stop = stop;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 71, 118, 150 })]
		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual global::com.minotec.arielle.model.scores.Score getAsScore()
		{
			// A null quantity becomes "unknown" and a null unit becomes an empty string, so the
			// score never receives null labels.
			string a = ((getQuantity() == null) ? "unknown" : getQuantity());
			string b = ((getUnit() == null) ? "" : getUnit());
			return new global::com.minotec.arielle.model.scores.ScoreCustomImpl(0, a, getValue(), b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 79, 99, 98, 124, 124, 124, 156, 108, 109 })]
		public override int hashCode()
		{
			// Java-style 31-multiplier hash over the same five fields that equals compares; null
			// fields contribute 0.
			int num = 1;
			num = 31 * num + ((quantity != null) ? global::java.lang.String.instancehelper_hashCode(quantity) : 0);
			num = 31 * num + ((start != null) ? start.hashCode() : 0);
			num = 31 * num + ((stop != null) ? stop.hashCode() : 0);
			num = 31 * num + ((unit != null) ? global::java.lang.String.instancehelper_hashCode(unit) : 0);
			// Folds the 64 bits of the double into 32 by XOR of its high and low halves, as
			// Double.hashCode does: 1.0 has bits 0x3FF0000000000000, giving 0x3FF00000 ^ 0 =
			// 0x3FF00000.
			long num2 = global::java.lang.Double.doubleToLongBits(value);
			return 31 * num + (int)(num2 ^ (long)((ulong)num2 >> 32));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 93, 100, 98, 99, 98, 110, 98, 103, 104, 104, 98, 115, 98, 104, 104, 98, 115, 98, 104, 104, 98, 115, 98, 104, 104, 98, 115, 98, 120, 98 })]
		public override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// Requires the exact same runtime class, so an instance of a subclass never equals a
			// plain CustomWorkloadResultItem.
			if (GetType() != obj.GetType())
			{
				return false;
			}
			CustomWorkloadResultItem customWorkloadResultItem = (CustomWorkloadResultItem)obj;
			if (quantity == null)
			{
				if (customWorkloadResultItem.quantity != null)
				{
					return false;
				}
			}
			else if (!global::java.lang.String.instancehelper_equals(quantity, (object)customWorkloadResultItem.quantity))
			{
				return false;
			}
			if (start == null)
			{
				if (customWorkloadResultItem.start != null)
				{
					return false;
				}
			}
			else if (!start.@equals((object)customWorkloadResultItem.start))
			{
				return false;
			}
			if (stop == null)
			{
				if (customWorkloadResultItem.stop != null)
				{
					return false;
				}
			}
			else if (!stop.@equals((object)customWorkloadResultItem.stop))
			{
				return false;
			}
			if (unit == null)
			{
				if (customWorkloadResultItem.unit != null)
				{
					return false;
				}
			}
			else if (!global::java.lang.String.instancehelper_equals(unit, (object)customWorkloadResultItem.unit))
			{
				return false;
			}
			// Compares bit patterns rather than using ==, so NaN equals NaN and 0.0 differs from
			// -0.0, which keeps equals consistent with hashCode.
			if (global::java.lang.Double.doubleToLongBits(value) != global::java.lang.Double.doubleToLongBits(customWorkloadResultItem.value))
			{
				return false;
			}
			return true;
		}
	}
}
