/*
 * Yields a ValidationResult without an argument, unlike the service, which takes a
 * BenchmarkRunState.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.validation.impl
{
	public interface ArielleModelValidator
	{
		global::com.minotec.arielle.validation.model.ValidationResult getResult();
	}
}
