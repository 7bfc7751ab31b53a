/*
 * Downloads a list of chunks in batches of five on a fixed thread pool and hands their data to a
 * ChunkOutputStream in list order. For each batch, fetchChunkStream builds one ChunkFetcher per
 * chunk through createFetcher and waits for all of them with invokeAll. It then reads each
 * downloaded file into memory and passes it to the saver with its index, the total chunk count and
 * the batch's measured throughput. The saver is shared with every fetcher, and each fetcher
 * reports its own failures to it. The pool exists only for one call.
 */
namespace com.minotec.chops.service.impl
{
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using global::com.minotec.chops.model;
	using global::com.minotec.chops.service;
	using global::com.google.common.io;
	using global::java.io;
	using global::java.lang;
	using global::java.util;
	using global::java.util.concurrent;
	using global::org.slf4j;

	
	[Implements(new string[]{"com.minotec.chops.service.ChunkFetcherService"})]
	public class ChunkFetcherServiceImpl : Object, ChunkFetcherService
	{
		
		// Both the batch size and the thread count: batch n covers indices 5n to 5n+4.
		private const int PARALLEL_FETCH_COUNT = 5;
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger logger;
		
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ChunkHashService chunkHashService;
		
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private long timeout;
		
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ChopsServiceConfig config;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void TriggerStaticInit()
		{
		}
		
		[LineNumberTable(new byte[]
		{
			53, 108, 112
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[]
		{
			"java.lang.InterruptedException"
		})]
		private void checkInterrupted()
		{
			// isInterrupted leaves the flag set, so later checks in the same call also see it.
			if (Thread.currentThread().isInterrupted())
			{
				string message = "Thread death";
				throw new InterruptedException(message);
			}
		}
		
		[LineNumberTable(108)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual ChunkFetcher createFetcher(ChunkOutputStream saver, int j, Chunk chunk)
		{
			ChunkFetcher.TriggerStaticInit();
			// The stored millisecond timeout is passed with TimeUnit.MILLISECONDS, so the fetcher
			// keeps it unchanged.
			return new ChunkFetcher(config, chunkHashService, saver, j, chunk, (int)timeout, TimeUnit.MILLISECONDS);
		}
		
		[LineNumberTable(new byte[]
		{
			159, 174, 104, 103, 103, 111
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChunkFetcherServiceImpl(ChopsServiceConfig config, ChunkHashService chunkHashService, int timeout, TimeUnit timeoutUnit)
		{
			this.chunkHashService = chunkHashService;
			this.config = config;
			this.timeout = timeoutUnit.toMillis((long)timeout);
		}
		
		[LineNumberTable(new byte[]
		{
			159, 183, 103, 135, 230, 117, 246, 12, 102, 134,
			99, 99, 113, 103, 106, 111, 108, 243, 61, 232,
			71, 106, 135, 127, 1, 102, 111, 130, 103, 102,
			107, 102, 112, 169, 127, 4, 102, 105, 105, 103,
			105, 121, 39, 167, 130, byte.MaxValue, 3, 72, 166, 251,
			55, 98, 104, 232, 71, 236, 58, 130, 214, 234,
			11, 232, 117, 77, 103, 130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[]
		{
			"java.lang.InterruptedException"
		})]
		[Signature("(Lcom/minotec/chops/service/ChunkOutputStream;Ljava/util/Collection<+Lcom/f" +
			"uturemark/chops/model/Chunk;>;)V")]
		public virtual void fetchChunkStream(ChunkOutputStream saver, Collection chunksColl)
		{
			// Copied into a list so chunks can be taken by index.
			ArrayList chunks = new ArrayList(chunksColl);
			ExecutorService executorService = Executors.newFixedThreadPool(PARALLEL_FETCH_COUNT);
			try
			{
				// Example: 12 chunks give batches 0-4, 5-9 and 10-11. The last batch is shortened
				// by the Math.min on end.
				for (int start = 0; start < chunksColl.size(); start += PARALLEL_FETCH_COUNT)
				{
					checkInterrupted();
					long startTime = System.currentTimeMillis();
					int totalBytes = 0;
					int end = Math.min(chunksColl.size(), start + PARALLEL_FETCH_COUNT);
					ArrayList fetchers = new ArrayList();
					for (int j = start; j < end; j++)
					{
						Chunk chunk = (Chunk)chunks.get(j);
						totalBytes += chunk.getCompressedLength();
						((List)fetchers).add(createFetcher(saver, j, chunk));
					}
					try
					{
						// invokeAll blocks until every fetcher in the batch has finished or
						// thrown. It returns futures in fetcher order, so results stay in index
						// order.
						List futures = executorService.invokeAll(fetchers);
						ArrayList results = new ArrayList();
						Iterator iterator = futures.iterator();
						while (iterator.hasNext())
						{
							Future future = (Future)iterator.next();
							// future.get rethrows a fetcher's failure wrapped in an
							// ExecutionException. That is caught below, and none of this batch's
							// chunks are written.
							checkInterrupted();
							((List)results).add(future.get());
						}
						long endTime = System.currentTimeMillis();
						long elapsed = endTime - startTime;
						// Throughput covers the whole batch, from fetcher creation until every
						// download returned. It stays NaN when no full millisecond elapsed.
						// Example: 500000 bytes in 250 ms gives 2000000 bytes per second.
						double bytesPerSecond = double.NaN;
						if (elapsed > 0L)
						{
							double seconds = elapsed / 1000.0;
							bytesPerSecond = totalBytes / seconds;
						}
						Iterator resultIterator = ((List)results).iterator();
						while (resultIterator.hasNext())
						{
							FetchResult fetchResult = (FetchResult)resultIterator.next();
							checkInterrupted();
							InputStream byteStream = fetchResult.getByteStream();
							// The whole chunk is read into memory, and its stream is closed before
							// the data is written.
							byte[] byteArray = ByteStreams.toByteArray(byteStream);
							byteStream.close();
							Chunk fetchedChunk = fetchResult.getChunk();
							// A false return from the saver stops the whole download. The method
							// returns, and the finally block shuts the pool down.
							if (!saver.write(byteArray, fetchedChunk.getCompressedLength(), fetchedChunk.getHash(), fetchResult.getIndex(), chunks.size(), bytesPerSecond))
							{
								return;
							}
						}
					}
					catch (InterruptedException ex)
					{
						// An interrupt is reported to the saver and then rethrown, ending the
						// method.
						saver.registerInterrupt(ex);
						throw;
					}
					catch (Exception ex)
					{
						// Any other failure, including a fetcher that used up its attempts, is
						// reported as an IOException. The loop then goes on with the next batch.
						saver.registerFetchFailure(new IOException("failed to fetch result", ex));
					}
				}
			}
			finally
			{
				// Runs on every exit: normal end, early return or exception.
				executorService.shutdownNow();
			}
		}
		
		[LineNumberTable(27)]
		static ChunkFetcherServiceImpl()
		{
			logger = LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<ChunkFetcherServiceImpl>.Value);
		}
	}
}
