using System;
using System.IO;
using System.Security;
using Microsoft.Win32;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Keeps the install ID and product key under the current user's registry key for
    /// ApplicationId.
    /// </summary>
    public class Identifier
    {
        /// <summary>
        /// ApplicationId must be set before any read or write. Until then the path ends at the bare
        /// company key.
        /// </summary>
        static string applicationId = string.Empty;

        #region Constants

        const string ValueNameInstallId = "InstallId";
        const string ValueNameProdKey = "KeyCode";

        #endregion

        #region Properties

        private static string ProductRegistryRoot
        {
            // Registry.GetValue and SetValue take a full path starting with the hive name, which
            // is why this is a single string.
            get { return @"HKEY_CURRENT_USER\Software\Minotec\" + applicationId; }
        }

        public static string ApplicationId
        {
            get { return applicationId; }
            set { applicationId = value; }
        }

        public static string InstallId
        {
            get
            {
                // A failed read returns null, so a registry error also leads to a new ID being
                // created and stored.
                var installId = GetRegistryValue(ValueNameInstallId);

                if (!string.IsNullOrEmpty(installId))
                {
                    return installId;
                }

                // As a fall back, generate and store a random install identifier.
                installId = RandomId;
                // If the write fails, the error is only reported, and every later read produces a
                // different GUID.
                SetRegistryValue(ValueNameInstallId, installId);

                return installId;
            }
        }

        public static string InstallIdFile { get; set; }

        // Setter allows installer (or other binaries) to retrain identifier.
        // This take precedence over other ways to retrieve the identifier.
        // This is not used by a Kits benchmark application, but might be needed to
        // create legacy products that rely on the installer to save the identifier.
        public static string Key
        {
            // The registry value is preferred; isolated storage is used only when the registry
            // value is missing or empty.
            get
            {
                var key = GetRegistryValue(ValueNameProdKey);

                if (!string.IsNullOrEmpty(key))
                {
                    return key;
                }

                // XDM-applications are installed on secondary tier attempt to recover
                // the product key from isolated storage after regular sources have failed.
                key = GetProductKeyFromIsolatedStorage();
                if (!string.IsNullOrEmpty(key))
                {
                    // The product key found in isolated storage must be stored into registry.
                    // The key is not deleted from storage at this point, because this method may be
                    // called multiple times per execution. Otherwise the first call would
                    // remove access to product key for successive calls.
                    Key = key;
                    return key;
                }

                return string.Empty;
            }
            set
            {
                SetRegistryValue(ValueNameProdKey, value);
            }
        }

        public static string KeyHash
        {
            get
            {
                // Key is read twice, which means two registry reads and possibly two storage scans
                // when it is missing.
                if (string.IsNullOrEmpty(Key))
                {
                    return string.Empty;
                }

                return LicenseKey.GetSha512Base64Hash(Key);
            }
        }

        public static string ProductKeyFile { get; set; }

        public static string RandomId
        {
            get
            {
                return Guid.NewGuid().ToString().ToUpperInvariant();
            }
        }

        #endregion

        #region Private methods

        private static string GetProductKeyFromIsolatedStorage()
        {
            string appDataRoot;
            string isolatedStorageRoot;
            string[] keyFiles;

            try
            {
                appDataRoot  = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                isolatedStorageRoot = Path.Combine(appDataRoot, "IsolatedStorage");

                // Searches every subfolder of local app data IsolatedStorage for files matching
                // ProductKeyFile; a missing folder gives null.
                keyFiles = Directory.GetFiles(isolatedStorageRoot, ProductKeyFile, SearchOption.AllDirectories);
                string keyFromStorage = null;

                foreach (var keyFilePath in keyFiles)
                {
                    // Each matching file is deleted after reading. When several files hold keys,
                    // the last non-empty one found wins.
                    var keyCandidate = File.ReadAllText(keyFilePath);
                    try
                    {
                        // If this fails for some reason it is not big deal
                        File.Delete(keyFilePath);
                    }
                    catch (Exception)
                    {
                    }

                    if (!string.IsNullOrEmpty(keyCandidate))
                    {
                        // Store one whose that has key, else use some key found later.
                        keyFromStorage = keyCandidate;
                    }
                }

                // Null here means that no file held a non-empty key.
                return keyFromStorage;
            }
            catch (DirectoryNotFoundException)
            {
            }
            catch (FileNotFoundException)
            {
            }
            catch (SecurityException securityException)
            {
                SimpleErrorHandler.Instance.Handle(new GeneralError("BenchmarkUtility.Identifier", MessageCodeEnum.UnknownGenericError, "Not enough priviledges to read product key from isolated storage.", securityException));
            }
            catch (UnauthorizedAccessException securityException)
            {
                SimpleErrorHandler.Instance.Handle(new GeneralError("BenchmarkUtility.Identifier", MessageCodeEnum.UnknownGenericError, "Not enough priviledges to read product key from isolated storage.", securityException));
            }
            catch (Exception exception)
            {
                SimpleErrorHandler.Instance.Handle(new GeneralError("BenchmarkUtility.Identifier", MessageCodeEnum.UnknownGenericError, "Failed to load product key from isolated storage.", exception));
            }

            return null;
        }

        private static string GetRegistryValue(string valueName)
        {
            try
            {
                var value = Registry.GetValue(ProductRegistryRoot, valueName, null);
                // Values that are not strings, or are missing, come back as null.
                return value as string;
            }
            catch (Exception exception)
            {
                SimpleErrorHandler.Instance.Handle(new GeneralError("BenchmarkUtility.Identifier", MessageCodeEnum.UnknownGenericError, "Failed to load value from registry.", exception));
            }

            return null;
        }

        private static void SetRegistryValue(string valueName, string value)
        {
            try
            {
                Registry.SetValue(ProductRegistryRoot, valueName, value, RegistryValueKind.String);
            }
            catch (Exception exception)
            {
                SimpleErrorHandler.Instance.Handle(new GeneralError("BenchmarkUtility.Identifier", MessageCodeEnum.UnknownGenericError, "Failed to save value to registry.", exception));
            }
        }

        #endregion
    }
}
