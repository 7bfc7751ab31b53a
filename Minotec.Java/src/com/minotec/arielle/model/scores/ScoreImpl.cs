/*
 * Holds one test result: a key, a numeric value, a status, a text that combines status and fail
 * cause, and an immutable list of sub-scores. Jackson builds instances through the JsonCreator
 * constructor. The other constructors fill in defaults: OK and "OK" for a key and value, unknown
 * for no arguments, and a copy under a new key that drops the sub-scores. Descriptive getters
 * delegate to the key and are marked JsonIgnore. Equality and hashing cover key, status, status
 * text, sub-scores and the exact bit pattern of the value.
 */
#region

using System.Collections.Generic;
using java.util;
using Object = java.lang.Object;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.json;
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.model.types;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using Exception = System.Exception;
using System;

#endregion

namespace com.minotec.arielle.model.scores
{
	[Implements(new[] {"com.minotec.arielle.model.scores.Score"})]
	public class ScoreImpl : Object, Score
	{
		private ResultType scoreKey;
		private Status status;
		private string statusString;
		private double value;

		// Set by every constructor and never null; non-empty only when the JsonCreator constructor
		// receives sub-scores.
		private ImmutableList /*<? extends Score>*/ subScores;

		/**
		 * @param scoreKey
		 *            Unique identifier for a test
		 * @param value
		 *            The result of the test
		 * @param status
		 *            Status of the test
		 * @param statusString
		 *            Status and failCause are combined into one string here
		 */

		public ScoreImpl(ResultType scoreKey, double value, Status status, String statusString)
		{
			// Guava's checkNotNull throws NullPointerException on a null argument; value is a
			// primitive double and needs no check.
			Preconditions.checkNotNull(status);
			Preconditions.checkNotNull(statusString);
			Preconditions.checkNotNull(scoreKey);

			this.scoreKey = scoreKey;
			this.value = value;
			this.status = status;
			this.statusString = statusString;
			subScores = ImmutableList.of();
		}

		public ScoreImpl()
		{
			scoreKey = UnknownResultType.CachedResult;
			value = 0;
			status = Status.UnknownStatus;
			statusString = "";
			subScores = ImmutableList.of();
		}

		[Signature("(Lcom/minotec/arielle/model/types/ResultType;DLcom/minotec/arielle/model/Status;Ljava/lang/String;Ljava/util/Collection<+Lcom/minotec/arielle/model/scores/Score;>;)V")]
		[JsonCreator]
		public ScoreImpl([JsonProperty("value", "scoreKey")] ResultType scoreKey,
			[JsonProperty("value", "value")] double value,
			[JsonProperty("value", "status")] Status status,
			[JsonProperty("value", "statusString")] String statusString,
			[JsonProperty("value", "subScores")] Collection subScores) //<? extends Score> 
		{
			Preconditions.checkNotNull(status);
			Preconditions.checkNotNull(statusString);
			Preconditions.checkNotNull(scoreKey);

			this.scoreKey = scoreKey;
			this.value = value;
			this.status = status;
			this.statusString = statusString;

			// A JSON document without subScores arrives here as null and becomes an empty list.
			// Otherwise copyOf takes a snapshot, so later changes to the caller's collection are
			// not seen, and Guava rejects null elements with an exception.
			if (subScores == null)
			{
				this.subScores = ImmutableList.of();
			}
			else
			{
				this.subScores = ImmutableList.copyOf(subScores);
			}
		}

		/**
		 * @param newKey
		 *            New unique identifier for a test
		 * @param other
		 *            The score to copy from
		 */

		public ScoreImpl(ResultType newKey, Score other)
		{
			// Unlike the other constructors, nothing here is null-checked, and the copy keeps
			// value, status and status text but not sub-scores.
			scoreKey = newKey;
			value = (double) other.getValue();
			status = other.getStatus();
			statusString = other.getStatusString();
			subScores = ImmutableList.of();
		}

		/**
		 * @param resultType
		 *            Unique identifier for a test
		 * @param value
		 *            Floating point value
		 */

		public ScoreImpl(ResultType resultType, double value)
		{
			scoreKey = resultType;
			this.value = value;
			status = Status.OkStatus;
			statusString = "OK";
			subScores = ImmutableList.of();
		}

		[JsonIgnore]
		public string getName()
		{
			return scoreKey.getUiName();
		}

		[JsonIgnore]
		public string getUnit()
		{
			return scoreKey.getEnglishUnit();
		}

		[JsonIgnore]
		public string getUnitForUi()
		{
			return scoreKey.getEnglishUnit();
		}

		public double getValue()
		{
			return value;
		}

		[JsonIgnore]
		public int getIntValue()
		{
			// Truncates toward zero: 7.8 gives 7, -7.8 gives -7.
			return java.lang.Double.valueOf(value).intValue();
		}

		[Signature("()Ljava/util/List<+Lcom/minotec/arielle/model/scores/Score;>;")]
		public java.util.List getSubScores() //<? extends Score> 
		{
			return subScores;
		}

		[JsonIgnore]
		public ResultBaseType getScoreType()
		{
			return scoreKey.getResultBaseType();
		}

		public ResultType getScoreKey()
		{
			return scoreKey;
		}

		[JsonIgnore]
		public ResultLevelType getScoreLevel()
		{
			return scoreKey.getResultLevelType();
		}

		public Status getStatus()
		{
			return status;
		}

		public string getStatusString()
		{
			return statusString;
		}

		[JsonIgnore]
		public Preset getPreset()
		{
			return scoreKey.getPreset();
		}

		/* (non-Javadoc)
		 * @see java.lang.Object#hashCode()
		 */

		public override int hashCode()
		{
			int prime = 31;
			int result = 1;
			// Each field is folded in with the multiplier 31 and a null field adds 0, so after
			// this first step a null key leaves result at 31*1 + 0 = 31.
			result = prime*result + ((scoreKey == null) ? 0 : scoreKey.hashCode());
			result = prime*result + ((status == null) ? 0 : status.hashCode());
			result = prime*result + ((statusString == null) ? 0 : java.lang.String.instancehelper_hashCode(statusString));
			result = prime*result + ((subScores == null) ? 0 : subScores.hashCode());
			long temp;
			// The value is hashed from its raw bits, folding the upper 32 bits onto the lower,
			// which matches the bitwise comparison in equals.
			temp = BitConverter.DoubleToInt64Bits(value);
			result = prime*result + (int) (temp ^ (temp >> 32));
			return result;
		}

		/* (non-Javadoc)
		 * @see java.lang.Object#equals(java.lang.Object)
		 */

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

			// An exact type match is required, so an instance of a subclass is never equal to a
			// plain ScoreImpl.
			if (GetType() != obj.GetType())
			{
				return false;
			}

			var other = (ScoreImpl) obj;

			if (scoreKey != other.scoreKey)
			{
				return false;
			}

			if (status != other.status)
			{
				return false;
			}

			if (statusString == null)
			{
				if (other.statusString != null)
				{
					return false;
				}
			}
			else if (!statusString.Equals(other.statusString))
			{
				return false;
			}

			if (subScores == null)
			{
				if (other.subScores != null)
				{
					return false;
				}
			}
			else if (!subScores.Equals(other.subScores))
			{
				return false;
			}

			// Compares raw bit patterns, not numeric equality: 0.0 and -0.0 differ, while two
			// identical NaN values are equal.
			if (BitConverter.DoubleToInt64Bits(value) != BitConverter.DoubleToInt64Bits(other.value))
			{
				return false;
			}
			return true;
		}

		public override string toString()
		{
			return string.Format(
				"ScoreImpl [scoreKey={0}, status={1}, statusString={2}, value={3}, subScores={4}]", scoreKey,
				status, statusString, java.lang.Double.toString(value), subScores);
		}
	}
}
