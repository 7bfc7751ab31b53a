/*
 * Models one workload inside a WorkloadSet parent, holding its type, an immutable list of per-pass
 * results, a compound result, a version and a list of FPS log samples. The lists are never changed
 * in place. addResult, replaceFirstResult and addFpsLogValue each build a new ImmutableList and
 * swap it in through the setters, so a list handed out earlier stays as it was.
 * findResultForPassIndex is the core lookup, and findCustomResults builds on it. It gathers the
 * results for one pass, rejects two results with the same repeat, and merges several repeats into
 * one averaged result.
 */
using System;

using com.fasterxml.jackson.annotation;
using com.google.common.collect;

using java.lang;

using javax.annotation;

using com.minotec.arielle.model.impl;
using com.minotec.arielle.model.scores;
using com.minotec.arielle.model.structure;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
namespace com.minotec.arielle.model
{
	public class Workload : AbstractWorkloadSettingSource
	{
		public virtual ImmutableList getResults()
		{
			return results;
		}
		
		/// <summary>
		/// Collects scores only from items that are CustomWorkloadResultItem, taking the secondary
		/// items first and the primary item last. An unmatched pass index gives an empty list, not
		/// null.
		/// </summary>
		[Obsolete]
		public virtual ImmutableList findCustomResults(int passIndex)
		{
			WorkloadResult result = findResultForPassIndex(passIndex);
			if (result == null)
			{
				return ImmutableList.of();
			}
			ImmutableList.Builder workloadScores = ImmutableList.builder();
			UnmodifiableIterator i = result.getSecondaryResultItems().iterator();
			while (i.hasNext())
			{
				object obj = i.next();
				if (obj is CustomWorkloadResultItem)
				{
					workloadScores.add(((WorkloadResultItem) obj).getAsScore());
				}
			}
			object item = result.getPrimaryResultItem();
			if (item is CustomWorkloadResultItem)
			{
				workloadScores.add(((WorkloadResultItem) item).getAsScore());
			}
			return workloadScores.build();
		}
		
		/// <summary>
		/// Returns the earliest stored result, or null when there are none. JsonIgnore keeps this
		/// derived value out of Jackson output.
		/// </summary>
		[JsonIgnore]
		public virtual WorkloadResult getFirstResult()
		{
			if (!results.isEmpty())
			{
				return (WorkloadResult) results.get(0);
			}
			return null;
		}
		
		[JsonIgnore]
		public virtual WorkloadResult findResultForPassIndex(int passIndex)
		{
			// Results whose pass index matches are gathered here. A second match with the same
			// repeat number as one already gathered throws, because the repeats of one pass must
			// be distinct.
			java.util.ArrayList collider = new java.util.ArrayList();
			java.util.Iterator it = getResults().iterator();
			while (it.hasNext())
			{
				WorkloadResult result = (WorkloadResult) it.next();
				if (result.getPassIndex() != passIndex)
				{
					continue;
				}
				java.util.Iterator it2 = collider.iterator();
				while (it2.hasNext())
				{
					WorkloadResult workloadResult = (WorkloadResult) it2.next();
					if (workloadResult.getRepeat() != result.getRepeat())
					{
						continue;
					}
					string message =
						new java.lang.StringBuilder().append("Workload should never have more than 1 result with same passIndex. index:").
							append(passIndex).append(" result 1:").append(collider.get(0)).append(" result 2:").
							append(result).toString();
					throw new IllegalStateException(message);
				}
				collider.add(result);
			}
			
			if (collider.isEmpty())
			{
				return null;
			}
			// Several repeats are merged into a new result rather than picking one. For example,
			// the primary values of repeats 0, 1 and 2 go into inputVals in list order and are
			// passed to FmScoreMath.averageZero.
			if (collider.size() > 1)
			{
				Status status = Status.OkStatus;
				double[] inputVals = new double[collider.size()];
				for (int i = 0; i < collider.size(); i++)
				{
					WorkloadResult average = (WorkloadResult) collider.get(i);
					inputVals[i] = (double) average.getPrimaryResultItem().getValue();
					// Keeps the first non-Ok status met in list order, and later repeats cannot
					// restore Ok. Statuses Ok, X, Ok give X.
					status = status == Status.OkStatus ? average.getStatus() : status;
				}
				
				double avg = (double) FmScoreMath.averageZero(inputVals).doubleValue();
				WorkloadResult first = (WorkloadResult) collider.get(0);
				WorkloadResult resultOfAverage = new WorkloadResult(passIndex, status);
				// Outputs come from the first repeat only, and no secondary items are carried
				// over. The primary item keeps the first repeat's kind: a typed item keeps its
				// result type, and a custom item keeps its quantity and unit, so only the value
				// differs.
				resultOfAverage.setOutputs(first.getOutputs());
				if (first.getPrimaryResultItem() is TypedWorkloadResultItem)
				{
					resultOfAverage.setPrimaryResultItem(new TypedWorkloadResultItem(first.getPrimaryResultItem().getResultType(), avg));
				}
				else
				{
					resultOfAverage.setPrimaryResultItem(new CustomWorkloadResultItem(first.getPrimaryResultItem().getQuantity(),
																					  first.getPrimaryResultItem().getUnit(),
																					  java.lang.Double.valueOf(avg)));
				}
				return resultOfAverage;
			}
			// A single match is returned as the stored instance.
			return (WorkloadResult) collider.get(0);
		}
		
		[JsonIgnore]
		public virtual bool isDemo()
		{
			return type.isDemo();
		}
		
		public virtual WorkloadType getType()
		{
			return type;
		}
		
		public virtual CompoundResult getCompoundResult()
		{
			return compoundResult;
		}
		
		/// <summary>
		/// Appends at the end, so results keep the order in which they were added.
		/// </summary>
		public virtual void  addResult(WorkloadResult workloadResult)
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			builder.addAll((java.lang.Iterable) getResults());
			builder.add(workloadResult);
			setResults(builder.build());
		}
		
		[JsonIgnore]
		public virtual WorkloadSet getParentWorkload()
		{
			SettingSource parent = base.getParent();
			if (parent is WorkloadSet)
			{
				return(WorkloadSet) parent;
			}
			return null;
		}
		
		/// <summary>
		/// Both lists start empty rather than null, so the getters and the list-rebuilding methods
		/// can iterate them at once.
		/// </summary>
		public Workload(WorkloadType type, WorkloadSet parent)
		{
			results = ImmutableList.of();
			fpsLogValues = ImmutableList.of();
			setParent(parent);
			this.type = type;
		}
		
		public virtual void setResults(ImmutableList results)
		{
			this.results = results;
		}
		
		public virtual ImmutableList getFpsLogValues()
		{
			return fpsLogValues;
		}
		
		public virtual void setFpsLogValues(ImmutableList values)
		{
			fpsLogValues = values;
		}
		
		public Workload(WorkloadSet parent):this(default(WorkloadType), parent)
		{
		}
		
		public virtual void setType(WorkloadType type)
		{
			this.type = type;
		}
		
		public virtual Version getVersion()
		{
			return version;
		}
		
		public virtual void  setVersion(Version version)
		{
			this.version = version;
		}
		
		/// <summary>
		/// Puts a new result in first position and returns the one it displaced. For example, [A,
		/// B] with C becomes [C, B] and returns A. With no results it just stores C and returns
		/// null.
		/// </summary>
		public virtual WorkloadResult replaceFirstResult(WorkloadResult workloadResult)
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			WorkloadResult toBeReturned = null;
			if (results.isEmpty())
			{
				builder.add(workloadResult);
			}
			else
			{
				for (int i = 0; i < results.size(); i++)
				{
					if (i == 0)
					{
						toBeReturned = (WorkloadResult) results.get(i);
						builder.add(workloadResult);
						continue;
					}
					builder.add(results.get(i));
				}
			}
			setResults(builder.build());
			return toBeReturned;
		}
		
		public virtual void setCompoundResult(CompoundResult compoundResult)
		{
			this.compoundResult = compoundResult;
		}
		
		/// <summary>
		/// Prepends rather than appends, so the list runs newest first: adding 3 to [2, 1] gives
		/// [3, 2, 1].
		/// </summary>
		public virtual void addFpsLogValue(float fpsValue)
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			builder.add(java.lang.Float.valueOf(fpsValue));
			builder.addAll((java.lang.Iterable) getFpsLogValues());
			setFpsLogValues(builder.build());
		}
		
		/// <summary>
		/// Combines the parent's hash with the same three fields that equals compares. Version and
		/// FPS log values take no part in hashing or equality.
		/// </summary>
		public override int hashCode()
		{
			int result = base.hashCode();
			result = 31*result + (compoundResult != null ? compoundResult.GetHashCode() : 0);
			result = 31 * result + (results != null ? results.hashCode() : 0);
			result = 31 * result + (type != null ? type.hashCode() : 0);
			return result;
		}
		
		
		public override bool equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			if (!base.equals(obj))
			{
				return false;
			}
			if (GetType() != obj.GetType())
			{
				return false;
			}
			Workload other = (Workload) obj;
			if (compoundResult == null)
			{
				if (other.compoundResult != null)
				{
					return false;
				}
			}
			else if (!compoundResult.Equals(other.compoundResult))
			{
				return false;
			}
			if (results == null)
			{
				if (other.results != null)
				{
					return false;
				}
			}
			else if (!results.equals(other.results))
			{
				return false;
			}
			// Types are compared by reference, not with equals.
			if (type != other.type)
			{
				return false;
			}
			return true;
		}
		
		public override string toString()
		{
			// Settings and results go through StringUtils.countOrNull instead of being printed
			// element by element.
			return new java.lang.StringBuilder().append("Workload [type=").append(type).append(", settings=").append(StringUtils.countOrNull(getLocalSettings())).append(", results=").append(StringUtils.countOrNull(results)).append(", compoundResult=").append(compoundResult).append("]").toString();
		}
		
		private WorkloadType type;
		
		/// <summary>
		/// Replaced as a whole on every change and never mutated.
		/// </summary>
		private ImmutableList results;
		
		private CompoundResult compoundResult;
		
		private Version version;
		
		private ImmutableList fpsLogValues;
	}
}
