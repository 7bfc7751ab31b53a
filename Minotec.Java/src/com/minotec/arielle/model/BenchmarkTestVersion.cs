/*
 * Identifies a benchmark test by its test-and-preset type plus an optional version, and gives it
 * value semantics. The type is fixed at construction and checked against the cached unknown
 * sentinel. The version may be left null and set later through setVersion. Equality and hashing
 * cover both fields, so two instances with the same type and version act as the same key in a
 * hashed collection.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using IKVM.Runtime;

using ikvm.@internal;

using Console = System.Console;

namespace com.minotec.arielle.model
{
	
	public class BenchmarkTestVersion : java.lang.Object
	{
		
		[Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Private)]
		private com.minotec.arielle.model.types.TestAndPresetType testAndPresetType;
		
		private Version version;

		public virtual Version getVersion()
		{
			return version;
		}
		
		public virtual com.minotec.arielle.model.types.TestAndPresetType getTestAndPresetType()
		{
			return testAndPresetType;
		}

		[LineNumberTable(new byte[]
			{
				13,
				99,
				98,
				124,
				124
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			int num = 1;
			// Uses the same scheme as BenchmarkTestInfoItem.hashCode:
			// 31*(31+typeHash)+versionHash, with a null field counted as 0. Because setVersion
			// changes version, the hash changes too, so an instance must not be mutated while it
			// sits in a hashed collection.
			num = 31 * num + ((object) testAndPresetType != null? testAndPresetType.hashCode(): 0);
			return 31 * num + ((object) version != null? version.hashCode(): 0);
		}

		[LineNumberTable(new byte[]
			{
				22,
				100,
				98,
				99,
				98,
				110,
				98,
				103,
				104,
				104,
				98,
				115,
				98,
				104,
				104,
				98,
				115,
				98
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
			if ((object) GetType() != (object) obj.GetType())
			{
				return false;
			}
			BenchmarkTestVersion benchmarkTestVersion = (BenchmarkTestVersion) obj;
			// Both fields are compared with null-safe equals, so two instances that both have a
			// null version match when their types are equal.
			if ((object) testAndPresetType == null)
			{
				if ((object) benchmarkTestVersion.testAndPresetType != null)
				{
					return false;
				}
			}
			else if (!testAndPresetType.equals(benchmarkTestVersion.testAndPresetType))
			{
				return false;
			}
			if ((object) version == null)
			{
				if ((object) benchmarkTestVersion.version != null)
				{
					return false;
				}
			}
			else if (!version.equals(benchmarkTestVersion.version))
			{
				return false;
			}
			return true;
		}

		[LineNumberTable(new byte[]
			{
				159,
				162,
				104,
				112,
				103,
				103
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BenchmarkTestVersion(com.minotec.arielle.model.types.TestAndPresetType testAndPresetType, Version version)
		{
			// Guava's checkArgument throws IllegalArgumentException when the type is the very
			// instance UnknownTestAndPresetType.CachedTestAndPreset. The test is by reference, so
			// a null type passes it.
			com.google.common.@base.Preconditions.checkArgument(!((object) testAndPresetType == (object) com.minotec.arielle.model.testdbloaders.UnknownTestAndPresetType.CachedTestAndPreset));
			this.testAndPresetType = testAndPresetType;
			this.version = version;
		}

		[LineNumberTable(new byte[]
			{
				159,
				168,
				104,
				112,
				103
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BenchmarkTestVersion(com.minotec.arielle.model.types.TestAndPresetType testAndPresetType)
		{
			// Runs the same sentinel check as the two-argument constructor; version stays null
			// until setVersion is called.
			com.google.common.@base.Preconditions.checkArgument(!((object) testAndPresetType == (object) com.minotec.arielle.model.testdbloaders.UnknownTestAndPresetType.CachedTestAndPreset));
			this.testAndPresetType = testAndPresetType;
		}
		
		public virtual void setVersion(Version version)
		{
			this.version = version;
		}

		[LineNumberTable(94)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new java.lang.StringBuilder().append("[testAndPresetType=").append((object) testAndPresetType).append(", version=").append((object) version).append("]").toString();
		}
	}
}
