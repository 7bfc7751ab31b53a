/*
 * Lookup table from WorkloadType ordinal to a small case number: four named constants get 1 to 4,
 * and every other constant keeps 0. Each entry is set in its own try, so a constant missing at run
 * time (NoSuchFieldError) leaves only its slot at 0 instead of failing class setup.
 */
using System.Runtime.CompilerServices;
using com.minotec.arielle.model.types;
using java.lang;

namespace com.minotec.arielle.util
{
	internal sealed class WorkloadTypeOrdinalMap : Object
	{
		internal static int[] WorkloadTypeOrdinals;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void EnsureWorkloadTypeOrdinalsReady()
		{
		}

		static WorkloadTypeOrdinalMap()
		{
			WorkloadTypeOrdinalMap.WorkloadTypeOrdinals = new int[WorkloadType.values().Length];
			try
			{
				WorkloadTypeOrdinalMap.WorkloadTypeOrdinals[WorkloadType.oyf.ordinal()] = 1;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				WorkloadTypeOrdinalMap.WorkloadTypeOrdinals[WorkloadType.oyd.ordinal()] = 2;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				WorkloadTypeOrdinalMap.WorkloadTypeOrdinals[WorkloadType.oyb.ordinal()] = 3;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				WorkloadTypeOrdinalMap.WorkloadTypeOrdinals[WorkloadType.oxz.ordinal()] = 4;
			}
			catch (NoSuchFieldError)
			{
			}
		}

		internal WorkloadTypeOrdinalMap()
		{
		}
	}
}
