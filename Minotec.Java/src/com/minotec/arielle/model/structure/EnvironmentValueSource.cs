/*
 * Produces a value with the help of the environment map from setting types to strings. When an
 * array of setting types is configured, each element of the incoming array is passed to
 * convertType together with the environment entry for the matching setting type. Otherwise the
 * work goes to valueOrOverride. Jackson fills the JsonProperty fields from JSON.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.model.structure
{
	public class EnvironmentValueSource : ValueSource
	{
		[JsonProperty]
		internal SettingType comparisonValueFromEnv;

		[JsonProperty]
		internal object value;

		[JsonProperty]
		internal SettingType[] array;

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(11)]
		public EnvironmentValueSource()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 163, 107, 172, 98,
			104, 111, 104, 111, 104,
			111, 104, 141, 108, 58,
			198, 130
		}), MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/lang/Object;Ljava/util/Map<Lcom/minotec/arielle/model/types/SettingType;Ljava/lang/String;>;)Ljava/lang/Object;")]
		public override object valueFor(object value, Map env)
		{
			if (array != null)
			{
			  // The incoming value is cast to an object array. The result has the length of array
			  // and keeps the incoming element type when that is Integer, Double or string; for
			  // any other type it is a plain object array.
			  object[] _value = (object[])value;
			  object[] array3 = null;
			  if (_value is Integer[]) {
			    array3 = new Integer[(array.Length)];
			  }
			  else if (_value is Double[]) {
			    array3 = new Double[(array.Length)];
			  }
			  else if (_value is string[]) {
			    array3 = new string[(array.Length)];
			  }
			  else if (_value is object[]) {
			    array3 = new object[(array.Length)];
			  }
			  for (int i = 0; i < array.Length; i++) {
			    array3[i] = convertType(_value[i], env.get(array[i]));
			  }
			  return array3;
			}
			return valueOrOverride(value, env);
		}

		public override SettingType getComparisonValueFromEnv()
		{
			return comparisonValueFromEnv;
		}
	}
}
