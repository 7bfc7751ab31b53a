/*
 * The main window, after loading its XAML, wraps itself in a workload content object that reports
 * a fixed workload name, then passes that object to WorkloadTool's threaded runner from its
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Minotec.BenchmarkUtility;

namespace NativeApp
{
    public class NativeAppContent : BaseWorkloadContent
    {
        public NativeAppContent(Window parentWindow)
            : base(parentWindow)
        {}

        public override string GetWorkloadName()
        {
            return "Native App Workload";
        }
    }
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // The XAML is loaded first so the window is already built when it is given to the
            // workload content.
            InitializeComponent();

            IWorkloadContent runWorkload = new NativeAppContent(this);

            WorkloadTool.RunWorkloadContentThreaded(runWorkload);
        }
    }
}
