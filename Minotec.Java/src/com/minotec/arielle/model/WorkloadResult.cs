/*
 * Holds the outcome of one workload pass: its pass index and repeat count, a status, message
 * strings, a timeline of timestamps, an optional primary result item, secondary result items and
 * typed outputs. Every collection is an immutable Guava list, so the add and remove helpers build
 * a fresh list and swap it in through the setter instead of changing the old one. The constructors
 * start every string, the pair and every list at empty values before storing the given arguments,
 * which lets equals, hashCode and toString call methods on those fields without null checks. The
 * primary result item is the one reference field left null by default.
 */
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using javax.annotation;

namespace com.minotec.arielle.model
{
	public class WorkloadResult : java.lang.Object
	{
		[Nonnull]
		private int passIndex;

		[Nonnull]
		private int repeat;

		[Nonnull]
		private Status status;

		[Nonnull]
		private string checksum;

		[Nonnull]
		private string errorMessage;

		[Nonnull]
		private string detailedInformation;

		[Signature("Lcom/minotec/arielle/util/Pair<Ljava/lang/String;Ljava/lang/String;>;")]
		[Nonnull]
		private Pair errorWithMessage;

		[Nonnull]
		private string warningMessage;

		/// <summary>
		/// Timestamps for this result; its getter carries JsonIgnore, so Jackson leaves it out of
		/// serialized output, yet it still counts in equals and hashCode.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableList<Lorg/joda/time/DateTime;>;")]
		[Nonnull]
		private ImmutableList timeline;

		/// <summary>
		/// May be null; equals and hashCode test for null before calling into it.
		/// </summary>
		[CheckForNull]
		private WorkloadResultItem primaryResultItem;

		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/WorkloadResultItem;>;")]
		[Nonnull]
		private ImmutableList secondaryResultItems;

		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/WorkloadOutput;>;")]
		[Nonnull]
		private ImmutableList outputs;
		public virtual WorkloadResultItem getPrimaryResultItem()
		{
			return primaryResultItem;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/WorkloadResultItem;>;")]
		public virtual ImmutableList getSecondaryResultItems()
		{
			return secondaryResultItems;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/WorkloadOutput;>;")]
		public virtual ImmutableList getOutputs()
		{
			return outputs;
		}

		public virtual Status getStatus()
		{
			return status;
		}

		public virtual string getErrorMessage()
		{
			return errorMessage;
		}

		/// <summary>
		/// Scans outputs in list order and returns the first whose type is the same by ==, so with
		/// duplicate types the later outputs are never returned; returns null when none matches,
		/// including for an empty list.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160,
			85,
			127,
			1,
			105,
			130,
			98
		})]
		public virtual WorkloadOutput findOutput(OutputItemType type)
		{
			UnmodifiableIterator unmodifiableIterator = outputs.iterator();
			while (unmodifiableIterator.hasNext())
			{
				WorkloadOutput output = (WorkloadOutput)unmodifiableIterator.next();
				if (output.getType() == type)
				{
					return output;
				}
			}
			return null;
		}

		public virtual void setPassIndex(int runIndex)
		{
			passIndex = runIndex;
		}

		public virtual int getPassIndex()
		{
			return passIndex;
		}

		public virtual int getRepeat()
		{
			return repeat;
		}

		/// <summary>
		/// Delegates with an empty error message, so getErrorMessage returns "" rather than null.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			184,
			111
		})]
		public WorkloadResult(int passIndex, Status status) : this(passIndex, status, "")
		{
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/WorkloadOutput;>;)V")]
		public virtual void setOutputs(ImmutableList outputs)
		{
			this.outputs = outputs;
		}

		public virtual void setPrimaryResultItem(WorkloadResultItem primaryResultItem)
		{
			this.primaryResultItem = primaryResultItem;
		}

		/// <summary>
		/// Gives every field a default first and then overwrites passIndex, status and errorMessage
		/// with the arguments, so status is written twice and ends with the given value; repeat is
		/// not assigned and keeps the int default 0.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			187,
			232,
			45,
			107,
			107,
			107,
			107,
			117,
			107,
			107,
			103,
			107,
			235,
			75,
			103,
			103,
			103
		})]
		public WorkloadResult(int passIndex, Status status, string errorMessage)
		{

			this.status = Status.UnknownStatus;
			checksum = "";
			this.errorMessage = "";
			detailedInformation = "";
			errorWithMessage = Pair.makePair("", "");
			warningMessage = "";
			timeline = ImmutableList.of();
			primaryResultItem = null;
			secondaryResultItems = ImmutableList.of();
			outputs = ImmutableList.of();
			this.passIndex = passIndex;
			this.status = status;
			this.errorMessage = errorMessage;
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/WorkloadResultItem;>;)V")]
		public virtual void setSecondaryResultItems(ImmutableList secondaryResultItems)
		{
			this.secondaryResultItems = secondaryResultItems;
		}

		/// <summary>
		/// Yields pass index 0, UnknownStatus and empty strings and lists.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			180,
			115
		})]
		public WorkloadResult() : this(0, Status.UnknownStatus, "")
		{
		}

		public virtual void setRepeat(int repeat)
		{
			this.repeat = repeat;
		}

		public virtual void setStatus(Status status)
		{
			this.status = status;
		}

		/// <summary>
		/// JsonIgnore keeps the checksum out of Jackson's serialized form, though it still takes
		/// part in equals and hashCode.
		/// </summary>
		[JsonIgnore]
		public virtual string getChecksum()
		{
			return checksum;
		}

		public virtual void setChecksum(string checksum)
		{
			this.checksum = checksum;
		}

		public virtual void setErrorMessage(string errorMessage)
		{
			this.errorMessage = errorMessage;
		}

		public virtual string getDetailedInformation()
		{
			return detailedInformation;
		}

		public virtual void setDetailedInformation(string detailedInformation)
		{
			this.detailedInformation = detailedInformation;
		}

		public virtual string getWarningMessage()
		{
			return warningMessage;
		}

		public virtual void setWarningMessage(string warningMessage)
		{
			this.warningMessage = warningMessage;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lorg/joda/time/DateTime;>;")]
		[JsonIgnore]
		public virtual ImmutableList getTimeline()
		{
			return timeline;
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lorg/joda/time/DateTime;>;)V")]
		public virtual void setTimeline(ImmutableList timeline)
		{
			this.timeline = timeline;
		}

		/// <summary>
		/// Copies the current secondary items into a builder, appends the new one last and replaces
		/// the list; anyone holding the old list still sees the old contents, and a null item makes
		/// the Guava builder throw NullPointerException.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160,
			64,
			102,
			109,
			104,
			110
		})]
		public virtual void addSecondaryResultItem(WorkloadResultItem workloadResultItem)
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			builder.addAll(getSecondaryResultItems());
			builder.add(workloadResultItem);
			setSecondaryResultItems(builder.build());
		}

		/// <summary>
		/// Adding a zero-length array contributes no elements, so the built list is empty and
		/// equals ImmutableList.of().
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160,
			71,
			102,
			109,
			110
		})]
		public virtual void removeAllSecondaryResultItem()
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			builder.add(new WorkloadResultItem[0]);
			setSecondaryResultItems(builder.build());
		}

		/// <summary>
		/// Equality, hashing and toString cover the same nine fields; detailedInformation,
		/// errorWithMessage and warningMessage are left out of all three, so two results differing
		/// only in those compare equal.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160,
			95,
			100,
			130,
			104,
			162,
			135,
			110,
			130,
			110,
			130,
			115,
			130,
			115,
			130,
			115,
			130,
			127,
			6,
			130,
			115,
			130,
			110,
			130,
			115,
			162
		})]
		public override bool equals(object o)
		{
			// The same reference returns true before any field is read.
			if (this == o)
			{
				return true;
			}
			// The is test rejects null and also accepts subclass instances.
			if (!(o is WorkloadResult))
			{
				return false;
			}
			WorkloadResult workloadResult = (WorkloadResult)o;
			if (passIndex != workloadResult.passIndex)
			{
				return false;
			}
			if (repeat != workloadResult.repeat)
			{
				return false;
			}
			if (!checksum.Equals(workloadResult.checksum))
			{
				return false;
			}
			if (!errorMessage.Equals(workloadResult.errorMessage))
			{
				return false;
			}
			if (!outputs.equals(workloadResult.outputs))
			{
				return false;
			}
			// Two null primary items count as equal; one null and one set do not.
			if (primaryResultItem != null)
			{
				if (!primaryResultItem.equals(workloadResult.primaryResultItem))
				{
					return false;
				}
			}
			else if (workloadResult.primaryResultItem != null)
			{
				return false;
			}
			// status is compared by reference with ==, while the three lists use their own equals.
			return secondaryResultItems.equals(workloadResult.secondaryResultItems) && status == workloadResult.status && timeline.equals(workloadResult.timeline);
		}

		[Signature("()Lcom/minotec/arielle/util/Pair<Ljava/lang/String;Ljava/lang/String;>;")]
		[Nonnull]
		public virtual Pair getErrorWithMessage()
		{
			return errorWithMessage;
		}

		[Signature("(Lcom/minotec/arielle/util/Pair<Ljava/lang/String;Ljava/lang/String;>;)V")]
		public virtual void setErrorWithMessage([Nonnull] Pair errorWithMessage)
		{
			this.errorWithMessage = errorWithMessage;
		}

		/// <summary>
		/// Folds the same fields that equals compares with the multiply-by-31 scheme, so equal
		/// results hash alike, and a null primary item adds 0; for example passIndex 1 and repeat 2
		/// give 31 * 1 + 2 = 33 before status is mixed in, and int overflow simply wraps.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160,
			146,
			103,
			108,
			113,
			113,
			113,
			113,
			124,
			113,
			113
		})]
		public override int hashCode()
		{
			int hashCode = passIndex;
			hashCode = 31 * hashCode + repeat;
			hashCode = 31 * hashCode + status.hashCode();
			hashCode = 31 * hashCode + checksum.GetHashCode();
			hashCode = 31 * hashCode + errorMessage.GetHashCode();
			hashCode = 31 * hashCode + timeline.hashCode();
			hashCode = 31 * hashCode + ((primaryResultItem == null) ? 0 : primaryResultItem.hashCode());
			hashCode = 31 * hashCode + secondaryResultItems.hashCode();
			return 31 * hashCode + outputs.hashCode();
		}

		[LineNumberTable(new byte[]
		{
			160,
			160,
			113,
			112,
			112,
			112,
			112,
			112,
			112,
			112,
			112,
			101
		})]
		public override string toString()
		{
			// Guava's toStringHelper prints the class name followed by name=value pairs in the
			// order the fields are added here.
			return Objects.toStringHelper(this).add("passIndex", passIndex).add("repeat", repeat).add("status", status).add("checksum", checksum).add("errorMessage", errorMessage).add("timeline", timeline).add("primaryResultItem", primaryResultItem).add("secondaryResultItems", secondaryResultItems).add("outputs", outputs).toString();
		}
	}
}
