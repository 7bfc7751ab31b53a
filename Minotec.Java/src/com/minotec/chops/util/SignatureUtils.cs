/*
 * Decodes RSA keys and makes or checks SHA256withRSA signatures over streamed data. Public keys
 * come from X.509 bytes and private keys from PKCS#8 bytes, given either as a ByteSource or as a
 * file that must exist. Both verify overloads funnel into the stream version, which hashes the
 * data in chunks, reports progress and then checks the signature. A static initializer first tries
 * to register an extra provider and creates the shared logger.
 */
using System;
using com.google.common.io;
using ikvm.@internal;
using java.io;
using java.security;
using java.security.spec;
using org.slf4j;
using Class = java.lang.Class;
using ClassNotFoundException = java.lang.ClassNotFoundException;
using Exception = java.lang.Exception;
using IllegalAccessException = java.lang.IllegalAccessException;
using InstantiationException = java.lang.InstantiationException;
using InterruptedException = java.lang.InterruptedException;
using ProgressModel = com.minotec.chops.progress.UpdateProgressModel;
using Provider = java.security.Provider;
using RuntimeException = java.lang.RuntimeException;
using Security = java.security.Security;
using String = System.String;
namespace com.minotec.chops.util
{
	
	public class SignatureUtils : java.lang.Object
	{
		public SignatureUtils()
		{
		}
		
		public const String ALGORITHM = "SHA256withRSA";
		
		private static readonly Logger log;
		
		/// <summary>
		/// verify reads the data in chunks of 64 * 1024 = 65536 bytes.
		/// </summary>
		private const int READ_BLOCK_SIZE_KB = 64;
		
		/// <summary>
		/// Decoding failures are logged and rethrown as an unchecked RuntimeException, never
		/// returned as null.
		/// </summary>
		public static PublicKey getPublicKey(ByteSource keyBytes)
		{
			try
			{
				X509EncodedKeySpec spec = new X509EncodedKeySpec(keyBytes.read());
				KeyFactory kf = KeyFactory.getInstance("RSA");
				return kf.generatePublic(spec);
			}
			catch (Exception e)
			{
				log.warn("failed to create public key from stream", e);
				throw new RuntimeException(e);
			}
		}
		
		/// <summary>
		/// Interruption, I/O, signature and key errors give false, while other exceptions
		/// propagate. progressModel may be null.
		/// </summary>
		public static bool verify(PublicKey key, InputStream dataStream, InputStream signatureStream, ProgressModel progressModel)
		{
			try
			{
				log.debug("Verifying signature");
				Signature algorithm = getAlgorithm();
				algorithm.initVerify(key);
				var size = 0;
				var dataReadTime = 0L;
				var dataUpdateTime = 0L;
				var start = java.lang.System.nanoTime();
				var tempArray = new byte[READ_BLOCK_SIZE_KB * 1024];
				int count;
				while ((count = dataStream.read(tempArray)) != -1)
				{
					// Lets a long check be cancelled between chunks; the exception is caught below
					// and yields false.
					if (java.lang.Thread.currentThread().isInterrupted())
					{
						var str = "Thread death";
						throw new InterruptedException(str);
					}
					dataReadTime = dataReadTime + (java.lang.System.nanoTime() - start);
					start = java.lang.System.nanoTime();
					algorithm.update(tempArray, 0, count);
					if (progressModel != null)
					{
						progressModel.onProcessedBytes(count);
					}
					dataUpdateTime = dataUpdateTime + (java.lang.System.nanoTime() - start);
					start = java.lang.System.nanoTime();
					// Example: a 150000-byte stream read in full blocks gives chunks of 65536,
					// 65536 and 18928, so size ends at 150000 after three progress calls.
					size += count;
				}
				
				double num1 = dataReadTime / 1e9;
				double num2 = dataUpdateTime / 1e9;
				// Rates are bytes / 1024 / seconds, so KB/s truncated to int. Read and update
				// times are tracked separately because start is reset after each phase.
				log.trace("Signature verification based on hash of {} bytes. Speed: read: {} update: {} KB/s", new object[] { java.lang.Integer.valueOf(size), java.lang.Integer.valueOf((int)(size / 1024d / num1)), java.lang.Integer.valueOf((int)(size / 1024d / num2)) });
				byte[] signature = ByteStreams.toByteArray(signatureStream);
				log.debug("Hash computed, signature read, checking");
				bool flag = algorithm.verify(signature);
				return flag;
			}
			catch (Exception e) when (e is InterruptedException || e is IOException || e is SignatureException || e is InvalidKeyException)
			{
				log.warn("Signature check failed", e);
				return false;
			}
		}
		
		public static PrivateKey getPrivateKeyFromFile(String resource)
		{
			return getPrivateKeyFromFile(new File(resource));
		}
		
		public static PrivateKey getPrivateKeyFromFile(File resource)
		{
			if (!resource.exists())
			{
				log.warn("private key file {} does not exist, unable to operate", resource.getAbsolutePath());
				String str = "Private key file missing " + resource.getAbsolutePath();
				throw new RuntimeException(str);
			}
			return getPrivateKey(Files.asByteSource(resource));
		}
		
		public static PrivateKey getPrivateKey(ByteSource privateKeySource)
		{
			try
			{
				PKCS8EncodedKeySpec spec = new PKCS8EncodedKeySpec(privateKeySource.read());
				KeyFactory kf = KeyFactory.getInstance("RSA");
				return kf.generatePrivate(spec);
			}
			catch (Exception e)
			{
				log.warn("failed to create private key from " + privateKeySource, e);
				throw new RuntimeException(e);
			}
		}
		
		public static PublicKey getPublicKeyFromFile(String resource)
		{
			return getPublicKeyFromFile(new File(resource));
		}
		
		public static PublicKey getPublicKeyFromFile(File resource)
		{
			if (!resource.exists())
			{
				log.warn("public key file {} does not exist, unable to operate", resource.getAbsolutePath());
				String str = "Public key file missing " + resource.getAbsolutePath();
				throw new RuntimeException(str);
			}
			return getPublicKey(Files.asByteSource(resource));
		}

		/// <summary>
		/// The streams close in reverse order of opening, even if verification throws. An
		/// IOException while opening or closing is rethrown wrapped rather than turned into false.
		/// </summary>
		public static bool verify(PublicKey key, ByteSource dataStream, ByteSource signatureStream)
		{
			try
			{
				InputStream data = dataStream.openStream();
				try
				{
					InputStream signature = signatureStream.openStream();
					try
					{
						return verify(key, data, signature, null);
					}
					finally
					{
						signature.close();
					}
				}
				finally
				{
					data.close();
				}
			}
			catch (IOException e)
			{
				throw new RuntimeException(e);
			}
		}
		
		public static byte[] sign(PrivateKey key, ByteSource data)
		{
			try
			{
				Signature algorithm = Signature.getInstance(ALGORITHM);
				algorithm.initSign(key);
				// Guava's ByteSource.read passes the bytes to a SignatureUpdater built around the
				// initialized signature.
				data.read(new SignatureUpdater(algorithm));
				log.debug("signature based on hash of {} bytes", java.lang.Long.valueOf(data.size()));
				return algorithm.sign();
			}
			catch (Exception e)
			{
				log.warn("failed to create sign data stream", e);
				throw new RuntimeException(e);
			}
		}
		
		/// <summary>
		/// A missing algorithm becomes a RuntimeException, which verify does not catch, so it is
		/// not reported as a failed check.
		/// </summary>
		private static Signature getAlgorithm()
		{
			try
			{
				return Signature.getInstance(ALGORITHM);
			}
			catch (NoSuchAlgorithmException)
			{
			}
			try
			{
				return Signature.getInstance(ALGORITHM);
			}
			catch (NoSuchAlgorithmException e)
			{
				throw new RuntimeException("no algorithm found for SHA256withRSA", e);
			}
		}
		
		/// <summary>
		/// The provider is loaded by name so this class still loads when that library is absent.
		/// Those load errors are ignored and the default providers stay in use. Position 1 makes it
		/// the first provider consulted by getInstance.
		/// </summary>
		static SignatureUtils()
		{
			try
			{
				Class clazz = Class.forName("org.spongycastle.jce.provider.BouncyCastleProvider");
				Security.insertProviderAt((Provider)clazz.newInstance(), 1);
			}
			catch (ClassNotFoundException)
			{
			}
			catch (InstantiationException)
			{
			}
			catch (IllegalAccessException)
			{
			}
			// log is assigned only after provider setup, so that block must not log.
			log = LoggerFactory.getLogger(ClassLiteral< SignatureUtils >.Value);
		}
	}
}
