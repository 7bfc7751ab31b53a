// Written for the build: the constructor of ArielleModelModule is missing from the sources. Written from the
// json package it registers: result types and tests are written as their Java constant names and read back
// (strictly, or leniently with ignoreErrors), as values and as map keys.
using com.fasterxml.jackson.databind.module;
using com.minotec.arielle.model.types;
using ikvm.@internal;

namespace com.minotec.arielle.json
{
	public partial class ArielleModelModule
	{
		private ArielleModelModule(bool ignoreErrors)
		{
			deserializers = new SimpleDeserializers();
			deserializers.addDeserializer(ClassLiteral<ResultType>.Value, ignoreErrors ? ResultTypeDeserializer.INSTANCE_IGNORE_ERRORS : ResultTypeDeserializer.INSTANCE);
			deserializers.addDeserializer(ClassLiteral<TestAndPresetType>.Value, ignoreErrors ? TestTypeDeserializer.INSTANCE_IGNORE_ERRORS : TestTypeDeserializer.INSTANCE);
			serializers = new SimpleSerializers();
			serializers.addSerializer(ClassLiteral<ResultType>.Value, ResultTypeSerializer.INSTANCE);
			serializers.addSerializer(ClassLiteral<TestAndPresetType>.Value, TestTypeSerializer.INSTANCE);
			keyDeserializers = new SimpleKeyDeserializers();
			keyDeserializers.addDeserializer(ClassLiteral<ResultType>.Value, ignoreErrors ? ResultTypeKeyDeserializer.INSTANCE_IGNORE_ERRORS : ResultTypeKeyDeserializer.INSTANCE);
			keyDeserializers.addDeserializer(ClassLiteral<TestAndPresetType>.Value, ignoreErrors ? TestTypeKeyDeserializer.INSTANCE_IGNORE_ERRORS : TestTypeKeyDeserializer.INSTANCE);
			resolver = new SimpleAbstractTypeResolver();
		}
	}
}
