/*
 * Pairs a TestAndPresetType with a ResultBaseType as one value, with equals and hashCode over both
 * so the pair can key hash-based maps and sets. Both fields are fixed at construction, so the hash
 * of a key never changes while it sits in a map.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.minotec.arielle.model.testdb
{
	public class BenchmarkTestAndBaseTypeKey : global::java.lang.Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[global::javax.annotation.Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
		private global::com.minotec.arielle.model.types.TestAndPresetType benchmarkTest;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[global::javax.annotation.Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
		private global::com.minotec.arielle.model.types.ResultBaseType resultBaseType;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 165, 104, 103, 103 })]
		public BenchmarkTestAndBaseTypeKey([global::javax.annotation.Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] global::com.minotec.arielle.model.types.TestAndPresetType benchmarkTest, [global::javax.annotation.Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] global::com.minotec.arielle.model.types.ResultBaseType resultBaseType)
		{
			// Both arguments must be non-null; equals and hashCode call methods on them and no
			// check is made here.
			this.benchmarkTest = benchmarkTest;
			this.resultBaseType = resultBaseType;
		}

		[global::javax.annotation.Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
		public virtual global::com.minotec.arielle.model.types.TestAndPresetType getBenchmarkTest()
		{
			return benchmarkTest;
		}

		[global::javax.annotation.Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
		public virtual global::com.minotec.arielle.model.types.ResultBaseType getResultBaseType()
		{
			return resultBaseType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 182, 108, 107, 101 })]
		public override string toString()
		{
			// Guava's toStringHelper prints the simple class name and both values in braces, e.g.
			// BenchmarkTestAndBaseTypeKey{test, base}.
			return global::com.google.common.@base.Objects.toStringHelper((object)this).addValue((object)benchmarkTest).addValue((object)resultBaseType)
				.toString();
		}

		[LineNumberTable(new byte[] { 159, 190, 100, 130, 113, 162, 135, 115, 130, 110, 162 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			// Comparing runtime types means a subclass instance is never equal to a base instance,
			// which keeps equals symmetric.
			if (o == null || (object)GetType() != (object)o.GetType())
			{
				return false;
			}
			BenchmarkTestAndBaseTypeKey benchmarkTestAndBaseTypeKey = (BenchmarkTestAndBaseTypeKey)o;
			if (!benchmarkTest.equals((object)benchmarkTestAndBaseTypeKey.benchmarkTest))
			{
				return false;
			}
			// ResultBaseType is compared by identity, so two keys match only when they hold the
			// same instance.
			if ((object)resultBaseType != (object)benchmarkTestAndBaseTypeKey.resultBaseType)
			{
				return false;
			}
			return true;
		}

		[LineNumberTable(new byte[] { 19, 108, 113 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			int num = benchmarkTest.hashCode();
			// Standard 31 multiplier: hashes 10 and 3 give 31 * 10 + 3 = 313.
			num = 31 * num + resultBaseType.hashCode();
			return num;
		}
	}
}
