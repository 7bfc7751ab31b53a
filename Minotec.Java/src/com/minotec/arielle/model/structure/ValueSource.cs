/*
 * The base for values that Jackson reads from JSON. The "type" property picks a subclass: "if",
 * "gt", "v" or "env". Subclasses compute `valueFor`, and the helpers here convert a value's type
 * or replace it with an entry from the environment map.
 */
using System;
using com.minotec.arielle.productdb;
using java.lang;
using System.Runtime.CompilerServices;
using com.minotec.arielle.model.structure;
using IKVM.Attributes;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.google.common.collect;
using Exception = java.lang.Exception;
using com.fasterxml.jackson.annotation;
using Object = java.lang.Object;
using Map = java.util.Map;


namespace com.minotec.arielle.model.structure
{
	[JsonSubTypes(new[] {typeof(IfValueSource), typeof(GreaterThanValueSource), typeof(ConstantValueSource), typeof(EnvironmentValueSource)}, new[] {"if", "gt", "v", "env"})]
	[JsonTypeInfo(use=JsonTypeInfo.Id.NAME, include=JsonTypeInfo.As.PROPERTY, property="type")]
	public abstract class ValueSource : Object
	{
		[LineNumberTable(20)]
		public ValueSource()
		{
		}
		
		[LineNumberTable(new byte[] {159, 168, 112, 115, 112, 147})]
		protected internal virtual object convertType(object typeToMatch, object value)
		{
			// The `Integer` test must come before the `Number` test, because `Integer` is itself a
			// `Number`. For example, a match type of `Integer` 5 with the value "7" gives
			// `Integer` 7. A match type of `Double` 1.5 with the value "2" gives `Double` 2.0. A
			// value that is not numeric throws `NumberFormatException`.
			if (typeToMatch is Integer && !(value is Integer))
			{
				return Integer.valueOf(Integer.parseInt(Object.instancehelper_toString(value)));
			}
			if (typeToMatch is Number && !(value is Number))
			{
				return java.lang.Double.valueOf(java.lang.Double.parseDouble(Object.instancehelper_toString(value)));
			}
			// Values that already fit are returned unchanged, including an `Integer` checked
			// against a non-`Integer` `Number`.
			return value;
		}

        [return: Signature("(Ljava/lang/Object;Ljava/util/Map<Lcom/minotec/arielle/model/types/SettingType;Ljava/lang/String;>;)Ljava/lang/Object;")]
        [LineNumberTable(new byte[]
        {
            159, 179, 103, 99,
            130
        })]
        public virtual object valueOrOverride(object value, Map env)
        {
            // When the subclass names no setting type, the given value is kept. Otherwise the
            // environment entry replaces it, which is null if the map has no such key.
            SettingType settingType = getComparisonValueFromEnv();
            if (settingType == null)
            {
                return value;
            }

            return env.get(settingType);
        }

        [JsonIgnore(true), Signature("(Ljava/lang/Object;Ljava/util/Map<Lcom/minotec/arielle/model/types/SettingType;Ljava/lang/String;>;)Ljava/lang/Object;")]
        public abstract object valueFor(object obj, Map m);

        public abstract SettingType getComparisonValueFromEnv();
    }
}
