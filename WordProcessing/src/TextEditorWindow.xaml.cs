using System.Windows;
using System.Windows.Controls;

namespace WordProcessing
{
  /// <summary>
  /// Interaction logic for TextEditorWindow.xaml
  /// </summary>
  public partial class TextEditorWindow : System.Windows.Window
  {
    /// <summary>
    /// Content comes only from the XAML, which names the RichTextBox m_Content.
    /// </summary>
    public TextEditorWindow()
    {
      // Must run first, or the m_Content field stays null.
      InitializeComponent();
    }
  }
}
