// Written for the build (not in the decompiled sources): the receiver of downloaded chunks, from its
// implementations (service.impl.InMemoryChunkOutputStream, engine.impl chunk observers) and callers
// (ChunkFetcherServiceImpl, ChunkFetcher).
namespace com.minotec.chops.service
{
	public interface ChunkOutputStream
	{
		/// <summary>
		/// Takes one downloaded chunk: its bytes, the bytes downloaded for it, its hash, its index among count
		/// chunks and the current download speed. Returns false to stop the download.
		/// </summary>
		bool write(byte[] data, int downloadedBytes, global::com.minotec.chops.values.ChunkHash hash, int index, int count, double bytesPerSecond);

		void registerHashFailure();

		void registerFetchFailure(global::java.io.IOException e);

		void registerLengthFailure();

		void registerInterrupt(global::java.lang.InterruptedException e);
	}
}
