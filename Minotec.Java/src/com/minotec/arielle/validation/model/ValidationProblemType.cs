/*
 * Defines the three severities INFO, WARNING and ERROR in enum style, with ordinals 0 to 2, and
 * supports lookup by exact name.
 */
namespace com.minotec.arielle.validation.model
{
	public sealed class ValidationProblemType : java.lang.Enum
	{
		internal static readonly ValidationProblemType InfoLevel = new ValidationProblemType("INFO", 0);
		internal static readonly ValidationProblemType WarningLevel = new ValidationProblemType("WARNING", 1);
		internal static readonly ValidationProblemType ErrorLevel = new ValidationProblemType("ERROR", 2);

		private static readonly ValidationProblemType[] allValues = { InfoLevel, WarningLevel, ErrorLevel };

		private ValidationProblemType(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public static ValidationProblemType INFO
		{
			get { return InfoLevel; }
		}

		public static ValidationProblemType WARNING
		{
			get { return WarningLevel; }
		}

		public static ValidationProblemType ERROR
		{
			get { return ErrorLevel; }
		}

		public static ValidationProblemType[] values()
		{
			// Returns a copy so callers cannot reorder or replace the shared array that valueOf
			// searches.
			return (ValidationProblemType[]) allValues.Clone();
		}

		public static ValidationProblemType valueOf(string name)
		{
			if (name == null)
				throw new java.lang.NullPointerException("Name is null");

			foreach (ValidationProblemType type in allValues)
			{
				// The match is exact and case-sensitive on the constant name, so "ERROR" is found
				// but "error" or "ErrorLevel" reach the exception below.
				if (type.name() == name)
					return type;
			}

			throw new java.lang.IllegalArgumentException("No enum constant "
					+ typeof(ValidationProblemType).FullName + "." + name);
		}
	}
}
