/*
 * Static helpers that look for known markers in raw error message text.
 */
using System;
using System.Text.RegularExpressions;

namespace Minotec.BenchmarkUtility
{
    public class ErrorMessageUtil
    {
        public static string GetSetting(string errorMessage)
        {
            // Captures the word characters after the first case-sensitive "Setting "; for example,
            // "Setting vsync_mode rejected" gives "vsync_mode", and text with no match gives an
            // empty string.
            Regex expr = new Regex(@"Setting (?<setting>[\w]+)");
            Match match = expr.Match(errorMessage);

            if (match.Success)
            {
                return match.Groups["setting"].Value;
            }
            else
            {
                return String.Empty;
            }
        }

        public static bool IsCustomSettingInDefaultRunError(string errorMessage)
        {
            // Null input yields false rather than throwing.
            return errorMessage != null && errorMessage.Contains("setting_not_supported_in_default_run");
        }

        public static bool IsFocusLostError(string errorMessage)
        {
            return errorMessage != null && errorMessage.Contains("window_focus_lost");
        }
    }
}
