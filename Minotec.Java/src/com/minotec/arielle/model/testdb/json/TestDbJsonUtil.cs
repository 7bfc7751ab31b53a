/*
 * Builds the Jackson mappers used for test database JSON. getResultTypeMapper adds a module bound
 * to a TestNameResolver for result-type files. getTestMapper adds mix-ins for Preset, Product and
 * TestAndPresetType, and the static constructor keeps its result in testMapper for
 * deserializeTestFamily. serialize uses a separate mapper with only the Preset and Product mix-ins
 * and writes pretty-printed JSON.
 */
using System;
using IKVM.Attributes;
using com.fasterxml.jackson.databind;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.google.common.io;
using ikvm.@internal;

namespace com.minotec.arielle.model.testdb.json
{
    public sealed partial class TestDbJsonUtil : java.lang.Object
    {
        static TestDbJsonUtil()
        {
            // Every deserializeTestFamily call shares this one mapper, which is set once when the
            // class initializes.
            testMapper = getTestMapper();
        }

        public static ObjectMapper getResultTypeMapper(TestNameResolver testNameResolver)
        {
            ObjectMapper mapper = JsonUtil.getCommonCommonMapper();
            mapper.registerModule(new TestDbResultTypeJacksonModule(testNameResolver));
            return mapper;
        }

        public static TestDbBmTestFamily deserializeTestFamily(ByteSource byteSource)
        {
            return (TestDbBmTestFamily)JsonUtil.deserialize(testMapper, ClassLiteral<TestDbBmTestFamily>.Value, byteSource);
        }

        public static ObjectMapper getTestMapper()
        {
            ObjectMapper mapper = JsonUtil.getCommonCommonMapper();
            mapper.addMixInAnnotations(ClassLiteral<Preset>.Value, ClassLiteral<PresetLongMixin>.Value);
            mapper.addMixInAnnotations(ClassLiteral<Product>.Value, ClassLiteral<ProductMixin>.Value);
            mapper.addMixInAnnotations(ClassLiteral<TestAndPresetType>.Value, ClassLiteral<TestAndPresetTypeMixin>.Value);
            mapper.addMixInAnnotations(ClassLiteral<TestAndPresetType>.Value, ClassLiteral<TestAndPresetTypeMixin>.Value);
            return mapper;
        }

        public static string serialize(object @object)
        {
            // Starts from getCommonMapper, not the getCommonCommonMapper that the readers use, and
            // adds no TestAndPresetType mix-in.
            ObjectMapper mapper = JsonUtil.getCommonMapper();
            mapper.addMixInAnnotations(ClassLiteral<Preset>.Value, ClassLiteral<PresetLongMixin>.Value);
            mapper.addMixInAnnotations(ClassLiteral<Product>.Value, ClassLiteral<ProductMixin>.Value);
            return JsonUtil.serializeObjectToPrettyJsonString(mapper, @object);
        }
    }
}
