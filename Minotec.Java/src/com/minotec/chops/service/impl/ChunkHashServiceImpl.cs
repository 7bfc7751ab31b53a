/*
 * Computes SHA-256 hashes of chunk data from a whole byte array, the start of an array, or a file,
 * and wraps each digest in a ChunkHash. Each call creates a fresh MessageDigest, so no digest
 * state carries over between calls. Checked exceptions from the algorithm lookup, from opening the
 * file or from reading are rethrown as RuntimeException.
 */
namespace com.minotec.chops.service.impl
{
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using global::com.minotec.chops.model;
	using global::com.minotec.chops.service;
	using global::com.minotec.chops.values;
	using global::java.io;
	using global::java.lang;
	using global::java.security;

	
	[Implements(new string[]{"com.minotec.chops.service.ChunkHashService"})]
	public class ChunkHashServiceImpl : Object, ChunkHashService
	{
		
		[LineNumberTable(11)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChunkHashServiceImpl()
		{
		}
		
		[LineNumberTable(new byte[]
		{
			18, 127, 1, 97
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private MessageDigest createDigestObject()
		{
			try
			{
				// Every Java platform must provide SHA-256, so the catch is not expected to run.
				return MessageDigest.getInstance("SHA-256");
			}
			catch (NoSuchAlgorithmException ex)
			{
				throw new RuntimeException(ex);
			}
		}
		
		[LineNumberTable(new byte[]
		{
			159, 186, 135, 171, 108, 219, 2, 98, 173
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ChunkHash getHash(InputStream inputStream)
		{
			MessageDigest messageDigest = this.createDigestObject();
			// The stream is read in 16 KB blocks. Only the bytes actually read in each pass go
			// into the digest, so a short final read is hashed correctly. An empty stream yields
			// the hash of no input.
			byte[] buffer = new byte[16384];
			try
			{
				int read;
				while ((read = inputStream.read(buffer)) != -1)
				{
					messageDigest.update(buffer, 0, read);
				}
			}
			catch (IOException ex)
			{
				throw new RuntimeException(ex);
			}
			return new ChunkHash(messageDigest);
		}
		
		[LineNumberTable(new byte[]
		{
			159, 163, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ChunkHash getHash(byte[] input)
		{
			MessageDigest messageDigest = this.createDigestObject();
			messageDigest.update(input);
			return new ChunkHash(messageDigest);
		}
		
		[LineNumberTable(new byte[]
		{
			159, 170, 130, 103, 213, 99, 184, 2, 98, 243,
			61, 99, 186, 2, 98, 243, 58, 98, 141, 99,
			186, 2, 98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ChunkHash getHash(File file)
		{
			FileInputStream fileInputStream = null;
			try
			{
				fileInputStream = new FileInputStream(file);
				return this.getHash(fileInputStream);
			}
			catch (FileNotFoundException ex)
			{
				throw new RuntimeException(ex);
			}
			finally
			{
				// The file is closed whether hashing succeeded or not. A failed close becomes a
				// RuntimeException.
				if (fileInputStream != null)
				{
					try
					{
						fileInputStream.close();
					}
					catch (IOException ex)
					{
						throw new RuntimeException(ex);
					}
				}
			}
		}
		
		[LineNumberTable(new byte[]
		{
			11, 103, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ChunkHash getHash(byte[] input, int length)
		{
			MessageDigest messageDigest = this.createDigestObject();
			// Only the first length bytes are hashed. If length is larger than the array, update
			// throws.
			messageDigest.update(input, 0, length);
			return new ChunkHash(messageDigest);
		}
	}
}
