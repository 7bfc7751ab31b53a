/*
 * Holds one setting value as a plain object together with its type, a units string and an optional
 * raw name, and converts that object on demand into text, arrays and numbers. getStringValue is
 * the hub: the float, double, int, long and boolean getters all parse its text, so a list or array
 * value reaches them as comma-joined text and parses only when it has a single element. Equality
 * looks at the type and raw name alone; deepEquals adds a comparison of the string forms.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model
{
	public class ConcreteSetting : Object, Setting
	{
		/// <summary>
		/// With these defaults a no-argument instance is an UNKNOWN type with an empty string
		/// value, empty units and no raw name.
		/// </summary>
		private com.minotec.arielle.model.types.SettingType type = com.minotec.arielle.model.types.SettingType.UNKNOWN;

		private object value = "";

		private string units = "";

		/// <summary>
		/// While null, getRawName falls back to the type's name and equals skips the name check.
		/// </summary>
		private string rawName = null;

		public virtual object getValue()
		{
			return value;
		}

		public virtual com.minotec.arielle.model.types.SettingType getType()
		{
			return type;
		}

		[LineNumberTable(new byte[]
		{
			59, 103, 104, 137, 104, 140, 111, 169, 147, 104,
			135, 119, 169, 147, 99, 137
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getStringValue()
		{
			object obj = getValue();
			// Checked before the generic array case so that even an empty map array goes through
			// JSON serialization instead of being joined into an empty string.
			if (obj is Map[])
			{
				return com.minotec.arielle.util.JsonUtil.serialize(obj);
			}
			if (obj is object[])
			{
				object[] array = (object[])obj;
				// Only the first element decides: an array starting with a map goes to JSON,
				// anything else is joined with commas, so {1, 2} becomes 1,2.
				if (array.Length > 0 && array[0] is Map)
				{
					return com.minotec.arielle.util.JsonUtil.serialize(obj);
				}
				return com.google.common.@base.Joiner.on(",").join(array);
			}
			List collection;
			if ((collection = (obj as List)) != null)
			{
				// Same first-element rule as for arrays; a List of non-maps is joined with commas,
				// and Guava's Joiner throws on a null element.
				if (collection.size() > 0 && collection.get(0) is Map)
				{
					return com.minotec.arielle.util.JsonUtil.serialize(obj);
				}
				return com.google.common.@base.Joiner.on(",").join((Iterable)collection);
			}
			object obj2 = obj;
			// A null value, possible through the constructors, yields an empty string, which the
			// numeric getters turn into zero.
			if (obj2 != null)
			{
				return String.valueOf(obj);
			}
			return "";
		}

		[LineNumberTable(new byte[]
		{
			159, 176, 232, 55, 107, 107, 139, 231, 70, 103,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ConcreteSetting(com.minotec.arielle.model.types.SettingType type, object value)
		{
			this.type = type;
			this.value = value;
		}

		[LineNumberTable(new byte[]
		{
			160, 140, 100, 98, 99, 98, 110, 98, 103, 110,
			98, 127, 4, 98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			if ((object)GetType() != (object)obj.GetType())
			{
				return false;
			}
			ConcreteSetting concreteSetting = (ConcreteSetting)obj;
			if (type != concreteSetting.type)
			{
				return false;
			}
			// Raw names matter only when both sides have one; value and units are never compared,
			// so settings that differ only in value are equal here.
			if (rawName != null && concreteSetting.rawName != null && !String.instancehelper_equals(rawName, concreteSetting.rawName))
			{
				return false;
			}
			return true;
		}

		[LineNumberTable(new byte[]
		{
			159, 173, 232, 58, 107, 107, 139, 167
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ConcreteSetting()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 181, 232, 50, 107, 107, 139, 231, 75, 103,
			103, 108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ConcreteSetting(com.minotec.arielle.model.types.SettingType type, object value, com.minotec.arielle.monitoring.UnitType unitType)
		{
			this.type = type;
			this.value = value;
			// Only the unit's textName is kept.
			units = unitType.textName;
		}

		[LineNumberTable(new byte[]
		{
			159, 187, 232, 44, 107, 107, 139, 231, 81, 103,
			103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ConcreteSetting(com.minotec.arielle.model.types.SettingType type, object value, string unitType)
		{
			this.type = type;
			this.value = value;
			units = unitType;
		}

		public virtual void setType(com.minotec.arielle.model.types.SettingType type)
		{
			this.type = type;
		}

		[LineNumberTable(new byte[]
		{
			26, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setValue(object value)
		{
			// Rejects null, whereas the constructors store whatever they are given.
			com.google.common.@base.Preconditions.checkNotNull(value);
			this.value = value;
		}

		public virtual string getUnits()
		{
			return units;
		}

		public virtual void setUnits(string units)
		{
			this.units = units;
		}

		[LineNumberTable(new byte[]
		{
			46, 104, 135
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getRawName()
		{
			// Falls back to the type's name when no raw name was set, so the result follows the
			// current type.
			if (rawName != null)
			{
				return rawName;
			}
			return type.getName();
		}

		public virtual void setRawName(string rawName)
		{
			this.rawName = rawName;
		}

		[LineNumberTable(new byte[]
		{
			90, 103, 104, 140, 104, 179
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual object[] getArrayValue()
		{
			object obj = getValue();
			object[] array;
			// An array value is handed back as the stored array itself, so writing into it changes
			// the setting.
			if ((array = (obj as object[])) != null)
			{
				return array;
			}
			string text;
			if ((text = (obj as string)) != null)
			{
				// Splits on commas with Java's split, which drops trailing empty pieces; "a,b"
				// gives two elements. Any other type, lists included, gives an empty array.
				return String.instancehelper_split(text, ",");
			}
			return new object[0];
		}

		[LineNumberTable(new byte[]
		{
			104, 103, 104, 108, 104, 103, 43, 198, 130, 104,
			114, 105, 104, 49, 198, 130, 104, 104, 109, 105,
			162
		})]
		[com.fasterxml.jackson.annotation.JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Integer[] getIntegerArrayValue()
		{
			object obj = getValue();
			object[] array;
			if ((array = (obj as object[])) != null)
			{
				Integer[] array2 = new Integer[array.Length];
				int num = 0;
				while (true)
				{
					if (num >= array.Length)
					{
						return array2;
					}
					// Each element must already be an Integer, otherwise the cast fails.
					array2[num] = (Integer)array[num];
					num++;
				}
			}
			string text;
			if ((text = (obj as string)) != null)
			{
				string[] array3 = String.instancehelper_split(text, ",");
				Integer[] array4 = new Integer[array3.Length];
				int num = 0;
				while (true)
				{
					if (num >= array3.Length)
					{
						return array4;
					}
					// parseInt does not trim, so "1, 2" fails on the second piece.
					array4[num] = Integer.valueOf(Integer.parseInt(array3[num]));
					num++;
				}
			}
			ArrayList arrayList;
			// Only ArrayList matches here; other List types fall through to the empty result, and
			// toArray needs every element to be an Integer.
			if ((arrayList = (obj as ArrayList)) != null)
			{
				Integer[] array5 = new Integer[arrayList.size()];
				arrayList.toArray(array5);
				return array5;
			}
			return new Integer[0];
		}

		[LineNumberTable(new byte[]
		{
			160, 72, 103, 104, 137
		})]
		[com.fasterxml.jackson.annotation.JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual float getFloatValue()
		{
			string stringValue = getStringValue();
			// Empty text gives 0 rather than a parse error; non-numeric text still throws
			// NumberFormatException.
			if (com.minotec.arielle.util.StringUtils.isNotEmpty(stringValue))
			{
				return Float.parseFloat(stringValue);
			}
			return 0f;
		}

		[LineNumberTable(new byte[]
		{
			160, 82, 103, 104, 142
		})]
		[com.fasterxml.jackson.annotation.JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual double getDoubleValue()
		{
			string stringValue = getStringValue();
			if (com.minotec.arielle.util.StringUtils.isNotEmpty(stringValue))
			{
				return Double.parseDouble(getStringValue());
			}
			return 0.0;
		}

		[LineNumberTable(new byte[]
		{
			160, 92, 103, 104, 142
		})]
		[com.fasterxml.jackson.annotation.JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getIntValue()
		{
			string stringValue = getStringValue();
			if (com.minotec.arielle.util.StringUtils.isNotEmpty(stringValue))
			{
				return Integer.parseInt(getStringValue());
			}
			return 0;
		}

		[LineNumberTable(new byte[]
		{
			160, 102, 103, 104, 142
		})]
		[com.fasterxml.jackson.annotation.JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getLongValue()
		{
			string stringValue = getStringValue();
			if (com.minotec.arielle.util.StringUtils.isNotEmpty(stringValue))
			{
				return Long.parseLong(getStringValue());
			}
			return 0L;
		}

		[LineNumberTable(new byte[]
		{
			160, 112, 103, 104, 142
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual bool getBooleanValue()
		{
			string stringValue = getStringValue();
			// parseBoolean yields true only for "true" in any letter case; everything else, empty
			// text included, is false.
			return com.minotec.arielle.util.StringUtils.isNotEmpty(stringValue) && Boolean.parseBoolean(getStringValue());
		}

		[LineNumberTable(234)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ConcreteSetting of(com.minotec.arielle.model.types.SettingType type, object value)
		{
			return new ConcreteSetting(type, value);
		}

		[LineNumberTable(new byte[]
		{
			160, 129, 99, 98, 127, 7
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			int num = 1;
			// Uses the type when set, which agrees with equals because equal settings share a
			// type; only a null type falls back to the raw name.
			return num * 31 + ((type != null) ? type.hashCode() : String.instancehelper_hashCode(rawName));
		}

		[LineNumberTable(271)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new StringBuilder().append("ConcreteSetting [type=")
				.append(type)
				.append(", value=")
				.append(value)
				.append(", ")
				.append("units=")
				.append(units)
				.append("]").toString();
		}

		[LineNumberTable(new byte[]
		{
			160, 162, 105, 103, 103, 105, 130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool deepEquals(ConcreteSetting setting)
		{
			// Requires equals first and then identical string forms, so the value difference that
			// equals ignores is caught here.
			if (equals(setting))
			{
				string stringValue = getStringValue();
				string stringValue2 = setting.getStringValue();
				if (String.instancehelper_equals(stringValue, stringValue2))
				{
					return true;
				}
			}
			return false;
		}
	}
}
