// Written for the build (not in the decompiled sources): reads and writes the content manifests as JSON,
// from its callers (ChopsEngineImpl, ManifestFetcherServiceImpl, FileSystemUpdateStateService) and its
// switch map ManifestKeyOrdinalMap (enclosed in JsonService in the Java original). Manifests are read with
// Jackson; chunk entries of content manifests are read as DisembodiedChunk (a chunk known by hash and
// lengths only), as ManifestUtil.convertToDisembodiedChunks expects of downloaded manifests.
using com.fasterxml.jackson.databind;
using com.fasterxml.jackson.databind.module;
using com.minotec.chops.model;
using com.minotec.chops.types;
using ikvm.@internal;

namespace com.minotec.chops.service
{
	public class JsonService : java.lang.Object
	{
		private readonly ObjectMapper mapper;

		public JsonService(ChopsServiceConfig config)
		{
			mapper = new ObjectMapper();
			SimpleModule module = new SimpleModule();
			module.addDeserializer(ClassLiteral<Chunk>.Value, new ChunkAsDisembodied());
			mapper.registerModule(module);
			// Strict reading fails on properties the model does not know (Jackson's FAIL_ON_UNKNOWN_PROPERTIES).
			mapper.configure(DeserializationFeature.FAIL_ON_UNKNOWN_PROPERTIES, config != null && config.getStrictJson());
		}

		private object read(byte[] bytes, java.lang.Class type)
		{
			try
			{
				return mapper.readValue(bytes, type);
			}
			catch (java.io.IOException e)
			{
				throw new ChopsDataFetchingError("Could not read " + type.getSimpleName() + " JSON", e);
			}
		}

		public virtual ChopsProductManifest deserializeChopsProductManifest(byte[] bytes)
		{
			return (ChopsProductManifest)read(bytes, ClassLiteral<ChopsProductManifest>.Value);
		}

		public virtual ChopsDlcManifest deserializeChopsDlcManifest(byte[] bytes)
		{
			return (ChopsDlcManifest)read(bytes, ClassLiteral<ChopsDlcManifest>.Value);
		}

		public virtual ChopsVersions deserializeChopsVersions(byte[] bytes)
		{
			return (ChopsVersions)read(bytes, ClassLiteral<ChopsVersions>.Value);
		}

		/// <summary>Reads a manifest of the given key type; an unknown key type is refused.</summary>
		public virtual ChopsManifest deserializeChopsManifest(ChopsManifestKeyType type, byte[] bytes)
		{
			switch (ManifestKeyOrdinalMap.KeyTypeOrdinals[type.ordinal()])
			{
				case 1:
					return deserializeChopsDlcManifest(bytes);
				case 2:
					return deserializeChopsVersions(bytes);
				case 3:
					return deserializeChopsProductManifest(bytes);
				default:
					throw new java.lang.IllegalArgumentException("Unknown manifest key type " + type);
			}
		}

		/// <summary>The manifest as UTF-8 JSON.</summary>
		public virtual byte[] serialize(object manifest)
		{
			try
			{
				return mapper.writeValueAsBytes(manifest);
			}
			catch (java.io.IOException e)
			{
				throw new java.lang.RuntimeException(e);
			}
		}

		/// <summary>Chunk entries are read as DisembodiedChunk.</summary>
		private sealed class ChunkAsDisembodied : JsonDeserializer
		{
			public object deserialize(com.fasterxml.jackson.core.JsonParser parser, DeserializationContext context)
			{
				return parser.readValueAs(ClassLiteral<DisembodiedChunk>.Value);
			}
		}
	}
}
