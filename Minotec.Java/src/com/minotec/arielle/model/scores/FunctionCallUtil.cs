/*
 * Resolves a named call against the methods declared on FmScoreMath by reflection and converts the
 * numeric arguments to the parameter types each candidate expects. getMethodNameMatches collects
 * candidates by name, evaluateNumbers flattens the variables into a list of numbers with NaN for a
 * null variable, and searchForMatchingMethod or searchForMatchingVarArgsMethod then tries each
 * candidate in list order and returns the first whose arguments all convert. The resulting
 * MethodMatch pairs that method with the converted arguments, ready to be passed as an object
 * array to a reflective call.
 */
namespace com.minotec.arielle.model.scores {

public class FunctionCallUtil : java.lang.Object {
	
	public FunctionCallUtil()
	{
	}

	/// <summary>
	/// Converts a number to the int, double or float type named by the class, accepting both the
	/// primitive and the boxed class; a double 2.7 for an int parameter becomes 2, since intValue
	/// truncates. Any other target type yields null, which the search methods read as a failed
	/// match.
	/// </summary>
	private static object conform(java.lang.Class a, java.lang.Number b)
	{
		if ((object)a == (object)java.lang.Integer.TYPE || (object)a == (object)ikvm.@internal.ClassLiteral<java.lang.Integer>.Value)
		{
			return java.lang.Integer.valueOf(b.intValue());
		}
		if ((object)a == (object)java.lang.Double.TYPE || (object)a == (object)ikvm.@internal.ClassLiteral<java.lang.Double>.Value)
		{
			return java.lang.Double.valueOf(b.doubleValue());
		}
		if ((object)a == (object)java.lang.Float.TYPE || (object)a == (object)ikvm.@internal.ClassLiteral<java.lang.Float>.Value)
		{
			return java.lang.Float.valueOf(b.floatValue());
		}
		return null;
	}
	
	/// <summary>
	/// The result is a primitive array for a primitive array type and a boxed array for a boxed array type.
	/// </summary>
	private static object conformArray(java.lang.Class a, java.lang.Number[] b)
	{
		// Boxed array targets are filled element by element through conform with the component
		// class, so each element becomes an Integer, Double or Float.
		if ((object)a == (object)ikvm.@internal.ClassLiteral<java.lang.Integer[]>.Value || (object)a == (object)ikvm.@internal.ClassLiteral<java.lang.Double[]>.Value || (object)a == (object)ikvm.@internal.ClassLiteral<java.lang.Float[]>.Value)
		{
			object boxed = java.lang.reflect.Array.newInstance(a.getComponentType(), b.Length);
			for (int n = 0; n < b.Length; n++)
			{
				java.lang.reflect.Array.set(boxed, n, conform(a.getComponentType(), b[n]));
			}
			return boxed;
		}
		// Primitive targets are filled directly; any array class not listed here yields null, as
		// in conform.
		if ((object)a == (object)ikvm.@internal.ClassLiteral<int[]>.Value)
		{
			int[] array = new int[b.Length];
			for (int i = 0; i < b.Length; i++)
			{
				array[i] = b[i].intValue();
			}
			return array;
		}
		if ((object)a == (object)ikvm.@internal.ClassLiteral<double[]>.Value)
		{
			double[] array2 = new double[b.Length];
			for (int j = 0; j < b.Length; j++)
			{
				array2[j] = (double)b[j].doubleValue();
			}
			return array2;
		}
		if ((object)a == (object)ikvm.@internal.ClassLiteral<float[]>.Value)
		{
			float[] array3 = new float[b.Length];
			for (int k = 0; k < b.Length; k++)
			{
				array3[k] = b[k].floatValue();
			}
			return array3;
		}
		return null;
	}
	
	/// <summary>
	/// Looks only at the last declared parameter type, so the method is expected to declare at
	/// least one parameter.
	/// </summary>
	public static bool isLastArgumentArray(java.lang.reflect.Method m)
	{
		java.lang.Class[] parameterTypes = m.getParameterTypes();
		java.lang.Class cls = parameterTypes[parameterTypes.Length - 1];
		return cls.isArray();
	}
		
	/// <summary>
	/// Builds a set from the variables in order, putting a new temporary variable holding NaN
	/// wherever an entry is null; a non-null entry equal to one already added collapses as in any
	/// set.
	/// </summary>
	public static com.google.common.collect.ImmutableSet setOfNonNulls(java.util.List parameters)
	{
		com.google.common.collect.ImmutableSet.Builder builder = com.google.common.collect.ImmutableSet.builder();
		java.util.Iterator iterator = parameters.iterator();
		while (iterator.hasNext())
		{
			FmVariable fmVariable = (FmVariable)(object)iterator.next();
			if ((object)fmVariable != null)
			{
				builder.add((object)fmVariable);
			}
			else
			{
				com.google.common.collect.ImmutableSet.Builder temporaryBuilder = builder;
				// Runs before each temporary is constructed.
				FmTemporaryVariable.EnsureTemporaryInitialized();
				temporaryBuilder.add((object)new FmTemporaryVariable(java.lang.Double.valueOf(double.NaN)));
			}
		}
		return builder.build();
	}

	/// <summary>
	/// A candidate qualifies when the call supplies at least as many values as its fixed
	/// parameters; the values before the last parameter are conformed one by one and the rest are
	/// packed into an array of the last parameter's component type. For example, with parameters
	/// (double, int[]) and call values 1.5, 2, 3, the fixed part gives Double 1.5, num is 3 - 1 = 2
	/// and the array holds 2 and 3. A failed conversion moves on to the next candidate.
	/// </summary>
	public static FunctionCallUtil.MethodMatch searchForMatchingVarArgsMethod(java.util.List methodNameMatches, java.util.List callParameters)
	{
		java.util.Iterator iterator = methodNameMatches.iterator();
		while (iterator.hasNext())
		{
			java.lang.reflect.Method method = (java.lang.reflect.Method)(object)iterator.next();
			java.lang.Class[] parameterTypes = method.getParameterTypes();
			if (parameterTypes.Length - 1 <= callParameters.size())
			{
				com.google.common.collect.ImmutableList.Builder builder = com.google.common.collect.ImmutableList.builder();
				bool conformed = true;
				int i;
				for (i = 0; i < parameterTypes.Length - 1; i++)
				{
					// Every call value is cast to Number here, so this search expects a list of
					// numbers such as evaluateNumbers returns.
					java.lang.Number number = (java.lang.Number)(object)callParameters.get(i);
					object obj = conform(parameterTypes[i], number);
					if (obj == null)
					{
						conformed = false;
						break;
					}
					builder.add(obj);
				}
				if (!conformed)
				{
					continue;
				}
				java.lang.Class componentType = parameterTypes[parameterTypes.Length - 1].getComponentType();
				// num is zero when the call gives exactly the fixed arguments, which yields an
				// empty array.
				int num = callParameters.size() - (parameterTypes.Length - 1);
				object obj2 = java.lang.reflect.Array.newInstance(componentType, num);
				for (i = parameterTypes.Length - 1; i < callParameters.size(); i++)
				{
					java.lang.Number number2 = (java.lang.Number)(object)callParameters.get(i);
					object obj3 = conform(parameterTypes[parameterTypes.Length - 1].getComponentType(), number2);
					if (obj3 == null)
					{
						conformed = false;
						break;
					}
					// The index is shifted so the first extra value lands at position 0 of the
					// array.
					java.lang.reflect.Array.set(obj2, i - (parameterTypes.Length - 1), obj3);
				}
				if (!conformed)
				{
					continue;
				}
				builder.add(obj2);
				return new FunctionCallUtil.MethodMatch(method, builder.build(), (FunctionCallHelper)null);
			}
		}
		return null;
	}
		
	/// <summary>
	/// Needs an exact parameter count, then converts each argument by its kind: a Number array
	/// through conformArray, a Number through conform, and anything else only if its runtime class
	/// is exactly the parameter type, so a subclass instance does not match.
	/// </summary>
	public static FunctionCallUtil.MethodMatch searchForMatchingMethod(java.util.List methodNameMatches, java.util.List callParameters)
	{
		java.util.Iterator iterator = methodNameMatches.iterator();
		while (iterator.hasNext())
		{
			java.lang.reflect.Method method = (java.lang.reflect.Method)(object)iterator.next();
			java.lang.Class[] parameterTypes = method.getParameterTypes();
			if (parameterTypes.Length == callParameters.size())
			{
				com.google.common.collect.ImmutableList.Builder builder = com.google.common.collect.ImmutableList.builder();
				bool conformed = true;
				for (int i = 0; i < callParameters.size(); i++)
				{
					object obj = callParameters.get(i);
					object obj2;
					if (obj is java.lang.Number[])
					{
						obj2 = conformArray(parameterTypes[i], (java.lang.Number[])obj);
					}
					else if (obj is java.lang.Number)
					{
						obj2 = conform(parameterTypes[i], (java.lang.Number)obj);
					}
					else
					{
						obj2 = (((object)parameterTypes[i] != (object)java.lang.Object.instancehelper_getClass(obj)) ? null : obj);
					}
					if (obj2 == null)
					{
						conformed = false;
						break;
					}
					builder.add(obj2);
				}
				if (!conformed)
				{
					continue;
				}
				return new FunctionCallUtil.MethodMatch(method, builder.build(), (FunctionCallHelper)null);
			}
		}
		return null;
	}
		
	/// <summary>
	/// Flattens the variables into one list of their call parameters in order; a null variable
	/// contributes a single NaN instead.
	/// </summary>
	public static java.util.List evaluateNumbers(java.util.List parameters)
	{
		java.util.ArrayList arrayList = com.google.common.collect.Lists.newArrayList();
		java.util.Iterator iterator = parameters.iterator();
		while (iterator.hasNext())
		{
			FmVariable fmVariable = (FmVariable)(object)iterator.next();
			if ((object)fmVariable != null)
			{
				((java.util.List)arrayList).addAll((java.util.Collection)fmVariable.getCallParameters());
			}
			else
			{
				((java.util.List)arrayList).add((object)java.lang.Double.valueOf(double.NaN));
			}
		}
		return arrayList;
	}
	
	/// <summary>
	/// Scans only the methods declared on FmScoreMath itself, not inherited ones; reflection gives
	/// no fixed order, so which of several matching candidates the search methods pick first is not
	/// set by this code.
	/// </summary>
	public static java.util.List getMethodNameMatches(string methodName, bool variableArguments)
	{
		// With variableArguments set, only methods whose last parameter is an array are kept;
		// otherwise every method with the name is kept, array or not.
		int num = variableArguments ? 1 : 0;
		java.util.ArrayList arrayList = com.google.common.collect.Lists.newArrayList();
		java.lang.reflect.Method[] declaredMethods = ikvm.@internal.ClassLiteral<FmScoreMath>.Value.getDeclaredMethods(GetCallerId());
		java.lang.reflect.Method[] array = declaredMethods;
		int num2 = array.Length;
		
		for (int i = 0; i < num2; i++)
		{
			java.lang.reflect.Method method = array[i];
			if (java.lang.String.instancehelper_equals(method.getName(), (object)methodName))
			{
				if (num == 0 || isLastArgumentArray(method))
				{
					((java.util.List)arrayList).add((object)method);
				}
			}
		}
		return arrayList;
	}

	/// <summary>
	/// Created on first use and cached in the static field for later calls.
	/// </summary>
	private static ikvm.@internal.CallerID GetCallerId()
	{
		if ((object)callerId == null)
		{
			callerId = new FunctionCallUtil.CallerIdImpl();
		}
		return callerId;
	}

	private static ikvm.@internal.CallerID callerId;
			
	/// <summary>
	/// Holds the chosen method and the converted arguments in call order; for a varargs match the
	/// last argument is the packed array.
	/// </summary>
	public sealed class MethodMatch : java.lang.Object
	{
		private java.lang.reflect.Method method;
		
		private MethodMatch(java.lang.reflect.Method method, com.google.common.collect.ImmutableList parameters)
		{
			this.method = method;
			this.parameters = parameters;
		}

		/// <summary>
		/// Returns the arguments as a new object array, the form a reflective invoke takes.
		/// </summary>
		public object[] getParametersArray()
		{
			return ((com.google.common.collect.ImmutableCollection)parameters).toArray();
		}

		public java.lang.reflect.Method getMethod()
		{
			return method;
		}
		
		internal MethodMatch(java.lang.reflect.Method method, com.google.common.collect.ImmutableList parameters, FunctionCallHelper helper) : this(method, parameters)
		{
		}
		
		private com.google.common.collect.ImmutableList parameters;
	}

	private sealed class CallerIdImpl : ikvm.@internal.CallerID
	{
		internal CallerIdImpl()
		{
		}
	}
}
}
