/*
 * Wraps Jackson ObjectMapper for reading and writing JSON, using two shared mappers that the
 * static constructor builds once. getCommonCommonMapper sets up a base mapper with lenient parsing
 * and text dates, and getCommonMapper adds the model and setting modules on top. One shared mapper
 * sorts map keys on output and the other keeps insertion order. Failures are handled three ways:
 * the string deserialize overloads log and return null, serialize and serializeRetainOrder log and
 * return "{}", and the stream, file, ByteSource and serializeObjectTo* methods wrap the error in a
 * RuntimeException.
 */
using System;
using com.fasterxml.jackson.core;
using com.fasterxml.jackson.core.type;
using com.fasterxml.jackson.databind;
using com.fasterxml.jackson.databind.module;
using com.fasterxml.jackson.datatype.guava;
using com.fasterxml.jackson.datatype.joda;
using com.minotec.arielle.json;
using com.minotec.arielle.model.structure;
using com.google.common.io;
using ikvm.@internal;
using java.io;
using java.lang;
using java.util;
using org.slf4j;
using Array = System.Array;
namespace com.minotec.arielle.util
{
    public partial class JsonUtil : java.lang.Object
    {
        /// <summary>
        /// Assigned in the static constructor before either shared mapper is built.
        /// </summary>
        private static readonly Logger log;

        public const string JSON_FILE_SUFFIX = ".json";

        /// <summary>
        /// Builds a new mapper on every call rather than returning the shared one, with map keys
        /// sorted on output and every model module registered.
        /// </summary>
        public static ObjectMapper getCommonMapper()
        {
            return getCommonMapper(false);
        }

        /// <summary>
        /// Uses the base mapper plus only the ignore-errors module, so DefaultModule and the
        /// SettingTemplate modules that getCommonMapper adds are absent here.
        /// </summary>
        public static ObjectMapper getCommonIgnoreErrorsMapper()
        {
            var objectMapper = getCommonCommonMapper();
            objectMapper.registerModule(ArielleModelModule.IgnoreErrorsModule);
            return objectMapper;
        }

        public static string serializeObjectToPrettyJsonString(ObjectMapper objectMapper, object @object)
        {
            // Reuses the byte version, so the text is exactly what the pretty generator wrote,
            // decoded as UTF-8.
            return System.Text.Encoding.UTF8.GetString(serializeObjectToPrettyJsonBytes(objectMapper, @object));
        }

        /// <summary>
        /// Returns null instead of throwing, so callers must check the result.
        /// </summary>
        public static object deserialize(string sourceString, Class typeReference)
        {
            try
            {
                var result = mapperInstance.readValue(sourceString, typeReference);
                return result;
            }
            catch (IOException e)
            {
                // Logs at most the first 100 characters of the input. A 250-character string logs
                // characters 0 to 99, and a 30-character string logs all of it because of the min.
                JsonUtil.log.error(
                    new StringBuilder().append("deserialize of ").append((object)typeReference)
                        .append("  failed: {}").toString(),
                    (object) java.lang.String.instancehelper_substring(sourceString, 0, java.lang.Math.min(100,
                        java.lang.String.instancehelper_length(sourceString))), (object) e);
                return (object) null;
            }
        }

        /// <summary>
        /// A failure yields "{}", which callers cannot tell apart from a real empty object.
        /// </summary>
        public static string serialize(object sourceObject)
        {
            try
            {
                var result = mapperInstance.writeValueAsString(sourceObject);
                return result;
            }
            catch (IOException e)
            {
                log.error("serialize failed: {}", e);
                return "{}";
            }
        }

        /// <summary>
        /// Opens a stream from the ByteSource and always closes it, following the
        /// try-with-resources pattern. An IOException from opening, reading or closing becomes a
        /// RuntimeException.
        /// </summary>
        public static object deserialize(ObjectMapper mapper, TypeReference typeRef, ByteSource byteSource)
        {
            try
            {
                InputStream inputStream = byteSource.openBufferedStream();
                // Records whether the read failed, so the finally block knows how to treat an
                // exception from close.
                System.Exception primary = null;
                try
                {
                    return mapper.readValue(inputStream, typeRef);
                }
                catch (System.Exception ex)
                {
                    primary = ex;
                    throw;
                }
                finally
                {
                    if (inputStream != null)
                    {
                        // On a successful read, an exception from close propagates normally; an
                        // IOException there is caught and wrapped below.
                        if (primary == null)
                        {
                            inputStream.close();
                        }
                        else
                        {
                            try
                            {
                                inputStream.close();
                            }
                            catch (System.Exception closeException)
                            {
                                // When the read already failed, a close failure is attached as
                                // suppressed so the original read error is the one rethrown.
                                Throwable.instancehelper_addSuppressed(primary, closeException);
                            }
                        }
                    }
                }
            }
            catch (IOException e)
            {
                // The %1.40s format cuts the ByteSource's text to 40 characters. For example, a
                // 70-character description keeps only its first 40 characters before "...".
                string format = new StringBuilder().append("Reading ").append((object) typeRef)
                    .append(java.lang.String.format(" json from %1.40s...", new object[1] {(object) byteSource})).toString();
                throw new RuntimeException(format, e);
            }
        }

        public static ObjectMapper getCommonCommonMapper()
        {
            return getCommonCommonMapper(false);
        }

        /// <summary>
        /// Same open, read and close handling as the TypeReference overload, but the error message
        /// includes the ByteSource's full text.
        /// </summary>
        public static object deserialize(ObjectMapper mapper, Class resultClass, ByteSource byteSource)
        {
            try
            {
                InputStream inputStream = byteSource.openBufferedStream();
                System.Exception primary = null;
                try
                {
                    return mapper.readValue(inputStream, resultClass);
                }
                catch (System.Exception ex)
                {
                    primary = ex;
                    throw;
                }
                finally
                {
                    if (inputStream != null)
                    {
                        if (primary == null)
                        {
                            inputStream.close();
                        }
                        else
                        {
                            try
                            {
                                inputStream.close();
                            }
                            catch (System.Exception closeException)
                            {
                                Throwable.instancehelper_addSuppressed(primary, closeException);
                            }
                        }
                    }
                }
            }
            catch (IOException e)
            {
                string format = new StringBuilder().append("Reading ").append((object) resultClass).append(" json from ")
                    .append((object) byteSource).toString();
                throw new RuntimeException(format, e);
            }
        }

        /// <summary>
        /// Opens nothing itself, so the stream belongs to the caller. Unlike the string overloads,
        /// it throws on failure rather than returning null.
        /// </summary>
        public static object deserializeOrThrow(InputStream stream, Class typeReference)
        {
            try
            {
                var result = mapperInstance.readValue(stream, typeReference);
                return result;
            }
            catch (IOException e)
            {
                string format = new StringBuilder().append("deserialize of ").append((object) typeReference)
                    .append(" failed from ").append((object) stream).toString();
                throw new RuntimeException(format, e);
            }
        }

        /// <summary>
        /// TypeReference variant of the method above, for generic targets such as lists of a type.
        /// </summary>
        public static object deserializeOrThrow(InputStream stream, TypeReference typeReference)
        {
            try
            {
                var result = mapperInstance.readValue(stream, typeReference);
                return result;
            }
            catch (IOException e)
            {
                string format = new StringBuilder().append("deserialize of ").append((object) typeReference)
                    .append(" failed from ").append((object) stream).toString();
                throw new RuntimeException(format, e);
            }
        }

        /// <summary>
        /// Uses the shared key-sorting mapper and inherits its close and wrap behaviour.
        /// </summary>
        public static object deserialize(Class resultClass, ByteSource byteSource)
        {
            return deserialize(mapperInstance, resultClass, byteSource);
        }

        /// <summary>
        /// Unlike the Class overload, this logs the entire source string, not just its first 100
        /// characters.
        /// </summary>
        public static object deserialize(string sourceString, TypeReference typeReference)
        {
            try
            {
                var result = mapperInstance.readValue(sourceString, typeReference);
                return result;
            }
            catch (IOException e)
            {
                JsonUtil.log.error(
                    new StringBuilder().append("deserialize of ").append((object) typeReference)
                        .append(" failed from ").append(sourceString).toString(), e);
                return (object) null;
            }
        }

        /// <summary>
        /// retainOrder only decides whether map entries are sorted by key on output; every other
        /// setting is the same for both values.
        /// </summary>
        private static ObjectMapper getCommonCommonMapper(bool retainOrder)
        {
            var objectMapper = new ObjectMapper();
            objectMapper.registerModule(new GuavaModule());
            objectMapper.registerModule(new JodaModule());
            // Also registers any modules Jackson discovers on the classpath, after the two added
            // explicitly.
            objectMapper.findAndRegisterModules();
            objectMapper.configure(JsonParser.Feature.ALLOW_COMMENTS, true);
            objectMapper.configure(JsonParser.Feature.ALLOW_SINGLE_QUOTES, true);
            objectMapper.configure(JsonParser.Feature.ALLOW_UNQUOTED_FIELD_NAMES, true);
            if (!retainOrder)
            {
                // Sorting makes serialized maps come out the same regardless of insertion order,
                // which keeps output repeatable.
                objectMapper.configure(SerializationFeature.ORDER_MAP_ENTRIES_BY_KEYS, true);
            }
            // Dates are written as text instead of numeric epoch timestamps.
            objectMapper.configure(SerializationFeature.WRITE_DATES_AS_TIMESTAMPS, false);
            return objectMapper;
        }

        private static ObjectMapper getCommonMapper(bool retainOrder)
        {
            // Builds on the base mapper, then adds DefaultModule and the setting template
            // serialization and deserialization modules.
            var objectMapper = getCommonCommonMapper(retainOrder);
            objectMapper.registerModule(ArielleModelModule.DefaultModule);
            objectMapper.registerModule(SettingTemplate.getDeserializationModule());
            objectMapper.registerModule(SettingTemplate.getSerializationModule());
            return objectMapper;
        }

        public static byte[] serializeObjectToPrettyJsonBytes(ObjectMapper objectMapper, object @object)
        {
            // Output is collected in memory, and the bytes are copied out after the generator has
            // written the value.
            var outputStream = new ByteArrayOutputStream();
            var generator = new JacksonPrettyPrintingGenerator(objectMapper, outputStream);
            generator.writeValue(@object);
            return outputStream.toByteArray();
        }

        /// <summary>
        /// Same as serialize except that it uses the mapper that keeps map insertion order.
        /// </summary>
        public static string serializeRetainOrder(object sourceObject)
        {
            try
            {
                var result = orderRetainingMapperInstance.writeValueAsString(sourceObject);
                return result;
            }
            catch (IOException e)
            {
                log.error("serialize failed: {}", e);
                return "{}";
            }
        }

        public static string serializeObjectToPrettyJsonString(object @object)
        {
            return serializeObjectToPrettyJsonString(mapperInstance, @object);
        }

        public static byte[] serializeObjectToPrettyJsonBytes(object @object)
        {
            return serializeObjectToPrettyJsonBytes(mapperInstance, @object);
        }

        /// <summary>
        /// Unlike serialize, this throws a RuntimeException containing the object's text instead of
        /// returning "{}".
        /// </summary>
        public static string serializeObjectToJsonString(object @object)
        {
            try
            {
                var result = mapperInstance.writeValueAsString(@object);
                return result;
            }
            catch (JsonProcessingException e)
            {
                string format = new StringBuilder().append("Failed to generate JSON from ").append(@object).toString();
                throw new RuntimeException(format, e);
            }
        }

        public static byte[] serializeObjectToJsonBytes(object @object)
        {
            try
            {
                ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
                System.Exception primary = null;
                try
                {
                    // The byte array is taken before the finally block closes the buffer, so the
                    // returned value is already set when close runs.
                    mapperInstance.writeValue((OutputStream) byteArrayOutputStream, @object);
                    return byteArrayOutputStream.toByteArray();
                }
                catch (System.Exception ex)
                {
                    primary = ex;
                    throw;
                }
                finally
                {
                    // Same suppression handling as the ByteSource readers: a close error is only
                    // thrown when the write itself succeeded.
                    if (primary == null)
                    {
                        byteArrayOutputStream.close();
                    }
                    else
                    {
                        try
                        {
                            byteArrayOutputStream.close();
                        }
                        catch (System.Exception closeException)
                        {
                            Throwable.instancehelper_addSuppressed(primary, closeException);
                        }
                    }
                }
            }
            catch (IOException e)
            {
                string format = new StringBuilder().append("Failed to generate JSON from ").append(@object).toString();
                throw new RuntimeException(format, e);
            }
        }

        /// <summary>
        /// Uses the shared key-sorting mapper.
        /// </summary>
        public static object deserialize(TypeReference typeRef, ByteSource byteSource)
        {
            return deserialize(mapperInstance, typeRef, byteSource);
        }

        /// <summary>
        /// The error message includes the file's absolute path to locate the bad file.
        /// </summary>
        public static object deserialize(Class clazz, File file)
        {
            try
            {
                var result = mapperInstance.readValue(file, clazz);
                return result;
            }
            catch (IOException e)
            {
                string format = new StringBuilder().append("Reading ").append((object) clazz)
                    .append(" json from ").append(file.getAbsolutePath()).toString();
                throw new RuntimeException(format, e);
            }
        }

        /// <summary>
        /// Compares JSON by content, not by text. Both inputs must be JSON objects, because each is
        /// read as a Map. For example, {"a":1,"b":2} equals { b: 2, a: 1 }, since key order,
        /// whitespace and unquoted names do not matter. However, 1 and 1.0 parse to different
        /// number types and compare unequal. A top-level array fails to parse and throws.
        /// </summary>
        public static bool equals(string jsonA, string jsonB)
        {
            try
            {
                Map map1 = (Map) mapperInstance.readValue(jsonA, ClassLiteral<Map>.Value);
                Map map2 = (Map) mapperInstance.readValue(jsonB, ClassLiteral<Map>.Value);
                return map1.equals(map2);
            }
            catch (IOException e)
            {
                string msg = "Comparing two JSON strings failed: ";
                throw new RuntimeException(msg, e);
            }
        }

        static JsonUtil()
        {
            log = LoggerFactory.getLogger(ClassLiteral<JsonUtil>.Value);
            // false gives the shared mapper that sorts map keys, which all the plain serialize,
            // deserialize and equals methods use.
            mapperInstance = getCommonMapper(false);
            // true gives the second shared mapper, which keeps insertion order; only
            // serializeRetainOrder uses it.
            orderRetainingMapperInstance = getCommonMapper(true);
        }

        /// <summary>
        /// Writes a Joda DateTime as a string formatted by FormatUtil.DateTimeTzFormatter, instead
        /// of a number.
        /// </summary>
        public class OffsetDateTimeSerializer : JsonSerializer
        {
            public virtual void serialize(org.joda.time.DateTime dt, JsonGenerator generator, SerializerProvider serializer)
            {
                generator.writeString(FormatUtil.DateTimeTzFormatter.print(dt));
            }

            /// <summary>
            /// Entry point Jackson calls; it casts the value, so passing anything other than a
            /// DateTime throws a cast exception.
            /// </summary>
            public override void serialize(object obj, JsonGenerator generator, SerializerProvider serializer)
            {
                serialize((org.joda.time.DateTime) obj, generator, serializer);
            }
        }
    }
}
