/*
 * Bundles the validated run state with its problems grouped by severity. Only error-level entries
 * make hasErrors true, so a result with warnings alone passes ensureIsValid.
 */
using com.minotec.arielle.model;
using com.google.common.collect;

namespace com.minotec.arielle.validation.model
{
	public class ValidationResult
	{
		private BenchmarkRunState validatedModel;
		private ImmutableMultimap problems;

		public virtual bool hasErrors()
		{
			return problems.containsKey(ValidationProblemType.ErrorLevel);
		}

		public ValidationResult(BenchmarkRunState validatedModel, ImmutableMultimap problems)
		{
			this.validatedModel = validatedModel;
			this.problems = problems;
		}

		public override string ToString()
		{
			// Shows only the problems, not the model; this text ends the ArielleValidationError
			// message.
			return "ValidationResult [problems=" + problems + "]";
		}

		public virtual BenchmarkRunState getValidatedModel()
		{
			return validatedModel;
		}

		public virtual ImmutableCollection getProblems(ValidationProblemType type)
		{
			return problems.get(type);
		}
	}
}
