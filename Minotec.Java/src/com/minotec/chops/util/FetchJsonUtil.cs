/*
 * Downloads a URL and returns its body decompressed, and requires the server to send gzip-encoded
 * application/json; a 403 response is treated as absent data and gives null, and other I/O
 * failures come back as RuntimeException.
 */
using java.io;
using java.lang;
using java.net;
using java.util.concurrent;
using java.util.zip;
using com.google.common.io;
using ikvm.@internal;
using org.slf4j;
namespace com.minotec.chops.util
{
	public class FetchJsonUtil : java.lang.Object
	{
		public static byte[] fetchJsonBytes(string urlString, int timeout, TimeUnit unit)
		{
			GZIPInputStream gzipInputStream = null;
			InputStream inputStream = null;
			try
			{
				URL url = new URL(urlString);
				URLConnection connection = url.openConnection();
				// The same limit applies separately to connecting and to each read; for example,
				// 30 SECONDS becomes 30000 ms.
				connection.setConnectTimeout((int)unit.toMillis((long)timeout));
				connection.setReadTimeout((int)unit.toMillis((long)timeout));
				connection.setRequestProperty("Accept-Encoding", "gzip");
				inputStream = connection.getInputStream();
				// Creating the GZIPInputStream reads the gzip header, so a body that is not gzip
				// fails here with an IOException, before the header checks run.
				gzipInputStream = new GZIPInputStream(inputStream);
				string contentType = connection.getContentType();
				string contentEncoding = connection.getContentEncoding();
				// This is an exact string match, so a content type with parameters such as a
				// charset is rejected.
				if (!String.instancehelper_equals(contentType, "application/json"))
				{
					throw new IllegalStateException(new StringBuilder().append("Wrong content type ").append(contentType).append(" expected application/json in url ").append(urlString).toString());
				}
				if (!String.instancehelper_equals(contentEncoding, "gzip"))
				{
					throw new IllegalStateException(new StringBuilder().append("Wrong encoding type ").append(contentEncoding).append(" expected gzip encoding in url ").append(urlString).toString());
				}
				return ByteStreams.toByteArray(gzipInputStream);
			}
			catch (IOException ex)
			{
				string message = ex.getMessage();
				// Only 403 counts as missing data, and it is recognized by text in the exception
				// message.
				if (message.Contains("Server returned HTTP response code: 403"))
				{
					FetchJsonUtil.log.trace(new StringBuilder().append("Gzipped JSON data not found in the cloud: ").append(urlString).toString());
					return null;
				}
				throw new RuntimeException(ex);
			}
			finally
			{
				// Both streams are closed, and a failure to close also becomes a RuntimeException.
				if (inputStream != null)
				{
					try
					{
						inputStream.close();
					}
					catch (IOException ex)
					{
						throw new RuntimeException(ex);
					}
				}
				if (gzipInputStream != null)
				{
					try
					{
						gzipInputStream.close();
					}
					catch (IOException ex)
					{
						throw new RuntimeException(ex);
					}
				}
			}
		}
		public FetchJsonUtil()
		{
		}
		static FetchJsonUtil()
		{
			FetchJsonUtil.log = LoggerFactory.getLogger(ClassLiteral<FetchJsonUtil>.Value);
		}
		private static Logger log;
	}
}
