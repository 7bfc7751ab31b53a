/*
 * Wraps any Score as a ScoreFrontendJsonImpl for frontend JSON output. The copy constructor keeps
 * the value and status and stores the key after passing it through
 * SuperficialPresetUtil.withSuperficialPresetRemoved. It then calls copyOf on the sub-scores,
 * which converts each of them the same way, so the whole tree is rebuilt from this class. Getters
 * marked JsonIgnore are left out of serialization, and name, unit, type, level, preset and
 * formatted value are worked out on demand from the stored key.
 */
#region

using System.Collections.Generic;
using System.ComponentModel;
using java.util;
using Object = java.lang.Object;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.json;
using com.minotec.arielle.model.types;
using com.google.common.collect;
using IKVM.Attributes;
using Exception = System.Exception;
using System;

#endregion

namespace com.minotec.arielle.model.scores
{
	[Implements(new[] {"com.minotec.arielle.model.scores.Score"})]
	public class ScoreFrontendJsonImpl : Object, Score
	{
		public double getValue()
		{
			return value;
		}

		public ImmutableList getSubScores()
		{
			return subScores;
		}

		private ResultType resultType;
		private double value;
		private Status status;

		private ImmutableList /*<ScoreFrontendJsonImpl>*/ subScores;

		[Signature("(Ljava/util/Collection<+Lcom/minotec/arielle/model/scores/Score;>;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/scores/ScoreFrontendJsonImpl;>;")]
		public static ImmutableList copyOf(Collection scores) //<? extends Score> 
		{
			// Wraps each element in turn, so nested sub-scores are converted by the constructor's
			// own call back into this method; an empty collection gives an empty list.
			ImmutableList.Builder builder = new ImmutableList.Builder();
			//foreach score in scores
			Iterator itr = scores.iterator();
			while (true)
			{
				if (!itr.hasNext()) break;
				Score score = (Score) itr.next();
				builder.add(new ScoreFrontendJsonImpl(score));
			}

			return builder.build();
		}

		public ScoreFrontendJsonImpl(Score other)
		{
			// The key is transformed once here, so getScoreKey, getPreset, getName and the other
			// key-derived getters all see the transformed key rather than the original.
			resultType = SuperficialPresetUtil.withSuperficialPresetRemoved(other.getScoreKey());
			value = (double) other.getValue();
			status = other.getStatus();
			subScores = copyOf(other.getSubScores());
		}

		public ScoreFrontendJsonImpl(ResultType resultType)
		{
			this.resultType = SuperficialPresetUtil.withSuperficialPresetRemoved(resultType);
			value = 0;
			// A score built from a key alone is a placeholder: error status, value 0 and no
			// sub-scores.
			status = Status.ErrorStatus;
			subScores = ImmutableList.of();
		}

		[JsonIgnore]
		public Status getStatus()
		{
			return status;
		}

		[JsonIgnore]
		public string getStatusString()
		{
			return status.name();
		}

		public ResultType getScoreKey()
		{
			return resultType;
		}

		[JsonIgnore]
		public ResultBaseType getScoreType()
		{
			return resultType.getResultBaseType();
		}

		[JsonIgnore]
		public ResultLevelType getScoreLevel()
		{
			return resultType.getResultLevelType();
		}

		[JsonIgnore]
		public Preset getPreset()
		{
			return resultType.getPreset();
		}

		[JsonIgnore]
		public string getName()
		{
			return resultType.getUiName();
		}

		[JsonIgnore]
		public string getUnit()
		{
			return resultType.getEnglishUnit();
		}

		[JsonIgnore]
		public string getUnitForUi()
		{
			return resultType.getEnglishUnitForUi();
		}

		[JsonIgnore]
		public int getIntValue()
		{
			// Truncates toward zero through Java's double-to-int narrowing, so 3.9 gives 3 and
			// -3.9 gives -3.
			return java.lang.Double.valueOf(value).intValue();
		}

		public override string toString()
		{
			return "[" + resultType + ", " + java.lang.Double.toString(value) + ", " + status + ", " + subScores + "]";
		}

		[JsonIgnore]
		public string getFormattedValue()
		{
			return resultType.getResultBaseType().getFormatter().formatForUi(getValue());
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual java.util.List SubScoresAsList()
		{
			return getSubScores();
		}

		// Score.getSubScores is answered through the virtual SubScoresAsList, so an override there
		// also changes what callers see through the interface.
		java.util.List Score.getSubScores()
		{
			return SubScoresAsList();
		}
	}
}
