// Written for the build (not in the decompiled sources): the service configurations that
// util.ChopsServiceConfigFactory picks per environment. The content server addresses of the original are
// not in the sources: these configurations have no CloudFront distribution, so ManifestFetcherServiceImpl
// and ChunkFetcher use the (placeholder) default addresses written in those classes. A caller with its own
// server passes its own ChopsServiceConfig to the engine.
using com.minotec.chops.model;
using com.minotec.chops.types;

namespace com.minotec.chops.service.impl
{
	public abstract class AbstractChopsServiceConfig : java.lang.Object, ChopsServiceConfig
	{
		public virtual ChunkFetcher createChunkFetcher(ChunkHashService chs, ChunkOutputStream cos, int index, Chunk chunk, int timeout, java.util.concurrent.TimeUnit unit)
		{
			return new ChunkFetcher(this, chs, cos, index, chunk, timeout, unit);
		}

		public virtual string getCloudfrontChunksBaseUrl()
		{
			return null;
		}

		public virtual string getCloudfrontManifestsBaseUrl()
		{
			return null;
		}

		/// <summary>Manifests may be served from caches for up to a minute.</summary>
		public virtual long getCacheTtlMs()
		{
			return 60000L;
		}

		public virtual bool getStrictJson()
		{
			return false;
		}

		public virtual string getCloudfrontDistributionId()
		{
			return null;
		}

		public abstract ChopsEnvironment getEnvironment();
	}

	public class ChopsServiceConfigLive : AbstractChopsServiceConfig
	{
		public override ChopsEnvironment getEnvironment()
		{
			return ChopsEnvironment.LIVE;
		}
	}

	/// <summary>Live content with no caching: every manifest request carries a new time stamp.</summary>
	public class ChopsServiceConfigLiveNoCache : AbstractChopsServiceConfig
	{
		public override long getCacheTtlMs()
		{
			return -1L;
		}

		public override ChopsEnvironment getEnvironment()
		{
			return ChopsEnvironment.LIVE_NO_CACHE;
		}
	}

	/// <summary>Test content: JSON is read strictly.</summary>
	public class ChopsServiceConfigTest : AbstractChopsServiceConfig
	{
		public override bool getStrictJson()
		{
			return true;
		}

		public override ChopsEnvironment getEnvironment()
		{
			return ChopsEnvironment.TEST;
		}
	}

	/// <summary>No network: discovery does not fetch (DiscoveryPhase checks the environment).</summary>
	public class ChopsServiceConfigNoNet : AbstractChopsServiceConfig
	{
		public override ChopsEnvironment getEnvironment()
		{
			return ChopsEnvironment.NO_NET;
		}
	}
}
