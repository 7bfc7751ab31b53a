/*
 * Represents a single score with an id, a name, a unit, a double value, an immutable list of child
 * scores and an optional preformatted display string. The constructors differ in two ways: whether
 * the value is flagged as an integer, and whether a formatted string is supplied.
 * getFormattedValue reads those two fields to choose the display text. The JSON creator takes id,
 * name, value, unit and subScores, and getFormattedValue is excluded from JSON output. The type,
 * key, level, status and preset getters return fixed defaults, and equality covers id, name,
 * subScores, unit and the value's bit pattern.
 */
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.model.types;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.scores
{
	[Implements(new string[]
	{
		"com.minotec.arielle.model.scores.Score"
	})]
	public class ScoreCustomImpl : Object, Score
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int id;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string name;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string unit;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private double value;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/scores/Score;>;")]
		private ImmutableList subScores;

		// True from the int constructors, the no-argument one and the six-argument one; only the
		// two double constructors without formatted text leave it false, so getFormattedValue
		// prints the full double for them.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private bool isIntegerValue;

		// Only the six-argument constructor can set this; when non-null, getFormattedValue returns
		// it verbatim and ignores isIntegerValue.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string formattedValue;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ScoreCustomImpl(int id, string name, double value, string unit)
		{
			// checkNotNull throws NullPointerException on a null unit or name; id and value get no
			// range check.
			Preconditions.checkNotNull(unit);
			Preconditions.checkNotNull(name);
			this.id = id;
			this.name = name;
			this.unit = unit;
			this.value = value;
			this.subScores = ImmutableList.of();
			this.isIntegerValue = false;
			this.formattedValue = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(ILjava/lang/String;DLjava/lang/String;Ljava/util/Collection<+Lcom/minotec/arielle/model/scores/Score;>;)V")]
		[JsonCreator]
		public ScoreCustomImpl([JsonProperty("value", new string[]
		{
			"id"
		})] int id, [JsonProperty("value", new string[]
		{
			"name"
		})] string name, [JsonProperty("value", new string[]
		{
			"value"
		})] double value, [JsonProperty("value", new string[]
		{
			"unit"
		})] string unit, [JsonProperty("value", new string[]
		{
			"subScores"
		})] Collection subScores)
		{
			Preconditions.checkNotNull(unit);
			Preconditions.checkNotNull(name);
			this.id = id;
			this.name = name;
			this.unit = unit;
			this.value = value;
			// A null collection, such as a JSON payload without subScores, becomes an empty list.
			// Otherwise copyOf takes a snapshot, so later changes to the caller's collection do
			// not reach this score.
			if (subScores == null)
			{
				this.subScores = ImmutableList.of();
			}
			else
			{
				this.subScores = ImmutableList.copyOf(subScores);
			}
			this.isIntegerValue = false;
			this.formattedValue = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(ILjava/lang/String;ILjava/lang/String;Ljava/util/Collection<+Lcom/minotec/arielle/model/scores/Score;>;)V")]
		public ScoreCustomImpl(int id, string name, int value, string unit, Collection subScores)
		{
			Preconditions.checkNotNull(unit);
			Preconditions.checkNotNull(name);
			this.id = id;
			this.name = name;
			this.unit = unit;
			// Widening int to double is exact for every int, so getIntValue gives back the same
			// number.
			this.value = (double)value;
			this.formattedValue = null;
			if (subScores == null)
			{
				this.subScores = ImmutableList.of();
			}
			else
			{
				this.subScores = ImmutableList.copyOf(subScores);
			}
			this.isIntegerValue = true;
		}

		// Fallback score with zero value; because isIntegerValue is true it displays as "0" rather
		// than "0.0".
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ScoreCustomImpl()
		{
			this.id = 0;
			this.name = "unknown";
			this.unit = "unknown";
			this.value = 0.0;
			this.formattedValue = null;
			this.subScores = ImmutableList.of();
			this.isIntegerValue = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ScoreCustomImpl(int id, string name, int value, string unit)
		{
			Preconditions.checkNotNull(unit);
			Preconditions.checkNotNull(name);
			this.id = id;
			this.name = name;
			this.unit = unit;
			this.value = (double)value;
			this.formattedValue = null;
			this.subScores = ImmutableList.of();
			this.isIntegerValue = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(ILjava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/util/Collection<+Lcom/minotec/arielle/model/scores/Score;>;)V")]
		public ScoreCustomImpl(int id, string name, double value, string formattedValue, string unit, Collection subScores)
		{
			Preconditions.checkNotNull(unit);
			Preconditions.checkNotNull(name);
			this.id = id;
			this.name = name;
			this.unit = unit;
			this.value = value;
			this.formattedValue = formattedValue;
			if (subScores == null)
			{
				this.subScores = ImmutableList.of();
			}
			else
			{
				this.subScores = ImmutableList.copyOf(subScores);
			}
			// The integer flag matters here only when formattedValue is null; a value of 2.7 would
			// then display as "2".
			this.isIntegerValue = true;
		}

		[JsonProperty("value", new string[]
		{
			"name"
		})]
		public virtual string getName()
		{
			return this.name;
		}

		public virtual string getUnit()
		{
			return this.unit;
		}

		public virtual string getUnitForUi()
		{
			// Returns the same text as getUnit.
			return this.unit;
		}

		public virtual double getValue()
		{
			return this.value;
		}

		[JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getFormattedValue()
		{
			if (this.formattedValue != null)
			{
				return this.formattedValue;
			}
			// intValue truncates toward zero, so 3.9 gives "3" and -3.9 gives "-3".
			if (this.isIntegerValue)
			{
				return new StringBuilder().append("").append(Double.valueOf(this.value).intValue()).toString();
			}
			// Uses Java's double text form, so 3.0 gives "3.0" and 1.0E7 stays in exponent form.
			return new StringBuilder().append("").append(this.value).toString();
		}

		[JsonIgnore]
		public virtual int getIntValue()
		{
			// Truncates whatever the integer flag says, so 2.7 gives 2.
			return Double.valueOf(this.value).intValue();
		}

		[Signature("()Ljava/util/List<+Lcom/minotec/arielle/model/scores/Score;>;")]
		public virtual List getSubScores()
		{
			// The returned list is the immutable copy, so callers cannot change this score's
			// children through it.
			return this.subScores;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Leaves out subScores and formattedValue, so two scores that differ only in those
			// print alike.
			return new StringBuilder().append("[id=").append(this.id).append(", name=").append(this.name).append(", value=").append(this.value).append(", unit=").append(this.unit).append("]").toString();
		}

		[JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ResultBaseType getScoreType()
		{
			// Fixed default; no field of the object affects it.
			return ResultBaseType.UnknownValue;
		}

		public virtual int getId()
		{
			return this.id;
		}

		[JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ResultType getScoreKey()
		{
			return UnknownResultType.CachedResult;
		}

		[JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ResultLevelType getScoreLevel()
		{
			return ResultLevelType.UnknownInstance;
		}

		[JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Status getStatus()
		{
			// Always OK, consistent with getStatusString.
			return Status.OkStatus;
		}

		[JsonIgnore]
		public virtual string getStatusString()
		{
			return "OK";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			// Hashes the same fields that equals compares, with the usual 31 multiplier, so equal
			// scores get equal hashes. formattedValue and isIntegerValue are left out of both.
			int num = 1;
			num = 31 * num + this.id;
			num = 31 * num + ((this.name == null) ? 0 : java.lang.String.instancehelper_hashCode(this.name));
			num = 31 * num + ((this.subScores == null) ? 0 : this.subScores.hashCode());
			num = 31 * num + ((this.unit == null) ? 0 : java.lang.String.instancehelper_hashCode(this.unit));
			long num2 = Double.doubleToLongBits(this.value);
			// Folds the 64-bit pattern of the double into 32 bits by XORing its high and low
			// halves.
			num = 31 * num + (int)(num2 ^ (long)((ulong)num2 >> 32));
			return num;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// Requires the exact same runtime class, so a subclass instance never equals a
			// ScoreCustomImpl.
			if (this.GetType() != obj.GetType())
			{
				return false;
			}
			ScoreCustomImpl scoreCustomImpl = (ScoreCustomImpl)obj;
			if (this.id != scoreCustomImpl.id)
			{
				return false;
			}
			// Every constructor rejects null name and unit and never stores a null list, so these
			// null branches only guard against outside changes.
			if (this.name == null)
			{
				if (scoreCustomImpl.name != null)
				{
					return false;
				}
			}
			else if (!this.name.Equals(scoreCustomImpl.name))
			{
				return false;
			}
			if (this.subScores == null)
			{
				if (scoreCustomImpl.subScores != null)
				{
					return false;
				}
			}
			else if (!this.subScores.equals(scoreCustomImpl.subScores))
			{
				return false;
			}
			if (this.unit == null)
			{
				if (scoreCustomImpl.unit != null)
				{
					return false;
				}
			}
			else if (!this.unit.Equals(scoreCustomImpl.unit))
			{
				return false;
			}
			// Compares raw bit patterns, so NaN equals NaN, while 0.0 and -0.0 count as different.
			return Double.doubleToLongBits(this.value) == Double.doubleToLongBits(scoreCustomImpl.value);
		}

		[JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Preset getPreset()
		{
			// Fixed default like the other type getters.
			return Preset.UnknownPreset;
		}
	}
}
