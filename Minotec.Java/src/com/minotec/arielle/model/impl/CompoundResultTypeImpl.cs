// Written for the build: CompoundResultTypeImpl is missing from the sources. Written from its callers
// (ResultsDeserializer, BenchmarkRunState): a workload's compound result of a known result type, which is also
// its own score, and to which the typed results of the workload's passes are added as sub-scores.
using com.minotec.arielle.model.scores;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.model.impl
{
	public class CompoundResultTypeImpl : java.lang.Object, CompoundResult, Score
	{
		private readonly ResultType resultType;

		private readonly double value;

		private readonly bool residualProvided;

		private readonly double residual;

		private readonly java.util.ArrayList subScores = new java.util.ArrayList();

		public CompoundResultTypeImpl(ResultType resultType, double value)
			: this(resultType, value, false, double.NaN)
		{
		}

		public CompoundResultTypeImpl(ResultType resultType, double value, bool residualProvided, double residual)
		{
			this.resultType = resultType;
			this.value = value;
			this.residualProvided = residualProvided;
			this.residual = residual;
		}

		public virtual void addSubScore(Score score)
		{
			subScores.add(score);
		}

		/// <summary>A copy with the same value and residual and its own (copied) sub-scores.</summary>
		public virtual CompoundResult clone()
		{
			var copy = new CompoundResultTypeImpl(resultType, value, residualProvided, residual);
			copy.subScores.addAll(subScores);
			return copy;
		}

		public virtual Score getAsScore() { return this; }

		public virtual bool isResidualProvided() { return residualProvided; }

		public virtual double getResidual() { return residual; }

		public virtual double getValue() { return value; }

		public virtual int getIntValue() { return java.lang.Double.valueOf(value).intValue(); }

		public virtual ResultType getScoreKey() { return resultType; }

		public virtual string getName() { return resultType.getUiName(); }

		public virtual string getUnit() { return resultType.getEnglishUnit(); }

		public virtual string getUnitForUi() { return resultType.getEnglishUnitForUi(); }

		public virtual Status getStatus() { return Status.OkStatus; }

		public virtual string getStatusString() { return Status.OkStatus.toString(); }

		public virtual ResultBaseType getScoreType() { return resultType.getResultBaseType(); }

		public virtual ResultLevelType getScoreLevel() { return resultType.getResultLevelType(); }

		public virtual Preset getPreset() { return resultType.getPreset(); }

		public virtual java.util.List getSubScores() { return subScores; }

		public override string toString()
		{
			return "CompoundResultTypeImpl [" + resultType.getJavaConstantName() + "=" + value + (residualProvided ? " +/- " + residual : "") + ", " + subScores.size() + " sub-scores]";
		}
	}
}
