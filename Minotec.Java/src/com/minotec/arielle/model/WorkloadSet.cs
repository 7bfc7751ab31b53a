/*
 * Groups an ordered, immutable list of workloads under an optional set type and an index, inside a
 * settings hierarchy whose parent is set by the constructor. Changes to the list go through
 * addWorkload and removeWorkload, which rebuild a new immutable list and store it with
 * setWorkloads. The lookup helpers scan the list in order and return null when nothing fits.
 * Equality first defers to the base class, then requires the exact same runtime class and compares
 * index, type and workloads, and hashCode mixes the base hash with those same values.
 */
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.structure;
using com.minotec.arielle.model.types;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.minotec.arielle.model
{
	public class WorkloadSet : AbstractWorkloadSettingSource
	{
		private WorkloadSetType type;

		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/Workload;>;")]
		private ImmutableList workloads;

		/// <summary>
		/// Set to -1 by the constructor until setIndex assigns a position.
		/// </summary>
		private int index;

		[LineNumberTable(new byte[]
		{
			59,
			117,
			146
		})]
		public virtual Workload getFirstWorkload()
		{
			// Guards against a list set to null through setWorkloads as well as an empty one.
			if (workloads != null && !workloads.isEmpty())
			{
				return (Workload)workloads.get(0);
			}
			return null;
		}

		public virtual WorkloadSetType getType()
		{
			return type;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/Workload;>;")]
		public virtual ImmutableList getWorkloads()
		{
			return workloads;
		}

		/// <summary>
		/// Unlike getFirstWorkload this does not check for null, so the list must hold a non-null
		/// value.
		/// </summary>
		[LineNumberTable(153)]
		public virtual int countWorkloads()
		{
			return workloads.size();
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/Workload;>;)V")]
		public virtual void setWorkloads(ImmutableList workloads)
		{
			this.workloads = workloads;
		}

		/// <summary>
		/// Returns the first workload whose type is the same by ==, or null when none matches; the
		/// list must not be null.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			73,
			127,
			1,
			105,
			130,
			98
		})]
		[JsonIgnore]
		public virtual Workload getWorkloadByType(WorkloadType workloadType)
		{
			UnmodifiableIterator unmodifiableIterator = workloads.iterator();
			while (unmodifiableIterator.hasNext())
			{
				Workload workload = (Workload)unmodifiableIterator.next();
				if (workload.getType() == workloadType)
				{
					return workload;
				}
			}
			return null;
		}

		/// <summary>
		/// Keeps every workload not equal to the argument, so all equal copies go, not just the
		/// first, and the rest keep their order; if nothing matches, an equal list is rebuilt.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			32,
			102,
			127,
			1,
			137,
			130,
			104,
			98,
			110
		})]
		public virtual void removeWorkload(Workload workload)
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			UnmodifiableIterator unmodifiableIterator = getWorkloads().iterator();
			while (unmodifiableIterator.hasNext())
			{
				Workload workload2 = (Workload)unmodifiableIterator.next();
				if (!workload2.equals(workload))
				{
					builder.add(workload2);
				}
			}
			setWorkloads(builder.build());
		}

		[LineNumberTable(new byte[]
		{
			108,
			100,
			98,
			105,
			98,
			110,
			98,
			103,
			110,
			98,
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
		public override bool equals(object obj)
		{
			WorkloadSet thisSet = this;
			if (this == obj)
			{
				return true;
			}
			if (!base.equals(obj))
			{
				return false;
			}
			// Requires the exact runtime class, so a subclass instance never equals a plain
			// WorkloadSet even when all fields agree.
			if (thisSet.GetType() != obj.GetType())
			{
				return false;
			}
			WorkloadSet workloadSet = (WorkloadSet)obj;
			if (index != workloadSet.index)
			{
				return false;
			}
			if (type == null)
			{
				if (workloadSet.type != null)
				{
					return false;
				}
			}
			else if (!type.equals(workloadSet.type))
			{
				return false;
			}
			if (workloads == null)
			{
				if (workloadSet.workloads != null)
				{
					return false;
				}
			}
			else if (!workloads.equals(workloadSet.workloads))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// type may be null here, and equals, hashCode and toString all handle a null type.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			169,
			232,
			57,
			107,
			231,
			71,
			103,
			103
		})]
		public WorkloadSet(WorkloadSetType type, BenchmarkRunState parent)
		{
			workloads = ImmutableList.of();
			index = -1;
			setParent(parent);
			this.type = type;
		}

		[LineNumberTable(new byte[]
		{
			159,
			166,
			106
		})]
		public WorkloadSet(BenchmarkRunState parent) : this(null, parent)
		{
		}

		/// <summary>
		/// Returns null when the parent is null or another kind of SettingSource; JsonIgnore keeps
		/// it out of serialized output.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			181,
			103,
			104,
			135
		})]
		[JsonIgnore]
		public virtual BenchmarkRunState getParentBenchmarkRunState()
		{
			SettingSource parent = getParent();
			if (parent is BenchmarkRunState)
			{
				return (BenchmarkRunState)parent;
			}
			return null;
		}

		public virtual void setType(WorkloadSetType type)
		{
			this.type = type;
		}

		[LineNumberTable(new byte[]
		{
			25,
			102,
			109,
			104,
			110
		})]
		public virtual void addWorkload(Workload workload)
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			builder.addAll(getWorkloads());
			builder.add(workload);
			setWorkloads(builder.build());
		}

		public virtual int getIndex()
		{
			return index;
		}

		public virtual void setIndex(int index)
		{
			this.index = index;
		}

		[LineNumberTable(new byte[]
		{
			94,
			99,
			103,
			108,
			124,
			124
		})]
		public override int hashCode()
		{
			int hashCode = base.hashCode();
			hashCode = 31 * hashCode + index;
			hashCode = 31 * hashCode + ((type != null) ? type.hashCode() : 0);
			return 31 * hashCode + ((workloads != null) ? workloads.hashCode() : 0);
		}

		[LineNumberTable(182)]
		public override string toString()
		{
		    // Reports only the workload count rather than the workloads, and String.valueOf prints
		    // null for a missing type.
		    return "WorkloadSet [type=" + java.lang.String.valueOf(type) + ", workloads=" + workloads.size() + ", index=" + index + "]";
		}
	}
}
