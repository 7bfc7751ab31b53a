/*
 * Holds the current LicenseInfo for one product and decides which license applies. A key string is
 * either restored through the key file handler or passed to registerLicenseKey. It is parsed with
 * the product's secret and matched against license data that is loaded once per instance. It is
 * then checked against the current date and wrapped with a watermark taken from its hashed key.
 * When no key parses or the checks fail, a basic LicenseInfoImpl for the product is used.
 * registerLicenseKey replaces the cached licenseInfo, notifies the listeners and then stores the
 * key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using com.minotec.arielle.model.types;
using com.minotec.arielle.license;
using com.minotec.arielle.license.model;


namespace com.minotec.arielle.license
{
	using Logger = org.slf4j.Logger;
	using LoggerFactory = org.slf4j.LoggerFactory;

	using ImmutableMap = com.google.common.collect.ImmutableMap;
	using ImmutableList = com.google.common.collect.ImmutableList;

	public class LicenseManagerImpl : LicenseManager
	{
	  // Written for the build: callers invoke this to make sure the class is initialised before use;
	  // the method itself is missing from the sources.
	  public static void RunStaticInitManager()
	  {
	  }


	  private static readonly Logger logger = LoggerFactory.getLogger(typeof(LicenseManagerImpl));
	  private const string DEVELOPMENT_VERSION_STR = "Internal test version";
	  private const string PLAYSTORE_VERSION_STR = "3DMark";
	  private const string PLAIN_KEY_FORMAT = "\\w{3}-\\w{3}-\\w{5}-\\w{5}-\\w{5}-\\w{5}";
	  /// <summary>
	  /// Secret per product, passed to the key service; getSecret falls back to "" for a product
	  /// not listed.
	  /// </summary>
	  private static readonly ImmutableMap S;
	  private Product product;
	  private LicenseKeyFileHandler keyFileHandler;
	  /// <summary>
	  /// Filled on first use by getLicenseData and then reused for the life of this instance.
	  /// </summary>
	  private ImmutableList licenseData = null;
	  private LicenseKeyService licenseKeyService = new LicenseKeyServiceImpl();
	  /// <summary>
	  /// Cached result of getLicenseInfo; once set, later calls return it without reading the key
	  /// file again.
	  /// </summary>
	  private LicenseInfo licenseInfo = null;
	  private IList<LicenseKeyChangeListener> keyChangeListeners = new List<LicenseKeyChangeListener>();

	  static LicenseManagerImpl()
	  {
		S = (new ImmutableMap.Builder()).put(Product.DmAndroidProduct, "DM_ANDROID_SECRET_PLACEHOLDER").put(Product.VrmAndroidProduct, "VRM_ANDROID_SECRET_PLACEHOLDER").put(Product.PcmAndroidProduct, "PCM_ANDROID_SECRET_PLACEHOLDER").build();
	  }

	  public LicenseManagerImpl(Product product, LicenseKeyFileHandler keyFileHandler)
	  {
		this.product = product;
		this.keyFileHandler = keyFileHandler;
	  }

	  private string getSecret(Product product)
	  {
		string secret = "";
		if (S.containsKey(product))
		{
		  secret = (string) S.get(product);
		}
		return secret;
	  }

	  public virtual LicenseInfo getLicenseInfo()
	  {
		logger.debug("getting license info");
		// A stored key is restored only while nothing is cached, so the key file is read at most
		// until a license has been settled.
		if (licenseInfo == null)
		{
		  logger.debug("trying to restore an old key");
		  ParsedLicenseKey licenseKey = licenseKeyService.getLicenseKey(restoreKey(), getSecret(product));
		  if (licenseKey != null)
		  {
			logger.debug("restored an old key");
			licenseInfo = getLicenseInfoFromPredefinedKeys(licenseKey);
		  }
		}
		if (licenseInfo == null)
		{
		  logger.debug("creating a new key of type BASIC");
		  licenseInfo = new LicenseInfoImpl(product);
		}
		logger.debug("returning license: " + licenseInfo);
		return licenseInfo;
	  }

	  protected internal virtual bool storeKey(string key)
	  {
		return keyFileHandler != null && keyFileHandler.storeKey(key);
	  }

	  protected internal virtual string restoreKey()
	  {
		return keyFileHandler != null ? keyFileHandler.restoreKey() : "";
	  }

	  private LicenseInfo getLicenseInfoFromPredefinedKeys(ParsedLicenseKey licenseKey)
	  {
		LicenseInfo licenseInfo = licenseKey != null ? getLicenseInfo(licenseKey) : null;
		// When no data entry matches, a basic info for the product supplies the dates and options,
		// so the key is still judged by those.
		if (licenseInfo == null)
		{
		  licenseInfo = new LicenseInfoImpl(product);
		}

		if (!licenseConstraintsOk(licenseInfo))
		{
		  return null;
		}

		// The parsed key is kept but combined with the dates and options of the matched entry, or
		// of the basic fallback.
		return new LicenseInfoImpl(licenseKey, getWatermarkFromHashedKey(licenseKey.getHashedKey()), licenseInfo.getStartDate(), licenseInfo.getEndDate(), licenseInfo.getOptions());
	  }

	  private LicenseInfo getLicenseInfo(ParsedLicenseKey licenseKey)
	  {
		ImmutableList licenseInfos = getLicenseData();

		// An exact hashed-key match wins over the type-based match below.
		foreach (LicenseInfo info in licenseInfos)
		{
		  if (info.getLicenseKey().getHashedKey().Equals(licenseKey.getHashedKey()))
		  {
			return info;
		  }
		}

		// Only PRO keys reach a match by type: a PRO key with an unlisted hash takes the first PRO
		// entry in the data.
		foreach (LicenseInfo info in licenseInfos)
		{
		  if (LicenseType.ProLicense.Equals(licenseKey.getLicenseType()) && (licenseKey.getLicenseType().Equals(info.getLicenseKey().getLicenseType())))
		  {
			return info;
		  }
		}
		return null;
	  }

	  private bool licenseConstraintsOk(LicenseInfo licenseInfo)
	  {
		java.util.Date now = new java.util.Date();

		// Both bounds are strict, so a license is rejected at exactly its start or end instant.
		bool isLicenseOk = now.after(licenseInfo.getStartDate()) && now.before(licenseInfo.getEndDate());

		if (!isLicenseOk)
		{
		  logger.error("license outdated");
		}

		return isLicenseOk;
	  }

	  private string getWatermarkFromHashedKey(string hashedKey)
	  {
		string watermark = "";

		if (hashedKey != null)
		{
		  // Takes at most five leading characters: "abcdefgh" gives "abcde", and "abc" stays
		  // "abc".
		  watermark = hashedKey.Substring(0, Math.Min(5, hashedKey.Length));
		}

		return watermark;
	  }

	  /// <summary>
	  /// Synchronized so that concurrent first calls load the license data only once.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.Synchronized)]
	  private  ImmutableList getLicenseData ()
	  {
		  if (licenseData == null)
		  {
			licenseData = (new LicenseDataLoader()).load(product);
		  }

		  return licenseData;
	  }

		  public virtual bool registerLicenseKey(string key)
		  {
			if (key != null && key.Length > 1)
			{
			  logger.info("registering license key");
			}

			ParsedLicenseKey licenseKey = licenseKeyService.getLicenseKey(key, getSecret(product));

			// If parsing fails, the previously held licenseInfo is left unchanged; a failed date
			// check sets it to null and the basic fallback below applies.
			if (licenseKey != null)
			{
			  licenseInfo = getLicenseInfoFromPredefinedKeys(licenseKey);
			}

			if (licenseInfo == null)
			{
			  licenseInfo = new LicenseInfoImpl(product);
			}

			foreach (LicenseKeyChangeListener l in keyChangeListeners)
			{
			  // getLicenseInfo returns the licenseInfo just set, because it is non-null at this
			  // point.
			  l.keyChanged(getLicenseInfo().getLicenseKey().getKey());
			}

			// The key is stored after the listeners have run, and the result of storeKey is not
			// checked.
			storeKey(licenseInfo.getLicenseKey().getKey());

			logger.debug("returning license: " + licenseInfo);
			return licenseInfo.getLicenseKey().isRegistedLicense();
		  }

	  private bool isPlainKey(string key)
	  {
		return key != null && java.lang.String.instancehelper_matches(key, PLAIN_KEY_FORMAT) ? true : false;
	  }

	  public virtual void addKeyChangeListener(LicenseKeyChangeListener listener)
	  {
		keyChangeListeners.Add(listener);
	  }
	}
}
