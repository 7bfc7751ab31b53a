/*
 * Validates a BenchmarkRunState, either returning a ValidationResult or, through ensureIsValid,
 * returning nothing.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.validation
{
	public interface ArielleModelValidatorService
	{
		global::com.minotec.arielle.validation.model.ValidationResult getResult(global::com.minotec.arielle.model.BenchmarkRunState brs);
		void ensureIsValid(global::com.minotec.arielle.model.BenchmarkRunState brs);
	}
}
