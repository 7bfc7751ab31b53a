/*
 * Downloads one chunk into a temporary file, retrying on I/O failure. The constructor turns the
 * timeout into milliseconds. call() builds the URL once with makeUrl and then loops over
 * fetchBytes. Each IOException is reported to the shared ChunkOutputStream, and the thread waits
 * longer after each failed attempt. A successful download comes back as a FetchResult that holds
 * the file, the chunk and its position index, so the caller can write chunks in list order. The
 * class implements Callable so an executor can run several fetchers at once.
 */
namespace com.minotec.chops.service.impl
{
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using global::com.minotec.chops.model;
	using global::com.google.common.io;
	using global::java.io;
	using global::java.lang;
	using global::java.net;
	using global::java.util.concurrent;
	using global::org.slf4j;

	[Implements(new string[]{"java.util.concurrent.Callable"})]
	[Signature("Ljava/lang/Object;Ljava/util/concurrent/Callable<Lcom/minotec/chops/service/impl/FetchResult;>;")]
	public class ChunkFetcher : Object, Callable
	{
		
		// Counts all attempts, including the first. call() gives up once attempts reaches 20, so
		// at most 20 downloads are tried per chunk.
		private const int MAX_RETRIES = 20;
		
		// Milliseconds, used as both the connect and the read timeout in fetchBytes.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private long timeout;
		
		private Chunk chunk;
		
		private ChunkOutputStream saver;
		
		private ChopsServiceConfig config;
		
		// Position of this chunk in the caller's full list. It is carried into FetchResult so the
		// result can be written to the right slot.
		private int index;
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger log;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void TriggerStaticInit()
		{
		}
		
		[LineNumberTable(new byte[]{159, 177, 104, 135, 103, 104, 104, 112})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChunkFetcher(ChopsServiceConfig config, ChunkHashService chunkHashService, ChunkOutputStream saver, int index, Chunk chunk, int timeout, TimeUnit timeoutUnit)
		{
			this.config = config;
			this.saver = saver;
			this.chunk = chunk;
			this.index = index;
			// Example: timeout 5 with TimeUnit.SECONDS stores 5000.
			this.timeout = timeoutUnit.toMillis((long)timeout);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{53, 109, 159, 18})]
		internal virtual string makeUrl(Chunk chunk)
		{
			// Without a distribution id the chunk comes from a fixed local base address, otherwise
			// from the configured base URL. Both forms end with the chunk hash followed by .chunk.
			if (config.getCloudfrontDistributionId() == null)
			{
				return String.format("%schunks/%s%s", new object[]{"http://chunks-local.example/chops.php/", chunk.getHash().toString(), ".chunk"});
			}
			return new StringBuilder().append(config.getCloudfrontChunksBaseUrl()).append("/").append(chunk.getHash().toString()).append(".chunk").toString();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{61, 130, 103, 135, 104, 104, 144, 135, 135, 136, 109, 191, 22, 114, 191, 23, 163, 131, 113, 105, 154, 132, 111, byte.MaxValue, 17, 61, 134, 111, byte.MaxValue, 31, 69, 101, 191, 23, 159, 3, 98, 99, 134})]
		[ThrowsAttribute(new string[]{"java.io.IOException"})]
		public static File fetchBytes(string urlString, long timeout, long size)
		{
			InputStream inputStream = null;
			try
			{
				URL url = new URL(urlString);
				URLConnection connection = url.openConnection();
				connection.setConnectTimeout((int)timeout);
				connection.setReadTimeout((int)timeout);
				// The response must be gzip-encoded (checked below) and is copied as received, so
				// the temporary file holds compressed bytes. Its size is therefore compared with
				// the compressed length.
				connection.setRequestProperty("Accept-Encoding", "gzip");
				inputStream = connection.getInputStream();
				string contentType = connection.getContentType();
				string contentEncoding = connection.getContentEncoding();
				// Each failed check throws IOException, which call() treats as a retryable
				// failure.
				if (!contentType.Equals("application/octet-stream"))
				{
					string message = new StringBuilder().append("Wrong content type ").append(contentType).append(" expected application/json in url ").append(urlString).toString();
					throw new IOException(message);
				}
				if (contentEncoding == null || !contentEncoding.Equals("gzip"))
				{
					string message2 = new StringBuilder().append("Wrong encoding type ").append(contentEncoding).append(" expected gzip in url ").append(urlString).toString();
					throw new IOException(message2);
				}
				FileOutputStream fileOutputStream = null;
				File file;
				long copied;
				try
				{
					file = File.createTempFile("chops-tmp-", ".chunk");
					fileOutputStream = new FileOutputStream(file);
					copied = ByteStreams.copy(inputStream, fileOutputStream);
				}
				finally
				{
					// Close errors on the output file are swallowed, so they cannot replace the
					// copy result or an exception thrown by the copy.
					if (fileOutputStream != null)
					{
						try
						{
							fileOutputStream.close();
						}
						catch (IOException)
						{
						}
					}
				}
				// The byte count must equal the chunk's compressed length exactly. A short or long
				// body becomes an IOException and so another attempt.
				if (copied != size)
				{
					string message3 = new StringBuilder().append("Wrong data size ").append(copied).append(" expected ").append(size).toString();
					throw new IOException(message3);
				}
				inputStream.close();
				return file;
			}
			catch (Exception)
			{
				// On any failure the input stream is closed to release the connection, then the
				// same exception is rethrown.
				if (inputStream != null)
				{
					inputStream.close();
				}
				throw;
			}
		}
		
		[LineNumberTable(new byte[]
		{
			159, 189, 130, 237, 70, 121, 127, 30, 130, 109,
			100, 101, 159, 18, 202, 229, 61, 98, 127, 2
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[]
		{
			"java.lang.Exception"
		})]
		public virtual FetchResult call()
		{
			int attempts = 0;
			// The URL is built once and reused for every attempt.
			string urlString = makeUrl(chunk);
			while (true)
			{
				try
				{
					File file = fetchBytes(urlString, timeout, chunk.getCompressedLength());
					return new FetchResult(file, index, chunk);
				}
				catch (IOException ex)
				{
					// Every failed attempt is reported to the saver, even when a later attempt
					// succeeds.
					saver.registerFetchFailure(ex);
					attempts++;
					if (attempts >= MAX_RETRIES)
					{
						string message = new StringBuilder().append("Failed to fetch chunk ").append(chunk.getHash()).toString();
						throw new ChopsDataFetchingError(message, ex);
					}
					// Linear backoff: 100 ms after the first failure, 200 ms after the second, up
					// to 1900 ms after the 19th. The 20th failure throws instead of sleeping.
					Thread.sleep((long)(100 * attempts));
				}
				catch (Error error)
				{
					// Java Errors are logged with the chunk's uncompressed length and rethrown
					// without retry. Other non-IO exceptions leave call() directly.
					Logger logger = ChunkFetcher.log;
					logger.error("failed to fetch {} bytes data", Integer.valueOf(chunk.getLength()), error);
					throw;
				}
			}
		}
		
		[LineNumberTable(32)]
		static ChunkFetcher()
		{
			log = LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<ChunkFetcherServiceImpl>.Value);
		}

		// Routes the interface's untyped call to the typed one, so an executor gets the same
		// FetchResult.
		[HideFromJava]
		object Callable.call()
		{
			return this.call();
		}
	}
}
