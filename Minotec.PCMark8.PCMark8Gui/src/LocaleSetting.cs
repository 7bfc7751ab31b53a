/*
 * Loads the UI language chosen in the saved settings or by the installer, applies it by swapping
 * WPF resource dictionaries in the application's merged dictionaries, and looks up localized
 * strings with an English fallback. Init reads the saved value, or a registry value when the
 * FROM_INSTALLER marker is saved, defaults to en-US and calls SetApplicationLocale. That call
 * records the culture in LocaleHolder, sets both cultures of the calling thread and saves the
 * choice. String lookups use whatever culture LocaleHolder currently holds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMark8Gui.Properties;
using Microsoft.Win32;

namespace Minotec.PCMark8.PCMark8Gui
{
	public class LocaleSetting
	{
		private static readonly LocaleSetting instance = new LocaleSetting();
		/// <summary>
		/// Stays false until the first SetApplicationLocale call, so that call applies resources
		/// even when the requested culture equals the en-US default already held by LocaleHolder.
		/// </summary>
		private static bool dictionaryInitialized = false;
		private static readonly CultureInfo fallbackLocale = new CultureInfo("en-US");

		private LocaleSetting()
		{
		}

		public void Init()
		{
			var locale = ReadLocaleSetting();
			if (locale == null)
				locale = new CultureInfo("en-US");
			SetApplicationLocale(locale);
		}

		public static LocaleSetting GetInstance()
		{
			return instance;
		}

		public static string GetLocalizedString(string key)
		{
			return instance.GetLocalizedString(LocaleHolder.Instance.CurrentLocale, key);
		}

		/// <summary>
		/// Loads the culture's dictionary afresh on every call and returns its string value for
		/// key. A missing key or a non-string value retries once with en-US; that retry cannot
		/// recurse again because its name equals the fallback. An empty string comes back if both
		/// lookups fail.
		/// </summary>
		private string GetLocalizedString(CultureInfo locale, string key)
		{
			var dict = LoadResourceDictionary(locale);

			var result = GetLocalizedString(dict, key);

			if (result == null && locale.Name != fallbackLocale.Name)
			{
				// fall back to English locale resources
				result = GetLocalizedString(fallbackLocale, key);
			}

			if (result == null)
				result = "";

			return result;
		}

		private static string GetLocalizedString(ResourceDictionary dict, string key)
		{
			if (dict != null)
			{
				if (dict.Contains(key))
				{
					var keyValue = dict[key] as string;
					if (keyValue != null)
						return keyValue;
				}
			}
			return null;
		}

		/// <summary>
		/// Builds a culture's label from the locale.displayName.&lt;name&gt; key. With an en-US UI
		/// and de-DE as the target, it gives the English label, a dash, then the label from the
		/// German dictionary. The current culture itself gets only its label. In any other case the
		/// label is followed by the en-US label.
		/// </summary>
		public string GetLocalizedLocaleDisplayName(CultureInfo locale)
		{
			var currentLocale = LocaleHolder.Instance.CurrentLocale;
			var resourceKey = "locale.displayName." + locale.Name;
			var localNameInUiLanguage = GetLocalizedString(currentLocale, resourceKey);
			string localNameInNativeLanguage;
			if (currentLocale.Name == "en-US" && locale.Name != "en-US")
			{
				// Show native name always if UI language is in English
				localNameInNativeLanguage = GetLocalizedString(locale, resourceKey);
				return localNameInUiLanguage + @" — " + localNameInNativeLanguage;
			}
			if (locale.Name == currentLocale.Name)
			{
				return localNameInUiLanguage;
			}
			// Show name in English if exists
			var localNameInEnglish = GetLocalizedString(new CultureInfo("en-US"), resourceKey);
			return localNameInUiLanguage + @" — " + localNameInEnglish;
		}

		/// <summary>
		/// Tries each path in the current-user hive and then in the local-machine hive, stopping at
		/// the first key that opens; open failures are swallowed. A missing key or an unconvertible
		/// SelectedLanguageID leaves the id at -1, which maps to null.
		/// </summary>
		private CultureInfo TryReadInstallerSettingFromRegistry()
		{
			var registryPaths = new List<string>
			{
				@"SOFTWARE\Minotec\PCMark 8\InstallationInfo",
				@"SOFTWARE\Wow6432Node\Minotec\PCMark 8\InstallationInfo" // 32-bit on 64bit WINDOWS
			};
			RegistryKey key = null;
			foreach (var keyPath in registryPaths)
			{
				if (key == null)
				{
					try
					{
						key = Registry.CurrentUser.OpenSubKey(keyPath);
					}
					catch (Exception)
					{
						// just try another path
					}
				}

				if (key == null)
				{
					try
					{
						key = Registry.LocalMachine.OpenSubKey(keyPath);
					}
					catch (Exception)
					{
					}
				}
			}

			int installerLangId = -1;
			if (key != null)
			{
				try
				{
					installerLangId = Convert.ToInt32(key.GetValue("SelectedLanguageID"));
				}
				catch (Exception)
				{
				}
			}
			return LocaleHolder.GetCultureInfoByInstallShieldLanguageId(installerLangId);
		}

		private CultureInfo ReadLocaleSetting()
		{
			// The FROM_INSTALLER marker defers to the registry. Any other value must be a
			// supported name; otherwise null comes back and Init uses en-US.
			string initLocale = Settings.Default.App_SelectedLocale;

			if (initLocale == "FROM_INSTALLER")
			{
				return TryReadInstallerSettingFromRegistry();
			}
			return LocaleHolder.GetCultureInfoIfSupportedLocale(initLocale);
		}

		private Uri GetResourceDictionaryUri(CultureInfo cultureInfo)
		{
			// Relative path of the XAML file, e.g. Resources/ResourceDictionary_de-DE.xaml.
			return new Uri("Resources/ResourceDictionary_" + cultureInfo.Name + ".xaml", UriKind.Relative);
		}

		/// <summary>
		/// Setting Source loads the XAML at once; any load exception yields null instead of
		/// propagating.
		/// </summary>
		public ResourceDictionary LoadResourceDictionary(CultureInfo locale)
		{
			try
			{
				var rd = new ResourceDictionary {Source = GetResourceDictionaryUri(locale)};
				return rd;
			}
			catch (Exception)
			{
				return null;
			}
		}

		// returns true if new locale was applied successfully
		public bool SetApplicationLocale(CultureInfo cultureInfo)
		{
			// check if it is the same locale as the current locale (unless we need to force a resource refresh)
			var currentLocale = LocaleHolder.Instance.CurrentLocale;
			// Skips work only after resources were applied at least once and the name is
			// unchanged, returning false in that case.
			if (dictionaryInitialized && currentLocale != null && cultureInfo.Name == currentLocale.Name)
			{
				// same locale, no need to update
				return false;
			}

			// Set before loading, so a failed load still counts as initialized, and a later call
			// with the unchanged current name returns false.
			dictionaryInitialized = true;
			try
			{
				// Loaded before anything is removed, so a missing dictionary leaves the current
				// resources untouched.
				var dict = LoadResourceDictionary(cultureInfo);
				if (dict == null)
				{
					return false;
				}

				// remove previous locale resources
				foreach (var localeName in LocaleHolder.Instance.SupportedLocaleNames)
				{
					// For each non-English supported culture, the first merged dictionary whose
					// Source equals its URI is removed. The break ends the enumeration right after
					// Remove, since continuing over a changed collection would throw.
					if (localeName != fallbackLocale.Name)
					{
						var prevCultureInfo = new CultureInfo(localeName);
						foreach (ResourceDictionary prevResourceDictionary in Application.Current.Resources.MergedDictionaries)
						{
							if (prevResourceDictionary.Source == GetResourceDictionaryUri(prevCultureInfo))
							{
								Application.Current.Resources.MergedDictionaries.Remove(prevResourceDictionary);
								break;
							}
						}
					}
				}

				// add updated locale resources if current locale is not the same as fallback locale
				if (cultureInfo.Name != fallbackLocale.Name)
					Application.Current.Resources.MergedDictionaries.Add(dict);
			}
			catch (Exception ex)
			{
				// Any failure while changing dictionaries is reported and leaves LocaleHolder,
				// thread cultures and saved settings unchanged.
				SimpleErrorHandler.Instance.Handle(new GeneralError(this, MessageCodeEnum.UnknownGenericError, "Error loading localization information", ex));
				return false;
			}
			LocaleHolder.Instance.CurrentLocale = cultureInfo;
			// Only the calling thread's cultures change; other threads keep theirs.
			System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
			System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;

			// Saving the name makes the next start load this culture directly instead of reading
			// the installer value again.
			Settings.Default.App_SelectedLocale = cultureInfo.Name;
			Settings.Default.Save();

			return true;
		}
	}
}
