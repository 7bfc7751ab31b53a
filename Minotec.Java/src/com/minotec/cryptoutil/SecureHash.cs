// Written for the build: com.minotec.cryptoutil is missing from the sources. Members as the licence-key code
// calls them (LicenseKeyUtility, GenericAlgorithmLicenseKey).
namespace com.minotec.cryptoutil
{
	/// <summary>
	/// A one-way hash of text: the digest of the text's UTF-8 bytes, whole or cut to its first bytes.
	/// </summary>
	public interface SecureHash
	{
		byte[] hashToBytes(string text);

		byte[] hashToBytes(string text, int byteCount);
	}
}
