/*
 * Hosts the run log text box and forwards save and cancel to the main window, which init looks up
 * from the hosting window. logStart wipes the box only on its first call, and resize sets the
 * content height to the given height minus a fixed margin.
 */
using System.Windows;
using System.Windows.Controls;
using OxyPlot;

namespace Minotec.PCMark8.PCMark8Gui
{
    /// <summary>
    /// Interaction logic for LogTab.xaml
    /// </summary>
    public partial class LogTab : System.Windows.Controls.UserControl 
    {

         MainWindow mainWindow = null;

         /// <summary>
         /// Never reset in this class, so only the first logStart clears the log; the Clear button
         /// does not re-arm it.
         /// </summary>
         private bool logStarted = false;

        public LogTab()
        {
            InitializeComponent();
        }

        public void init(MainWindow window)
        {
            mainWindow = System.Windows.Window.GetWindow(this) as MainWindow;
        }

        public void logStart()
        {
            if (logStarted == false)
            {
                logStarted = true;
                textBoxLog.Text = "";
            }
        }

       
        private void buttonClear_Click(object sender, RoutedEventArgs e)
        {
            textBoxLog.Clear();
        }

        private void buttonLogSave_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            mainWindow.saveLog();
        }

        private void buttonCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            mainWindow.cancelBenchmarkByUser();
        }

        public void resize(double width, double height)
        {
            ContentContainer.Height = double.NaN;
            double newHeight = 0.0;
            // Example: a height of 800 gives 650. Heights below 150 give a negative value, which
            // WPF rejects for Height.
            newHeight = height - 150;
            ContentContainer.Height = newHeight;
        }
    }
}
