/*
 * Unchecked exception raised when validation finds errors. Its message appends the result's
 * problem list, and the full result stays available through getResult.
 */
namespace com.minotec.arielle.validation.model
{
	public class ArielleValidationError : java.lang.RuntimeException
	{
		private const long serialVersionUID = 3583683616345759869L;

		private ValidationResult result;

		public ArielleValidationError(ValidationResult result, string message)
			: base(message + " " + result.ToString())
		{
			this.result = result;
		}

		public virtual ValidationResult getResult()
		{
			return result;
		}
	}
}
