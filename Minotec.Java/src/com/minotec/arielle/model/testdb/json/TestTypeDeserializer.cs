/*
 * Lets Jackson read a JSON scalar naming a test and turn it into a TestAndPresetType by passing
 * the text to a TestNameResolver given at construction. The untyped DeserializeObject forwards to
 * the typed deserialize.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.core;
using System.ComponentModel;
using com.minotec.arielle.model.types;
using com.fasterxml.jackson.databind;
using IKVM.Attributes;

namespace com.minotec.arielle.model.testdb.json {
	[Signature(
	"Lcom/fasterxml/jackson/databind/JsonDeserializer<Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
	public partial class TestTypeDeserializer : JsonDeserializer {
		[LineNumberTable(new byte[]
								 {
										   159, 159, 104, 103
								 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TestTypeDeserializer(TestNameResolver testNameResolver) {
			this.testNameResolver = testNameResolver;
		}

		/// <summary>
		/// Takes the current token's text as the constant name. The resolver's answer is returned
		/// unchanged, including a null when it returns one, so an unknown name does not raise an
		/// error here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
								 {
										   159, 166, 103
								 })]
		[Throws(new string[] {"java.io.IOException"})]
		public virtual TestAndPresetType deserialize(JsonParser jsonParser,
		                                             DeserializationContext ctxt) {
			string text = jsonParser.getText();
			return testNameResolver.findTestByJavaConstantNameOrNull(text);
		}

		/// <summary>
		/// Untyped entry point that returns the same result as deserialize.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(13)]
		[Throws(new string[]
							  {
									  "java.io.IOException", "com.fasterxml.jackson.core.JsonProcessingException"
							  })]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object DeserializeObject(JsonParser jp,
		                                        DeserializationContext dc) {
			return deserialize(jp, dc);
		}
	}
}
