/*
 * Service configuration: base URLs for chunks and manifests, a distribution id, a cache TTL in
 * milliseconds, a strict JSON flag and the ChopsEnvironment. It also provides a factory that
 * builds a ChunkFetcher from a hash service, an output stream, a Chunk, two ints and a TimeUnit.
 */
#pragma warning disable 1591

namespace com.minotec.chops.service
{
	public interface ChopsServiceConfig
	{
		global::com.minotec.chops.service.impl.ChunkFetcher createChunkFetcher(global::com.minotec.chops.service.ChunkHashService chs, global::com.minotec.chops.service.ChunkOutputStream cos, int i1, global::com.minotec.chops.model.Chunk c, int i2, global::java.util.concurrent.TimeUnit tu);
		string getCloudfrontChunksBaseUrl();
		string getCloudfrontManifestsBaseUrl();
		long getCacheTtlMs();
		bool getStrictJson();
		string getCloudfrontDistributionId();
		global::com.minotec.chops.types.ChopsEnvironment getEnvironment();
	}
}
