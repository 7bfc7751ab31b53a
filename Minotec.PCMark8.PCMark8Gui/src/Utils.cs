using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Minotec.BenchmarkUtility;
using Minotec.BenchmarkUtility.Monitoring;

namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// Helpers shared by the windows and tabs: localized strings and styles from the application
	/// resources, the benchmark modes of the run buttons, colours of the monitoring charts, and a
	/// few control helpers.
	/// </summary>
	public static class Utils
	{
		// The modes MainWindow.runBenchmark tells apart.
		public const string UIMODE_HOME = "home";
		public const string UIMODE_CREATIVE = "creative";
		public const string UIMODE_WORK = "work";
		public const string UIMODE_APPLICATIONS = "applications";
		public const string UIMODE_STORAGE = "storage";
		public const string UIMODE_DEVELOPER = "developer";

		/// <summary>
		/// The localized text of the key from the application resources: the English dictionary
		/// merged in App.xaml, overridden by the dictionary LocaleSetting merges for another
		/// locale. A key without a string returns the key itself, which ProgressWindow reads as
		/// missing text.
		/// </summary>
		public static string GetString(string key)
		{
			string value = null;
			if (Application.Current != null)
			{
				value = Application.Current.TryFindResource(key) as string;
			}
			return value ?? key;
		}

		/// <summary>
		/// The localized text of an error, found under its localization key; an error without one
		/// keeps its own short message.
		/// </summary>
		public static string GetLocalizedErrorMessage(IError error)
		{
			string text = GetString(error.LocalizationKey);
			if (text == error.LocalizationKey)
			{
				return error.ShortHelpfulMessage;
			}
			return text;
		}

		public static Style GetStyle(string name)
		{
			return Application.Current.FindResource(name) as Style;
		}

		public static void log(string message)
		{
			Console.WriteLine(message);
		}

		/// <summary>
		/// The test version in a compatibility mode selection, which holds the selector's item text,
		/// e.g. "Version: 2.0 (default)" gives "2.0". Text without a version gives "", which
		/// BenchmarkTestType.GetTestByBaseTypeAndVersion matches with any version.
		/// </summary>
		public static string GetTestVersionFromUiString(string uiString)
		{
			if (uiString == null)
			{
				return "";
			}
			Match match = Regex.Match(uiString, @"\d+(\.\d+)+");
			return match.Success ? match.Value : "";
		}

		/// <summary>
		/// The compute mode shown for a result, from the compute_mode user setting the result was
		/// saved with: a run on chosen OpenCL devices is accelerated too, and a result without the
		/// setting counts as conventional.
		/// </summary>
		public static string GetBenchmarkComputeMode(string computeModeSetting)
		{
			switch (computeModeSetting)
			{
				case BenchmarkComputeModeName.Accelerated:
				case BenchmarkComputeModeName.UserSelected:
					return "accelerated";
				case BenchmarkComputeModeName.Custom:
					return "custom";
				default:
					return "conventional";
			}
		}

		/// <summary>
		/// Minutes as hours and minutes, e.g. 125 gives "2h 5min" and 45 gives "45min".
		/// </summary>
		public static string formatTime(int minutes)
		{
			if (minutes < 60)
			{
				return minutes.ToString(CultureInfo.InvariantCulture) + "min";
			}
			return (minutes / 60).ToString(CultureInfo.InvariantCulture) + "h " + (minutes % 60).ToString(CultureInfo.InvariantCulture) + "min";
		}

		/// <summary>
		/// The workload sets of a panel of workload check boxes, each one's content its UI name,
		/// with its checked state.
		/// </summary>
		public static Dictionary<IWorkloadSetType, bool> GetEnabledSets(Panel panel)
		{
			var sets = new Dictionary<IWorkloadSetType, bool>();
			foreach (object child in panel.Children)
			{
				var checkBox = child as CheckBox;
				if (checkBox != null)
				{
					sets[WorkloadSetTypeUtil.GetByUiName((string)checkBox.Content)] = checkBox.IsChecked == true;
				}
			}
			return sets;
		}

		public static void enableChildren(Panel panel, bool enable)
		{
			foreach (UIElement child in panel.Children)
			{
				child.IsEnabled = enable;
			}
		}

		/// <summary>
		/// Drops every character that is not a digit from the text box, keeping the caret after the
		/// same digits.
		/// </summary>
		public static void ensureTextBoxIntegerOnly(object sender, TextChangedEventArgs e)
		{
			var textBox = sender as TextBox;
			if (textBox == null)
			{
				return;
			}
			string text = textBox.Text;
			string digits = DigitsOnly(text);
			if (digits != text)
			{
				int caret = DigitsOnly(text.Substring(0, Math.Min(textBox.CaretIndex, text.Length))).Length;
				textBox.Text = digits;
				textBox.CaretIndex = caret;
			}
		}

		private static string DigitsOnly(string text)
		{
			var digits = new System.Text.StringBuilder();
			foreach (char c in text)
			{
				if (c >= '0' && c <= '9')
				{
					digits.Append(c);
				}
			}
			return digits.ToString();
		}

		/// <summary>
		/// Lets the user pick a folder, starting at the one in the text box, and puts it there.
		/// </summary>
		public static void BrowseFolder(TextBox textBox)
		{
			using (var dialog = new System.Windows.Forms.FolderBrowserDialog())
			{
				dialog.SelectedPath = textBox.Text;
				if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					textBox.Text = dialog.SelectedPath;
				}
			}
		}

		/// <summary>
		/// Hands the mouse wheel of a control that would scroll itself (a tree view) on to its
		/// parent, so the page around it scrolls instead.
		/// </summary>
		public static void CustomMouseWheel(object sender, MouseWheelEventArgs e)
		{
			if (e.Handled)
			{
				return;
			}
			e.Handled = true;
			var wheel = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
			wheel.RoutedEvent = UIElement.MouseWheelEvent;
			wheel.Source = sender;
			var parent = ((FrameworkElement)sender).Parent as UIElement;
			if (parent != null)
			{
				parent.RaiseEvent(wheel);
			}
		}

		/// <summary>
		/// A solid brush of a colour written "#AARRGGBB" (or "#RRGGBB").
		/// </summary>
		public static SolidColorBrush GetColorFromHexa(string hexa)
		{
			return new SolidColorBrush((Color)ColorConverter.ConvertFromString(hexa));
		}

		/// <summary>
		/// The chart colour of a monitoring value type, as 0xAARRGGBB.
		/// </summary>
		public static uint colorFromType(IUiDataType uiDataType)
		{
			VariableType type = uiDataType.VariableType;
			if (type == VariableType.FramesPerSecond) return 0xFFFD7D16;
			if (type == VariableType.CpuTemperature) return 0xFFD62728;
			if (type == VariableType.GpuTemperature) return 0xFF9467BD;
			if (type == VariableType.CpuFrequency) return 0xFF1F77B4;
			if (type == VariableType.CpuPowerConsumption) return 0xFF2CA02C;
			if (type == VariableType.GpuLoad) return 0xFF8C564B;
			if (type == VariableType.GpuCoreClock) return 0xFF17BECF;
			if (type == VariableType.GpuMemoryClock) return 0xFFBCBD22;
			return 0xFF333333;
		}

		public static SolidColorBrush brushFromType(IUiDataType uiDataType)
		{
			uint argb = colorFromType(uiDataType);
			return new SolidColorBrush(Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb));
		}
	}

	/// <summary>
	/// Binds a check box to the opposite of a setting, e.g. the help tab's bypass of application detection to
	/// AutomaticApplicationDetection.
	/// </summary>
	public class NegateConverter : System.Windows.Data.IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !(bool)value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !(bool)value;
		}
	}
}
