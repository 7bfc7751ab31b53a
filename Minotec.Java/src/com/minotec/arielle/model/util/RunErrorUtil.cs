/*
 * Picks one benchmark run error from a collection, preferring a cancellation. findSingleError
 * walks the collection once, keeping the first cancelled error and the first other error, and
 * returns the cancelled one if there is one. findCancelError calls it and keeps the result only
 * when that result is a cancellation.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.util
{
	public class RunErrorUtil : object
	{
		[LineNumberTable(new byte[] { 159, 155, 103, 112, 130 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/BenchmarkRunError;>;)Lcom/minotec/arielle/model/BenchmarkRunError;")]
		public static BenchmarkRunError findCancelError(Collection errors)
		{
			BenchmarkRunError singleError = RunErrorUtil.findSingleError(errors);
			// Returns null for an empty collection or one with no cancelled error, because
			// findSingleError then yields a non-cancel error or null.
			if (singleError != null && singleError.getStatus().isCancel())
			{
				return singleError;
			}
			return null;
		}

		[LineNumberTable(new byte[] { 159, 164, 98, 130, 123, 109, 99, 164, 99, 162, 130, 99, 130 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/BenchmarkRunError;>;)Lcom/minotec/arielle/model/BenchmarkRunError;")]
		public static BenchmarkRunError findSingleError(Collection errors)
		{
			BenchmarkRunError result = null;
			BenchmarkRunError cancelError = null;
			Iterator iterator = errors.iterator();
			while (true)
			{
				bool done = !iterator.hasNext();
				if (done)
				{
					break;
				}
				BenchmarkRunError error = (BenchmarkRunError)iterator.next();
				bool cancelled = error.getStatus().isCancel();
				if (cancelled)
				{
					bool unset = cancelError == null;
					if (unset)
					{
						cancelError = error;
					}
				}
				else
				{
					bool unset = result == null;
					if (unset)
					{
						result = error;
					}
				}
			}
			// Example: [timeout, cancelA, cancelB] gives cancelA, [timeout, crash] gives timeout,
			// and an empty collection gives null.
			return (cancelError != null) ? cancelError : result;
		}

		[LineNumberTable(10)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RunErrorUtil()
		{
		}
	}
}
