/*
 * Projects a sequence of test-and-preset pairs into immutable lists of their families or their
 * presets. Input order is kept and duplicates are not removed, so each output list has one entry
 * per input element. An empty iterable yields an empty list.
 */
using com.google.common.collect;
using java.util;
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;


namespace com.minotec.arielle.model.types
{
	public sealed class TestTypeUtil : java.lang.Object
	{
		
		[SignatureAttribute("(Ljava/lang/Iterable<Lcom/minotec/arielle/model/types/TestAndPresetType;>;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/BenchmarkTestFamily;>;"), LineNumberTable(new byte[]
		{
			159, 
			169, 
			134, 
			123, 
			109, 
			130
		}), Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final), MethodImpl(MethodImplOptions.NoInlining)]
		public static com.google.common.collect.ImmutableList getFamilies(java.lang.Iterable types)
		{
			
			// Guava's ImmutableList rejects null elements, so a null family makes add throw.
			ImmutableList.Builder builder = new ImmutableList.Builder();
			java.util.Iterator iterator = types.iterator();
			while (iterator.hasNext())
			{
				// Each element is cast, so an element of any other type throws here.
				TestAndPresetType testAndPresetType = (TestAndPresetType)iterator.next();
				builder.add(testAndPresetType.getBenchmarkTestFamily());
			}
			return builder.build();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(12)]
		public TestTypeUtil()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), SignatureAttribute("(Ljava/lang/Iterable<Lcom/minotec/arielle/model/types/TestAndPresetType;>;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/Preset;>;"), LineNumberTable(new byte[]
		{
			159, 
			158, 
			134, 
			123, 
			109, 
			130
		}), Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static com.google.common.collect.ImmutableList getPresets(java.lang.Iterable types)
		{
			
			ImmutableList.Builder builder = new ImmutableList.Builder();
			java.util.Iterator iterator = types.iterator();
			while (iterator.hasNext())
			{
				TestAndPresetType testAndPresetType = (TestAndPresetType)iterator.next();
				// Presets are collected in input order, so the list lines up index for index with
				// getFamilies on the same input.
				builder.add(testAndPresetType.getPreset());
			}
			return builder.build();
		}
	}
}
