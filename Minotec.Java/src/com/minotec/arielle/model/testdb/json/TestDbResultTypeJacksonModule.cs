/*
 * Registers with Jackson a deserializer for TestAndPresetType that uses the supplied
 * TestNameResolver, plus mix-in annotation classes for Preset and Product. The constructor only
 * stores state, and the registrations happen when Jackson calls setupModule.
 */
using System;
using com.minotec.arielle.model.types;
using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using com.fasterxml.jackson.databind.module;
using Module = com.fasterxml.jackson.databind.Module;
using Version = com.fasterxml.jackson.core.Version;

namespace com.minotec.arielle.model.testdb.json
{
	
	[Serializable]
	public class TestDbResultTypeJacksonModule : SimpleModule
	{
		private const long serialVersionUID = -7023933588524631363L;
		
		/// <summary>
		/// Created empty in the constructor and filled in setupModule before it is handed to the
		/// context.
		/// </summary>
		private com.fasterxml.jackson.databind.module.SimpleDeserializers deserializers;
		
		[NonSerialized]
		private TestNameResolver testNameResolver;
		
		public TestDbResultTypeJacksonModule(TestNameResolver testNameResolver) : base("TestDbResultTypeJacksonModule", new com.fasterxml.jackson.core.Version(1, 0, 0, "", "", ""))
		{
			deserializers = new SimpleDeserializers();
			this.testNameResolver = testNameResolver;
		}
		
		public override void  setupModule(Module.SetupContext context)
		{
			// Each setupModule call builds a new TestTypeDeserializer that shares this module's
			// resolver.
			deserializers.addDeserializer(typeof(TestAndPresetType), new TestTypeDeserializer(testNameResolver));
			
			context.setMixInAnnotations(typeof(Preset), typeof(PresetLongMixin));
			context.setMixInAnnotations(typeof(Product), typeof(ProductMixin));
			context.addDeserializers(deserializers);
		}
	}
}
