// Written for the build: the body of SettingTemplate is missing from the sources (SettingTemplate.cs holds
// only its JSON deserializer). Written from its callers: a setting of a type with a value set (the current
// value, its allowed values and range), a classifier and an optional change behaviour. In JSON a template is
// one object whose field named by the setting type holds the value, beside the value set's other fields
// (allowed values, min/max, mutable) and "classifier" and "onChange".
using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using com.fasterxml.jackson.databind.module;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using java.util;

namespace com.minotec.arielle.model.structure
{
	public partial class SettingTemplate
	{
		/// <summary>Orders templates by setting type.</summary>
		public static readonly Comparator SettingComparator = new SettingTemplateOrderComparer();

		private readonly SettingType type;

		private readonly AbstractValueSet valueSet;

		private readonly SettingClassifier classifier;

		private readonly ChangeBehaviour onChange;

		private int orderIndex;

		public SettingTemplate(SettingType type, AbstractValueSet valueSet, SettingClassifier classifier, ChangeBehaviour onChange)
		{
			this.type = type;
			this.valueSet = valueSet;
			this.classifier = classifier;
			this.onChange = onChange;
		}

		/// <summary>Builds a template from the JSON object's fields, the setting type found among them and its value set.</summary>
		public static SettingTemplate FromJsonNodes(Iterator fields, Pair settingTypePair, AbstractValueSet valueSet, ObjectMapper mapper)
		{
			SettingClassifier classifier = SettingClassifier.UserEditableRegularValue;
			int orderIndexOf = 0;
			ChangeBehaviour onChange = null;
			while (fields.hasNext())
			{
				var entry = (Map.Entry)fields.next();
				var node = (JsonNode)entry.getValue();
				switch ((string)entry.getKey())
				{
					case "classifier":
						classifier = SettingClassifier.valueOf(node.asText());
						break;
					case "orderIndex":
						orderIndexOf = node.intValue();
						break;
					case "onChange":
						onChange = (ChangeBehaviour)mapper.treeToValue(node, ikvm.@internal.ClassLiteral<ChangeBehaviour>.Value);
						break;
				}
			}
			return new SettingTemplate((SettingType)settingTypePair.pwp, valueSet, classifier, onChange) { orderIndex = orderIndexOf };
		}

		public static com.fasterxml.jackson.databind.Module getDeserializationModule()
		{
			var module = new SimpleModule("SettingTemplateDeserialization", com.fasterxml.jackson.core.Version.unknownVersion());
			module.addDeserializer(ikvm.@internal.ClassLiteral<SettingTemplate>.Value, new SettingDeserializer());
			return module;
		}

		public static com.fasterxml.jackson.databind.Module getSerializationModule()
		{
			var module = new SimpleModule("SettingTemplateSerialization", com.fasterxml.jackson.core.Version.unknownVersion());
			module.addSerializer(ikvm.@internal.ClassLiteral<SettingTemplate>.Value, new SettingSerializer());
			return module;
		}

		private sealed class SettingSerializer : JsonSerializer
		{
			public override void serialize(object value, JsonGenerator jgen, SerializerProvider provider)
			{
				var template = (SettingTemplate)value;
				jgen.writeStartObject();
				template.valueSet.writeJson(template.type.name(), jgen);
				if (template.classifier != SettingClassifier.UserEditableRegularValue)
					jgen.writeStringField("classifier", template.classifier.name());
				if (template.orderIndex != 0)
					jgen.writeNumberField("orderIndex", template.orderIndex);
				if (template.onChange != null)
					jgen.writeObjectField("onChange", template.onChange);
				jgen.writeEndObject();
			}
		}

		public virtual SettingType getType()
		{
			return type;
		}

		public virtual AbstractValueSet getValueSet()
		{
			return valueSet;
		}

		public virtual SettingClassifier getSettingClassifier()
		{
			return classifier;
		}

		public virtual ChangeBehaviour getOnChange()
		{
			return onChange;
		}

		public virtual bool isImmutable()
		{
			return valueSet.isImmutable();
		}

		public virtual object getValue()
		{
			return valueSet.getValue();
		}

		/// <summary>The setting with the template's current value.</summary>
		public virtual ConcreteSetting toModelSetting()
		{
			return new ConcreteSetting(type, valueSet.getValue());
		}

		public virtual SettingTemplate copy()
		{
			return new SettingTemplate(type, (AbstractValueSet)valueSet.copy(), classifier, onChange) { orderIndex = orderIndex };
		}

		/// <summary>A copy whose value set accepts changes.</summary>
		public virtual SettingTemplate copyMutable()
		{
			return new SettingTemplate(type, (AbstractValueSet)valueSet.copyMutable(), classifier, onChange) { orderIndex = orderIndex };
		}

		/// <summary>The position the template is listed at ("orderIndex" in JSON, 0 when not given).</summary>
		public virtual int getOrderIndex()
		{
			return orderIndex;
		}

		public virtual string getRawName() { return toModelSetting().getRawName(); }

		public virtual string getStringValue() { return toModelSetting().getStringValue(); }

		public virtual float getFloatValue() { return toModelSetting().getFloatValue(); }

		public virtual double getDoubleValue() { return toModelSetting().getDoubleValue(); }

		public virtual int getIntValue() { return toModelSetting().getIntValue(); }

		public virtual long getLongValue() { return toModelSetting().getLongValue(); }

		public virtual bool getBooleanValue() { return toModelSetting().getBooleanValue(); }

		public virtual object[] getArrayValue() { return toModelSetting().getArrayValue(); }

		public virtual java.lang.Integer[] getIntegerArrayValue() { return toModelSetting().getIntegerArrayValue(); }

		public override string toString()
		{
			return "SettingTemplate [" + type + "=" + valueSet + "]";
		}
	}
}
