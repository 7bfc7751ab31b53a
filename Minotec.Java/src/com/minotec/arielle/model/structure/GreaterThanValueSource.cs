/*
 * Picks one of two nested value sources by comparing a number with the configured threshold value.
 * The nested sources come from JSON properties named then and else, and both receive the original
 * value and the environment.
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
	public class GreaterThanValueSource : ValueSource
	{
		[JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"then"
		})]
		internal ValueSource doThen;

		[JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"else"
		})]
		internal ValueSource doElse;

		internal SettingType comparisonValueFromEnv;

		internal object value;

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(12)]
		public GreaterThanValueSource()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 165, 149, 117, 127,
			4, 240, 70
		}), MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/lang/Object;Ljava/util/Map<Lcom/minotec/arielle/model/types/SettingType;Ljava/lang/String;>;)Ljava/lang/Object;")]
		public override object valueFor(object value, Map env)
		{
			// The threshold and the incoming value, or its override, are passed through
			// convertType, and the result of that call is what gets compared.
			object right = convertType(this.value, valueOrOverride(value, env));
			// The test is strict and numeric. With a threshold of 10, a converted 12 takes the
			// then branch, while 10 or any non-number takes else. Double.compare also ranks NaN
			// above every number.
			if (right is Number && this.value is Number && Double.compare(((Number)right).doubleValue(), ((Number)this.value).doubleValue()) > 0)
			{
				return doThen.valueFor(value, env);
			}
			return doElse.valueFor(value, env);
		}

		public override SettingType getComparisonValueFromEnv()
		{
			return comparisonValueFromEnv;
		}

		public virtual void setComparisonValueFromEnv(SettingType comparisonValueFromEnv)
		{
			this.comparisonValueFromEnv = comparisonValueFromEnv;
		}

		public virtual object getValue()
		{
			return value;
		}

		public virtual void setValue(object value)
		{
			this.value = value;
		}
	}
}
