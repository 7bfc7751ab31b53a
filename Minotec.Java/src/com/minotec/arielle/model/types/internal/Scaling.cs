/*
 * Enum-style set of byte unit conversions. Each constant stores a divisor and a multiplier, and
 * scaleForUi turns a stored value into its display value; values and valueOf mirror Java enum
 * lookup.
 */
using System;

namespace com.minotec.arielle.model.types.@internal
{
	[Serializable]
	public sealed class Scaling : java.lang.Enum
	{
		internal static Scaling BytesToMbsValue;
		
		internal static Scaling BytesToKbsValue;
		
		private static Scaling[] allValues;
		
		private long divideToPresentation;
		
		private long multiplyToPresentation;
		
		static Scaling()
		{
			// 1048576 is 1024 times 1024, so 3145728 bytes scale to 3.0. The ordinals 0 and 1
			// match positions in allValues.
			Scaling.BytesToMbsValue = new Scaling("BYTES_TO_MBS", 0, 1048576L, 1L);
			Scaling.BytesToKbsValue = new Scaling("BYTES_TO_KBS", 1, 1024L, 1L);
			Scaling.allValues = new Scaling[]{Scaling.BytesToMbsValue, Scaling.BytesToKbsValue};
		}
		
		private Scaling(string name, int ordinal, long divideToPresentation, long multiplyToPresentation) : base(name, ordinal)
		{
			this.divideToPresentation = divideToPresentation;
			this.multiplyToPresentation = multiplyToPresentation;
		}
		
		public double scaleForUi(double fromDbValue)
		{
			// Computed in double as value times multiplier over divisor; 1536 bytes under
			// BYTES_TO_KBS give 1.5.
			double num = (double) ((double) fromDbValue * (double) this.multiplyToPresentation / (double) this.divideToPresentation);
			return num;
		}
		
		public static Scaling[] values()
		{
			// Returns a copy, so callers cannot reorder or replace entries of the shared array.
			return (Scaling[]) Scaling.allValues.Clone();
		}
		
		public static Scaling valueOf(string name)
		{
			return (Scaling) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<Scaling>.Value, name);
		}
		
		public static Scaling BYTES_TO_MBS
		{
			get
			{
				return Scaling.BytesToMbsValue;
			}
		}
		
		public static Scaling BYTES_TO_KBS
		{
			get
			{
				return Scaling.BytesToKbsValue;
			}
		}
	}

}
