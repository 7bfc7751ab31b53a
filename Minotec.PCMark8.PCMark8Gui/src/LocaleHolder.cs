/*
 * Keeps the application's current CultureInfo in one shared instance, defaulting to en-US, and
 * holds the fixed set of supported culture names. Static helpers turn an installer language id or
 * a saved culture name into a CultureInfo, returning null for anything outside that set.
 * CurrentLocaleUriAttribute renders the current culture for web addresses. LocaleSetting sets
 * CurrentLocale and UriUtility reads it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Minotec.PCMark8.PCMark8Gui
{
	public class LocaleHolder
	{
		public CultureInfo CurrentLocale
		{
			get { return currentLocale; }
			set { currentLocale = value; }
		}

		public string CurrentLocaleName { get { return currentLocale.Name; } }

		public string CurrentLocaleNameInStandardFormat { get { return currentLocale.Name.Replace('-', '_'); } }

		/// <summary>
		/// Returns a new list on each call, so callers cannot change the supported set through it.
		/// </summary>
		public IList<string> SupportedLocaleNames { get { return new List<string>(m_supportedLocales.Keys); } }

		private CultureInfo currentLocale = new CultureInfo("en-US");

		// contains the supported locale names matched to native names of the languages
		private static readonly Dictionary<string, string> m_supportedLocales = new Dictionary<string, string>
		{
			{"en-US", "English"},
			{"zh-TW", "Traditional Chinese 漢語"},
			{"zh-CN", "Simplified Chinese 汉语"},
			{"de-DE", "German — Deutsch"},
		};

		private LocaleHolder()
		{
		}

		// singleton pattern implemented taking into account thread safety and lazy initialization
		public static LocaleHolder Instance
		{
			get { return instance; }
		}

		private static readonly LocaleHolder instance = new LocaleHolder();

		/// <summary>
		/// Negative ids return null. Otherwise a culture matches on its full LCID or on its low
		/// byte, the primary language id: 1033 or 9 both give en-US, and 1031 or 7 give de-DE. Id 4
		/// fits both Chinese cultures, and whichever the dictionary enumerates first is returned.
		/// </summary>
		public static CultureInfo GetCultureInfoByInstallShieldLanguageId(int installerLangId)
		{
			if (installerLangId >= 0)
			{
				foreach (string supportedLocale in m_supportedLocales.Keys)
				{
					CultureInfo supportedCultureInfo = new CultureInfo(supportedLocale);
					if (supportedCultureInfo.LCID == installerLangId || (supportedCultureInfo.LCID & 0xFF) == installerLangId)
						return supportedCultureInfo;
				}
			}
			return null;
		}

		public static CultureInfo GetCultureInfoIfSupportedLocale(string locale)
		{
			return m_supportedLocales.ContainsKey(locale) ? new CultureInfo(locale) : null;
		}

		public string CurrentLocaleUriAttribute
		{
			// Dashes become underscores, so zh-TW yields "locale=zh_TW".
			get { return "locale=" + CurrentLocaleNameInStandardFormat; }
		}

		public List<CultureInfo> GetSupportedLocales()
		{
			var locales = new List<CultureInfo>();
			foreach (var locale in m_supportedLocales.Keys)
			{
				locales.Add(new CultureInfo(locale));
			}
			return locales;
		}
	}
}
