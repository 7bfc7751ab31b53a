/*
 * Exposes model validation as an injectable service. Each call builds a fresh
 * StrictArielleModelValidator, which checks the run state while it is being constructed.
 * ensureIsValid turns any error-level problem into a thrown ArielleValidationError, while warnings
 * and info never throw.
 */
using com.minotec.arielle.model;
using com.minotec.arielle.validation.model;
using javax.inject;

namespace com.minotec.arielle.validation.impl
{
	[Named]
	public class ArielleModelValidatorServiceImpl : ArielleModelValidatorService
	{
		private StrictArielleModelValidator getValidator(BenchmarkRunState state)
		{
			return new StrictArielleModelValidator(state);
		}

		public virtual ValidationResult getResult(BenchmarkRunState state)
		{
			return getValidator(state).getResult();
		}

		public virtual void ensureIsValid(BenchmarkRunState state)
		{
			ValidationResult result = this.getResult(state);

			if (result.hasErrors())
			{
				throw new ArielleValidationError(result, "Validation of benchmark run state failed.");
			}
		}
	}
}
