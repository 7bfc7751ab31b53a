/*
 * Turns a key string and a secret into a ParsedLicenseKey. GenericAlgorithmLicenseKey.valueOf
 * parses the string with the secret. When the result is valid, its product and type codes are
 * mapped through two static lookup tables into Product and LicenseType values, and these are
 * combined with the key string and its SHA-512 Base64 hash. A key that parses but is not valid
 * returns null, and so does one whose parsing throws IllegalArgumentException, so callers must
 * check for null.
 */
using System;
using com.minotec.arielle.model.types;
using com.minotec.arielle.license;
using com.minotec.arielle.license.model;
using com.minotec.arielle.license.model.genericalgorithm;

#pragma warning disable 1591

namespace com.minotec.arielle.license
{
	using Logger = org.slf4j.Logger;
	using LoggerFactory = org.slf4j.LoggerFactory;

	using ImmutableMap = com.google.common.collect.ImmutableMap;

	public class LicenseKeyServiceImpl : LicenseKeyService
	{

	  private static readonly Logger logger = LoggerFactory.getLogger(typeof(LicenseKeyServiceImpl));
	  /// <summary>
	  /// Maps product codes from a key to Product values; codes not present here end up as
	  /// UnknownProduct in parseProduct.
	  /// </summary>
	  private static readonly ImmutableMap productIdentifiers;
	  /// <summary>
	  /// Maps type codes to LicenseType values; any other code, for example "ABC", ends up as
	  /// BasicLicense in parseLicenseType.
	  /// </summary>
	  private static readonly ImmutableMap licenseTypeIdentifiers;

	  static LicenseKeyServiceImpl()
	  {
		  productIdentifiers = (new ImmutableMap.Builder()).put("3DA", Product.DmAndroidProduct).put("PCMA", Product.PcmAndroidProduct).put("VRMA", Product.VrmAndroidProduct).build();
		  licenseTypeIdentifiers = (new ImmutableMap.Builder()).put("DEV", LicenseType.DevLicense).put("PRO", LicenseType.ProLicense).build();
	  }

	  public virtual bool isValidKey(string key)
	  {
		throw new java.lang.RuntimeException("LicenseKeyServiceImpl.isValidKey() not yet implemented");
	  }

	  public virtual ParsedLicenseKey getLicenseKey(string key, string secret)
	  {

		return parseKey(key, secret);
	  }

	  /// <summary>
	  /// Only IllegalArgumentException is caught here, so any other exception thrown by valueOf
	  /// reaches the caller.
	  /// </summary>
	  private ParsedLicenseKey parseKey(string @string, string secret)
	  {

		ParsedLicenseKey key = null;

		try
		{
		  GenericAlgorithmLicenseKey entity = GenericAlgorithmLicenseKey.valueOf(@string, secret);
		  if (!entity.isValid())
		  {
			logger.error("License key is not valid");
		  }
		  else
		  {

			key = new ParsedLicenseKey(parseProduct(entity.getProductCode()), parseLicenseType(entity.getTypeCode()), entity.getKeyString(), entity.getSha512Base64Hash());
			logger.debug("Parsed licensekey");
		  }
		}
		catch (java.lang.IllegalArgumentException)
		{
		  key = null;

		  // A null or empty input, such as the "" that restoreKey returns without a file handler,
		  // still yields null but is not logged as an error.
		  if (@string != null && !@string.Equals(""))
		  {
			logger.error("Failed parsing license key");
		  }
		}

		return key;
	  }

	  private Product parseProduct(string productIdentifier)
	  {
		Product product = Product.UnknownProduct;
		if (productIdentifiers.containsKey(productIdentifier))
		{
		  product = (Product) productIdentifiers.get(productIdentifier);
		}

		return product;
	  }

	  private LicenseType parseLicenseType(string licenseTypeIdentifier)
	  {
		LicenseType licenseType = LicenseType.BasicLicense;
		if (licenseTypeIdentifiers.containsKey(licenseTypeIdentifier))
		{
		  licenseType = (LicenseType) licenseTypeIdentifiers.get(licenseTypeIdentifier);
		}

		return licenseType;
	  }

	  public virtual string getPlainKey(string hashedKey)
	  {
		throw new java.lang.RuntimeException("LicenseKeyServiceImpl.getPlainKey() not yet implemented");
	  }

	}

}
