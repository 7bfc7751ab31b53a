// Written for the build: com.minotec.cryptoutil is missing from the sources. SHA-512 as LicenseKeyUtility's
// getSha512Base64Hash names it.
using System.Security.Cryptography;

namespace com.minotec.cryptoutil
{
	/// <summary>
	/// SHA-512 over the UTF-8 bytes of the text: 64 digest bytes, or the first byteCount of them.
	/// </summary>
	public class SecureHashSha512 : java.lang.Object, SecureHash
	{
		public virtual byte[] hashToBytes(string text)
		{
			using (SHA512 sha = SHA512.Create())
			{
				return sha.ComputeHash(java.lang.String.instancehelper_getBytes(text, java.nio.charset.StandardCharsets.UTF_8));
			}
		}

		public virtual byte[] hashToBytes(string text, int byteCount)
		{
			byte[] digest = hashToBytes(text);
			if (byteCount < 0 || byteCount > digest.Length)
			{
				throw new java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("byteCount must be 0..").append(digest.Length).toString());
			}
			byte[] result = new byte[byteCount];
			System.Array.Copy(digest, result, byteCount);
			return result;
		}
	}
}
