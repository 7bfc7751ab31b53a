/*
 * Holds one validation finding, a severity and a message, compared by value: two problems with the
 * same severity and text are equal and hash alike.
 */
namespace com.minotec.arielle.validation.model
{
	public class ValidationProblem
	{
		private ValidationProblemType type;
		private string message;

		public ValidationProblem(ValidationProblemType type, string message)
		{
			this.type = type;
			this.message = message;
		}

		public virtual ValidationProblemType getType()
		{
			return type;
		}

		public virtual string getMessage()
		{
			return message;
		}

		public override string ToString()
		{
			return "ValidationProblem [type=" + type + ", message=" + message + "]";
		}

		public override int GetHashCode()
		{
			// Combines the message and type hashes in the usual 31-based way, treating null fields
			// as 0, so it agrees with Equals.
			const int prime = 31;
			int result = 1;
			result = prime * result + ((message == null) ? 0 : message.GetHashCode());
			result = prime * result + ((type == null) ? 0 : type.GetHashCode());
			return result;
		}

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if (obj == null)
				return false;
			if (GetType() != obj.GetType())
				return false;

			ValidationProblem other = (ValidationProblem) obj;

			if (message == null)
			{
				if (other.message != null)
					return false;
			}
			else if (!message.Equals(other.message))
				return false;

			// Reference comparison is enough because each severity is a single shared instance.
			if (type != other.type)
				return false;

			return true;
		}
	}
}
