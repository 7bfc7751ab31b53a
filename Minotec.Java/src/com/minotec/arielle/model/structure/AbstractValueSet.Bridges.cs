// Written for the build: AbstractValueSet calls readValueField and readAllowedValueArray, which its subclasses
// define (each readValueField with its own value type, as Java's bridge methods allow), but the base
// declarations are missing from the sources. readValueField reaches the most derived subclass method, as the
// Java bridge method does.
using com.fasterxml.jackson.databind;

namespace com.minotec.arielle.model.structure
{
	public abstract partial class AbstractValueSet
	{
		protected internal abstract SelectableValue[] readAllowedValueArray(JsonNode value, ObjectMapper mapper);

		protected internal virtual object readValueField(JsonNode valueNode, ObjectMapper mapper)
		{
			System.Reflection.MethodInfo typed = GetType().GetMethod("readValueField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(JsonNode), typeof(ObjectMapper) }, null);
			if (typed == null || typed.DeclaringType == typeof(AbstractValueSet))
				throw new java.lang.UnsupportedOperationException(GetType().Name + " reads no value field");
			try
			{
				return typed.Invoke(this, new object[] { valueNode, mapper });
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}
}
