/*
 * Turns a JSON object into a SettingTemplate through Jackson's tree model. The object is read
 * whole into a tree first, so its fields can be walked more than once. One pass finds the first
 * field whose key names a setting type. A second builds the value set from the fields, and a third
 * builds the template from the fields, that pair and the value set. The fields are only read,
 * never changed, so the order of the three passes matters only because each needs the result of
 * the one before.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using com.fasterxml.jackson.databind.deser.std;
using com.fasterxml.jackson.databind.node;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using IKVM.Attributes;
using ikvm.lang;
using ikvm.@internal;
using java.lang;
using java.util;

namespace com.minotec.arielle.model.structure {
	public partial class SettingTemplate : Object, SettingDefinition, Setting {
		[System.Serializable]
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		[Signature("Lcom/fasterxml/jackson/databind/deser/std/StdDeserializer\u003cLcom/minotec/arielle/model/structure/SettingTemplate;\u003e;")]
		[SourceFile("SettingTemplate.java")]
		[Modifiers(Modifiers.Super)]
		sealed internal class SettingDeserializer : StdDeserializer {
			/// <summary>
			/// Walks the fields in order and returns a Pair of the first key that
			/// SettingType.getByConstantName maps to anything other than SettingType.ngv, together
			/// with that field's value node. It returns null when no field qualifies, including for
			/// an empty object.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Iterator\u003cLjava/util/Map$Entry\u003cLjava/lang/String;Lcom/fasterxml/jackson/databind/JsonNode;\u003e;\u003e;)Lcom/minotec/arielle/util/Pair\u003cLcom/minotec/arielle/model/types/SettingType;Lcom/fasterxml/jackson/databind/JsonNode;\u003e;")]
			[LineNumberTable(new byte[]
									 {
											 161, 98, 104, 140, 145, 104, 162, 143
									 })]
			private Pair searchSettingType(Iterator jsonFields) {
				while (jsonFields.hasNext()) {
					Map.Entry entry = (Map.Entry) jsonFields.next();
					SettingType settingType = SettingType.getByConstantName((string) entry.getKey());
					if (!SettingType.ngv.Equals(settingType)) {
						return new Pair(settingType, (JsonNode) entry.getValue());
					}
				}
				return null;
			}

			/// <summary>
			/// The input must be a JSON object, and the parser's codec must be an ObjectMapper, or
			/// the casts below throw.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
									 {
											 161, 79, 108, 173, 109, 99, 223,
											 11, 184, 144
									 })]
			[Throws(new string[]
								  {
										  "java.io.IOException"
								  })]
			public SettingTemplate deserialize(JsonParser jsonParser, DeserializationContext dc) {
				ObjectMapper realCodec = (ObjectMapper) jsonParser.getCodec();
				// Reading the whole tree consumes the object from the parser, so later steps work
				// on objNode alone.
				ObjectNode objNode = (ObjectNode) realCodec.readTree(jsonParser);
				Pair settingTypePair = searchSettingType(objNode.fields());
				// An object with no recognisable setting-type key is rejected outright, with the
				// offending JSON included in the message.
				if (settingTypePair == null) {
					string msg = new StringBuilder().append("Setting type not found in json: ").append(
					objNode.toString()).toString();
					throw new RuntimeException(msg);
				}
				// fields() is called afresh for each consumer because every call returns a new
				// iterator starting at the first field.
				AbstractValueSet valueSet = AbstractValueSet.constructValueSetFrom(
				objNode.fields(), realCodec, (JsonNode) settingTypePair.pwq);
				SettingTemplate settingTemplate = SettingTemplate.FromJsonNodes(objNode.fields(),
				                                                                settingTypePair,
				                                                                valueSet,
				                                                                realCodec);
				return settingTemplate;
			}

			/// <summary>
			/// Registers SettingTemplate as the type this deserializer produces.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] {161, 74, 109})]
			internal SettingDeserializer()
				: base(ClassLiteral<SettingTemplate>.Value) {
			}

			[HideFromJava]
			protected SettingDeserializer(SerializationInfo serializationInfo,
			                              StreamingContext streamingContext)
				: base(serializationInfo, streamingContext) {
			}
		}
	}
}
