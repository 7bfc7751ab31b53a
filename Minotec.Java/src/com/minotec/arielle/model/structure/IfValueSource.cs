using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.model.structure
{
	/// <summary>
	/// Runs the "then" source when the incoming value, or its environment override, equals the
	/// configured value, and the "else" source otherwise. Both branches must be non-null.
	/// </summary>
	public class IfValueSource : ValueSource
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

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(11)]
		public IfValueSource()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 164, 105, 105, 144
		}), MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/lang/Object;Ljava/util/Map<Lcom/minotec/arielle/model/types/SettingType;Ljava/lang/String;>;)Ljava/lang/Object;")]
		public override object valueFor(object value, Map env)
		{
			// The incoming value, or its environment override, is the receiver of equals, so a null
			// one throws here. It is compared with the configured value field.
			return Object.instancehelper_equals(valueOrOverride(value, env), this.value) ? doThen.valueFor(value, env) : doElse.valueFor(value, env);
		}

		/// <summary>
		/// This field names which environment entry the base class reads when it resolves the
		/// compared value.
		/// </summary>
		public override SettingType getComparisonValueFromEnv()
		{
			return comparisonValueFromEnv;
		}

		public virtual object getValue()
		{
			return value;
		}

		public virtual void setComparisonValueFromEnv(SettingType comparisonValueFromEnv)
		{
			this.comparisonValueFromEnv = comparisonValueFromEnv;
		}

		public virtual void setValue(object value)
		{
			this.value = value;
		}
	}
}
