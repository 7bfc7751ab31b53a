// Written for the build: CompoundResultImpl is missing from the sources. Written from its caller
// (ResultsDeserializer): a workload's compound result of no known result type, with a value, a unit and an
// optional residual; as a score it is an untyped (custom) score of that value and unit.
using com.minotec.arielle.model.scores;

namespace com.minotec.arielle.model.impl
{
	public class CompoundResultImpl : java.lang.Object, CompoundResult
	{
		private double value;

		private string unit = "";

		private bool residualProvided;

		private double residual = double.NaN;

		public CompoundResultImpl()
		{
		}

		public virtual void setValue(double value) { this.value = value; }

		public virtual void setUnit(string unit) { this.unit = unit; }

		public virtual void setResidual(double residual)
		{
			this.residual = residual;
			residualProvided = true;
		}

		public virtual CompoundResult clone()
		{
			return new CompoundResultImpl { value = value, unit = unit, residualProvided = residualProvided, residual = residual };
		}

		public virtual Score getAsScore()
		{
			return new ScoreCustomImpl(0, null, value, unit);
		}

		public virtual string getUnit() { return unit; }

		public virtual bool isResidualProvided() { return residualProvided; }

		public virtual double getResidual() { return residual; }

		public virtual double getValue() { return value; }

		public override string toString()
		{
			return "CompoundResultImpl [" + value + " " + unit + (residualProvided ? " +/- " + residual : "") + "]";
		}
	}
}
