using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;
using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Minotec.PCMark8.PCMark8Gui {
    /// <summary>
    /// Interaction logic for OptionsTab.xaml
    /// </summary>
    public partial class OptionsTab : System.Windows.Controls.UserControl {
        private MainWindow mainWindow;
        private bool showSpeedRun = true;

        /// <summary>
        /// Default constructor
        /// </summary>
        public OptionsTab() {
            InitializeComponent();
            // Must follow InitializeComponent, which creates speedRunCB. The flag is read only
            // here, so later changes to showSpeedRun have no effect.
            speedRunCB.Visibility = showSpeedRun ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            // The list first, then the binding to Options.Server (the DataContext), so the saved choice finds its item.
            comboBoxOptionsServer.ItemsSource = Enum.GetValues(typeof(ServerChoice));
            comboBoxOptionsServer.SetBinding(Selector.SelectedItemProperty, new Binding("Server") { Mode = BindingMode.TwoWay });
        }

        public void init(MainWindow window) {
            // Found through the visual tree, so this stays null unless the tab is already inside a
            // MainWindow when called.
            mainWindow = System.Windows.Window.GetWindow(this) as MainWindow;
        }

        private void ensureTextBoxIntegerOnly(object sender, System.Windows.Controls.TextChangedEventArgs e) {
            Utils.ensureTextBoxIntegerOnly(sender, e);
        }

        /// <summary>
        /// Called when user pressed browse button on the save options page
        /// </summary>
        private void buttonOptionsBrowseDefaultSaveDir_Click(object sender, System.Windows.RoutedEventArgs e) {
            Utils.BrowseFolder(textBoxOptionsDefaultSaveDir);
            // The box hands its text on when it loses focus; a picked folder is handed on at once.
            textBoxOptionsDefaultSaveDir.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }




        /// <summary>
        /// Called when user pressed reset button on the default save options page
        /// </summary>
        private void buttonOptionsResetDefaultSaveDir_Click(object sender, System.Windows.RoutedEventArgs e) {
            Options.Default.ResetDefaultSavePath();
        }

        /// <summary>
        /// Called when reset all button is pressed
        /// </summary>
        private void buttonResetAll_Click(object sender, System.Windows.RoutedEventArgs e) {
            // Needs init to have run while hosted, or mainWindow is null.
            mainWindow.resetAll();
        }
    }
}
