/*
 * Pairs a benchmark test version with a run-selection type and answers selection questions by
 * handing them to those two held objects. Test-and-preset lookups go through the
 * BenchmarkTestVersion, and selection queries go through the TestRunType. Equality, hashing and
 * the text form are built from both fields together. Every constructor starts the run type at
 * TestRunType.UnknownInstance, so it is non-null unless a caller passes or sets null.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using IKVM.Runtime;

using ikvm.@internal;

using Console = System.Console;

namespace com.minotec.arielle.model
{
	
	public class BenchmarkTestInfoItem : java.lang.Object
	{
		
		private BenchmarkTestVersion benchmarkTestVersion;
		
		private com.minotec.arielle.model.types.TestRunType testRunType;

		[LineNumberTable(43)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual com.minotec.arielle.model.types.TestAndPresetType getTestAndPresetType()
		{
			// A version must be set first: after the parameterless constructor
			// benchmarkTestVersion is null, and this call then fails with a null reference.
			return getBenchmarkTestVersion().getTestAndPresetType();
		}

		/// <summary>
		/// JsonIgnore keeps this out of Jackson JSON output, unlike isSelectedToRun, which carries
		/// no such attribute.
		/// </summary>
		[LineNumberTable(91)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual bool isExplicitlySelectedToRun()
		{
			return getTestRunType().isExplicitlySelectedToRun();
		}

		public virtual BenchmarkTestVersion getBenchmarkTestVersion()
		{
			return benchmarkTestVersion;
		}
		
		public virtual com.minotec.arielle.model.types.TestRunType getTestRunType()
		{
			return testRunType;
		}

		[LineNumberTable(95)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isSelectedToRun()
		{
			return getTestRunType().isSelectedToRun();
		}
		
		[LineNumberTable(new byte[]
			{
				159,
				154,
				8,
				171
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BenchmarkTestInfoItem()
		{
			// Leaves benchmarkTestVersion null; the unknown run type stays in place until
			// setTestRunType is called.
			testRunType = com.minotec.arielle.model.types.TestRunType.UnknownInstance;
		}
		
		[LineNumberTable(new byte[]
			{
				159,
				157,
				232,
				59,
				235,
				70,
				103,
				107
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BenchmarkTestInfoItem(BenchmarkTestVersion benchmarkTestVersion)
		{
			testRunType = com.minotec.arielle.model.types.TestRunType.UnknownInstance;
			this.benchmarkTestVersion = benchmarkTestVersion;
			testRunType = com.minotec.arielle.model.types.TestRunType.UnknownInstance;
		}

		[LineNumberTable(new byte[]
			{
				159,
				162,
				232,
				54,
				235,
				75,
				103,
				103
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BenchmarkTestInfoItem(BenchmarkTestVersion benchmarkTestVersion, com.minotec.arielle.model.types.TestRunType testRunType)
		{
			this.testRunType = com.minotec.arielle.model.types.TestRunType.UnknownInstance;
			this.benchmarkTestVersion = benchmarkTestVersion;
			// The passed run type replaces the default exactly as given, null included; hashCode,
			// equals and toString all tolerate a null here.
			this.testRunType = testRunType;
		}
		
		public virtual void setBenchmarkTestVersion(BenchmarkTestVersion benchmarkTestVersion)
		{
			this.benchmarkTestVersion = benchmarkTestVersion;
		}
		
		public virtual void setTestRunType(com.minotec.arielle.model.types.TestRunType testRunType)
		{
			this.testRunType = testRunType;
		}

		[LineNumberTable(new byte[]
			{
				2,
				99,
				98,
				124,
				124
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			int num = 1;
			// Null-safe combination on base 31, where a null field counts as 0. With a version
			// hash of 5 and a run type hash of 7, num becomes 31*1+5 = 36 and the result is
			// 31*36+7 = 1123.
			num = 31 * num + ((object) benchmarkTestVersion != null? benchmarkTestVersion.hashCode(): 0);
			return 31 * num + ((object) testRunType != null? testRunType.hashCode(): 0);
		}

		[LineNumberTable(new byte[]
			{
				11,
				100,
				130,
				99,
				130,
				110,
				130,
				103,
				104,
				104,
				130,
				115,
				130,
				110,
				130
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object obj)
		{
			if ((object) this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// Requires the exact same runtime class, so an instance of a subclass never equals an
			// instance of this class, even when the fields match.
			if ((object) GetType() != (object) obj.GetType())
			{
				return false;
			}
			BenchmarkTestInfoItem benchmarkTestInfoItem = (BenchmarkTestInfoItem) obj;
			if ((object) benchmarkTestVersion == null)
			{
				if ((object) benchmarkTestInfoItem.benchmarkTestVersion != null)
				{
					return false;
				}
			}
			else if (!benchmarkTestVersion.equals(benchmarkTestInfoItem.benchmarkTestVersion))
			{
				return false;
			}
			// The run type is compared by reference, not by equals, so two items match only when
			// they hold the same TestRunType instance.
			return (object) testRunType == (object) benchmarkTestInfoItem.testRunType;
		}

		[LineNumberTable(86)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Writes each field through its own toString inside "[benchmarkTestVersion=...,
			// testRunType=...]"; Java's StringBuilder writes a null field as "null".
			return new java.lang.StringBuilder().append("[benchmarkTestVersion=").append((object) benchmarkTestVersion).append(", testRunType=").append((object) testRunType).append("]").toString();
		}
	}
}
