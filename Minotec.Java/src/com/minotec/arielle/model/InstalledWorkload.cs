/*
 * Pairs a workload type with an installed version as an immutable value. equals and hashCode both
 * use the two fields, so two instances with the same type and an equal version behave as the same
 * key in hash-based maps and sets.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model
{
	public class InstalledWorkload : java.lang.Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Version version;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private com.minotec.arielle.model.types.WorkloadType workloadType;

		[LineNumberTable(new byte[]
		{
			159, 154, 104, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InstalledWorkload(com.minotec.arielle.model.types.WorkloadType workloadType, Version version)
		{
			this.workloadType = workloadType;
			this.version = version;
		}

		public virtual Version getVersion()
		{
			return version;
		}

		public virtual com.minotec.arielle.model.types.WorkloadType getWorkloadType()
		{
			return workloadType;
		}

		[LineNumberTable(new byte[]
		{
			159, 169, 100, 130, 113, 162, 135, 127, 6, 130,
			110, 162
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			// Requires the exact same runtime class, so a subclass instance never equals a plain
			// one.
			if (o == null || (object)GetType() != (object)o.GetType())
			{
				return false;
			}
			InstalledWorkload installedWorkload = (InstalledWorkload)o;
			// Version comparison is null-safe: two null versions match, while null against a
			// non-null version does not.
			if (version != null)
			{
				if (!version.equals(installedWorkload.version))
				{
					return false;
				}
			}
			else if (installedWorkload.version != null)
			{
				return false;
			}
			if (workloadType != installedWorkload.workloadType)
			{
				return false;
			}
			return true;
		}

		[LineNumberTable(new byte[]
		{
			159, 190, 119, 124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			// Null fields add 0; the version hash is multiplied by 31 before the type hash is
			// added.
			int num = (version == null) ? 0 : version.hashCode();
			return num * 31 + ((workloadType != null) ? workloadType.hashCode() : 0);
		}

		[LineNumberTable(55)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new java.lang.StringBuilder().append("InstalledWorkload{version=")
				.append(version)
				.append(", workloadType=")
				.append(workloadType)
				.append('}').toString();
		}
	}
}
