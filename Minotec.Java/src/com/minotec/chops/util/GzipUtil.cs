/*
 * Compresses and decompresses whole byte arrays in memory with gzip; ungzipBytes(gzipBytes(x))
 * gives back x.
 */
using java.io;
using java.util.zip;
using com.google.common.io;
namespace com.minotec.chops.util
{
	public class GzipUtil : java.lang.Object
	{
		public static byte[] gzipBytes(byte[] inputBytes)
		{
			ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
			GZIPOutputStream gzipOutputStream = new GZIPOutputStream(byteArrayOutputStream);
			gzipOutputStream.write(inputBytes);
			gzipOutputStream.flush();
			// Closing writes the gzip trailer, so the array must be read only after this step.
			gzipOutputStream.close();
			byteArrayOutputStream.flush();
			byteArrayOutputStream.close();
			return byteArrayOutputStream.toByteArray();
		}
		public static byte[] ungzipBytes(byte[] bytes)
		{
			// Input without a gzip header throws an IOException here.
			GZIPInputStream input = new GZIPInputStream(new ByteArrayInputStream(bytes));
			return ByteStreams.toByteArray(input);
		}
		public GzipUtil()
		{
		}
	}
}
