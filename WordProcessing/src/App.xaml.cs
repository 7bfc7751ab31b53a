using System.Windows;

namespace WordProcessing
{
  /// <summary>
  /// The word-processing workload's start: App.xaml's StartupUri opens the TextEditorWindow.
  /// </summary>
  public partial class App : Application
  {
  }
}
