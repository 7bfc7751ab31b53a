/*
 * Builds and opens web addresses for help, error support and upgrades. A help address joins the
 * base help address, a # and a topic or code, then ? and the current locale taken from
 * LocaleHolder. Everything after the # forms the URI fragment, so the locale text travels inside
 * it. The Open methods hand the finished Uri to the operating-system shell, which opens it with
 * the default handler.
 */
using System;
using System.Diagnostics;
using Minotec.BenchmarkUtility;

namespace Minotec.PCMark8.PCMark8Gui
{
	public class UriUtility
	{
		private static readonly string SteamUri = "http://store.steampowered.com/app/223850/";
		private static readonly string BaseUpgradeUri = "http://www.benchvendor.example/store/pcmark8/";

		private static readonly string BaseHelpUri = "http://www.benchvendor.example/support/pcmark8";

		/// <summary>
		/// Uses the error's own SupportUri when it is set; otherwise MessageCodeString becomes the
		/// fragment, so code X under zh-TW gives the base address followed by #X?locale=zh_TW.
		/// </summary>
		public static Uri GetSupportUri(IError error)
		{
			var uri = error.SupportUri;
			if (uri == null)
			{
				return new Uri(BaseHelpUri + "#" + error.MessageCodeString + "?" + LocaleHolder.Instance.CurrentLocaleUriAttribute);
			}
			return uri;
		}

		public static Uri GetSupportUri(HelpTopic helpTopic)
		{
			var uri = new Uri(BaseHelpUri + "#" + GetTopic(helpTopic) + "?" + LocaleHolder.Instance.CurrentLocaleUriAttribute);
			return uri;
		}

		/// <summary>
		/// The helpTopic argument is not read here; detailCode alone forms the fragment.
		/// </summary>
		public static Uri GetSupportUri(HelpTopic helpTopic, string detailCode)
		{
			var uri = new Uri(BaseHelpUri + "#" + detailCode + "?" + LocaleHolder.Instance.CurrentLocaleUriAttribute);
			return uri;
		}

		public static void OpenSupportUri(IError error)
		{
			OpenUri(GetSupportUri(error));
		}

		/// <summary>
		/// isSteamVersion selects the fixed store page, which carries no locale; otherwise the
		/// upgrade page gets the locale query.
		/// </summary>
		public static void OpenUpgradeUri(bool isSteamVersion)
		{
			Uri upgradeUri;
			if (isSteamVersion)
				upgradeUri = new Uri(SteamUri);
			else
				upgradeUri = new Uri(BaseUpgradeUri + "?" + LocaleHolder.Instance.CurrentLocaleUriAttribute);

			OpenUri(upgradeUri);
		}

		public static void OpenSupportUri(HelpTopic helpTopic)
		{
			OpenUri(GetSupportUri(helpTopic));
		}

		public static void OpenSupportUri(HelpTopic helpTopic, string detailCode)
		{
			OpenUri(GetSupportUri(helpTopic, detailCode));
		}

		/// <summary>
		/// UseShellExecute makes Start open the address through the shell's registered handler
		/// rather than run it as a program; Start throws if no handler can be launched.
		/// </summary>
		public static void OpenUri(Uri uri)
		{
			var p = new Process
			{
				StartInfo = {UseShellExecute = true, FileName = uri.ToString()},
			};
			p.Start();
		}

		/// <summary>
		/// Members not listed fall back to their enum name as written.
		/// </summary>
		private static string GetErrorTopic(ErrorTopic errorTopic)
		{
			switch (errorTopic)
			{
				case ErrorTopic.Initialization:
					return "initialization";
				case ErrorTopic.General:
					return "general";
				case ErrorTopic.OnlineValidation:
					return "online-validation";
				case ErrorTopic.Workload:
					return "workload";
				default:
					return Enum.GetName(typeof (ErrorTopic), errorTopic);
			}
		}

		/// <summary>
		/// Maps help topics to lowercase fragment names. A topic not listed uses its enum member
		/// name unchanged, and Enum.GetName returns null for a value with no defined member.
		/// </summary>
		private static string GetTopic(HelpTopic helpTopic)
		{
			switch (helpTopic)
			{
				case HelpTopic.NotificationBar:
					return "notification";
				case HelpTopic.ResultDetailsView:
					return "result-details";
				case HelpTopic.OfflineValidation:
					return "offline-validation";
				case HelpTopic.WorkloadError:
					return "workload-error";
				case HelpTopic.WorkloadCancel:
					return "workload-cancel";
				case HelpTopic.SubmitComplete:
					return "submit-complete";
				case HelpTopic.HelpTab:
					return "help";
				case HelpTopic.ResultBox:
					return "result";

				default:
					return Enum.GetName(typeof (HelpTopic), helpTopic);
			}
		}
	}
}
