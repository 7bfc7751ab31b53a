/*
 * Provides one shared LicenseKey that represents an invalid key. Every accessor returns an empty
 * string or zero, and isValid returns false. The private constructor leaves getInstance as the
 * only way to obtain it.
 */
#pragma warning disable 1591


namespace com.minotec.arielle.license.model
{
	public class InvalidLicenseKey : LicenseKey
	{

	  private static readonly InvalidLicenseKey INSTANCE = new InvalidLicenseKey();

	  private InvalidLicenseKey()
	  {
	  }

	  public static LicenseKey getInstance()
	  {
		return INSTANCE;
	  }

	  public virtual string getKeyString()
	  {
		return "";
	  }

	  public virtual string getTypeCode()
	  {
		return "";
	  }

	  public virtual string getProductCode()
	  {
		return "";
	  }

	  public virtual bool isValid()
	  {
		return false;
	  }

	  public virtual string getSha512Base64Hash()
	  {
		return "";
	  }

	  public virtual int getOriginalActivationCount()
	  {
		return 0;
	  }

	  public virtual string getTypeCodeWithoutNumber()
	  {
		return "";
	  }
	}

}
