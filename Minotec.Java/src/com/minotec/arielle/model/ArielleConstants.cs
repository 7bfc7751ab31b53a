/*
 * Holds the shared pass-index sentinel -1. BenchmarkResult's isOverAllPasses checks for this
 * value, and its no-argument constructor uses it.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;

namespace com.minotec.arielle.model
{
	public class ArielleConstants : global::java.lang.Object
	{
		public const int PASS_INDEX_OVER_ALL_PASSES = -1;

		[LineNumberTable((ushort)6), MethodImpl(MethodImplOptions.NoInlining)]
		public ArielleConstants()
		{
		}
	}
}
