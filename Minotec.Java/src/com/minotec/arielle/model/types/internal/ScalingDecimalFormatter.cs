/*
 * Converts a value with the given Scaling, for example bytes to megabytes, and then hands it to
 * SimpleDecimalFormatter's number formatting.
 */
namespace com.minotec.arielle.model.types.@internal
{
	public class ScalingDecimalFormatter : SimpleDecimalFormatter
	{
		private Scaling scaling;
		
		public ScalingDecimalFormatter(Unit unit, int fractionDigits, Scaling scaling) : base(unit, fractionDigits)
		{
			this.scaling = scaling;
		}
		
		public override string formatNumberForUi(double value)
		{
			return base.formatNumberForUi(this.scaling.scaleForUi(value));
		}
	}

}
