// Written for the build (not in the decompiled sources): from service.impl.ChunkFetcherServiceImpl.
namespace com.minotec.chops.service
{
	public interface ChunkFetcherService
	{
		/// <summary>Downloads the chunks and hands them to the stream in order.</summary>
		void fetchChunkStream(ChunkOutputStream saver, global::java.util.Collection chunks);
	}
}
