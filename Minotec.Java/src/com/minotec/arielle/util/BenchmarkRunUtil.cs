/*
 * Static helpers over a benchmark run: they scan its test items and workload results for selection
 * or status matches, build a one-workload copy of a workload's set, and turn XML text or bytes
 * into a BenchmarkRunState. One shared serializer is created in the static constructor, and every
 * deserializing method reads it through SERIALIZER, so assigning DefaultSerializer changes all of
 * them.
 */
namespace com.minotec.arielle.util
{
	using com.minotec.arielle.model;
	using com.minotec.arielle.serialization;
	using com.minotec.arielle.serialization.xml.impl;
	using com.google.common.collect;
	using IKVM.Runtime;
	using java.util;
	using Modifiers = IKVM.Attributes.Modifiers;
	
	public class BenchmarkRunUtil : java.lang.Object
	{
		/// <summary>
		/// Returns DefaultSerializer on each read, so a later assignment to that field is seen
		/// here.
		/// </summary>
		[IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ResultSerializer SERIALIZER
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return DefaultSerializer;
			}
			
		}
		
		/// <summary>
		/// Stops at the first item that is both selected to run and a battery type; an empty item
		/// list gives false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool isBatteryTestSelected(BenchmarkRunState runState)
		{
			ImmutableList benchmarkTestInfoItems = runState.getBenchmarkTestInfoItems();
			UnmodifiableIterator iter = benchmarkTestInfoItems.iterator();
			while (iter.hasNext())
			{
				BenchmarkTestInfoItem item = (BenchmarkTestInfoItem) iter.next();
				
				if ((item.getTestRunType().isSelectedToRun() && item.getTestAndPresetType().isBattery()))
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Returns the first result, in list order, whose status is in statuses, or null when none
		/// matches or the list is empty; the null return does not tell these two cases apart.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/util/List<Lcom/minotec/arielle/model/WorkloadResult;>;Ljava/util/Set<Lcom/minotec/" +
			"arielle/model/Status;>;)Lcom/minotec/arielle/model/WorkloadResult;")]
		public static WorkloadResult searchResult(List results, Set statuses)
		{
			Iterator resultIter = results.iterator();
			
			while (resultIter.hasNext())
			{
				WorkloadResult result = (WorkloadResult) resultIter.next();
				
				if (statuses.contains(result.getStatus()))
				{
					return result;
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns false at the first result whose status is outside statuses; an empty list gives
		/// true.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/util/List<Lcom/minotec/arielle/model/WorkloadResult;>;Ljava/util/Set<Lcom/minotec/" +
			"arielle/model/Status;>;)Z")]
		public static bool isAllResults(List results, Set statuses)
		{
			Iterator resultIter = results.iterator();
			
			while (resultIter.hasNext())
			{
				WorkloadResult result = (WorkloadResult) resultIter.next();
				
				if (!statuses.contains(result.getStatus()))
				{
					return false;
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// The new set takes the original set's type, run state and settings, and holds one new
		/// workload of the original's type with its local settings. Other workloads of the original
		/// set are not carried over. Callers reach the new workload through the returned set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static WorkloadSet getPrunedCopyOfWorkloadAndSet(Workload originalWorkload)
		{
			WorkloadSet originalSet = originalWorkload.getParentWorkload();
			
			WorkloadSet newSet = new WorkloadSet(originalSet.getType(), originalSet.getParentBenchmarkRunState());
			newSet.setSettings(originalSet.getSettings());
			
			Workload newWorkload = new Workload(originalWorkload.getType(), newSet);
			newWorkload.setSettings(originalWorkload.getLocalSettings());
			newSet.addWorkload(newWorkload);
			
			return newSet;
		}
		
		/// <summary>
		/// Parses with XmlUtil like the other overloads but calls deserializeDocumentInvalid
		/// instead of deserializeDocument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static BenchmarkRunState getBenchmarkRunContextFromXmlNotStrict(string bmRunXml)
		{
			return SERIALIZER.deserializeDocumentInvalid(XmlUtil.stringToDocument(bmRunXml));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static BenchmarkRunState getBenchmarkRunContextFromXml(string bmRunXml)
		{
			return SERIALIZER.deserializeDocument(XmlUtil.stringToDocument(bmRunXml));
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static BenchmarkRunState getBenchmarkRunContextFromXml(byte[] bmRunXml)
		{
			return SERIALIZER.deserializeDocument(XmlUtil.byteArrayToDocument(bmRunXml));
		}
		public BenchmarkRunUtil()
		{
		}
		
		/// <summary>
		/// Runs before any static member of the type is used, so SERIALIZER has a value by the
		/// first call.
		/// </summary>
		static BenchmarkRunUtil()
		{
			{
				DefaultSerializer = new JavaxDomResultXmlSerializerImpl();
			}
		}
		
		internal static ResultSerializer DefaultSerializer;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void  InitializeType()
		{
		}
	}
}
