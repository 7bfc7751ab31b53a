/*
 * Shows a header and a list of test versions for a benchmark base type, so Professional,
 * Professional-without-power-measurement and Developer editions can pick a compatibility version.
 * Any other edition hides the control. SetSelections binds visibility to the compatibility-mode
 * setting, fills the list once and two-way binds the selected label to a named setting. A
 * selection handler falls back to the first item whenever nothing is selected.
 */
using System.Windows;
using System.Windows.Data;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMark8Gui.Properties;
using static Minotec.PCMark8.PCMarkEssence.LicenseManager;

namespace Minotec.PCMark8.PCMark8Gui.Views.Components
{
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    public partial class WorkloadVersionSelector
    {
        private bool inited = false;

        public WorkloadVersionSelector()
        {
            this.InitializeComponent();
            this.Header = Utils.GetString("benchmarkTab.test.compatibilityMode");
        }

        public void InitEdition(ProductEdition view, BenchmarkTestType.BaseType type, string bindingName)
        {
            // Any edition other than these three leaves the selector Hidden, which still takes
            // layout space.
            if (view == ProductEdition.ProfessionalWithoutPowerMeasurement || view == ProductEdition.Developer || view == ProductEdition.Professional)
            {
                this.SetSelections(type, bindingName);
            }
            else
            {
                this.Visibility = Visibility.Hidden;
            }
        }
        
        public void ResetTextStyles()
        {
            this.SelectorHeader.Style = Utils.GetStyle("FMTextBlock");
        }

        public string Header
        {
            get { return this.SelectorHeader.Text; }
            set { this.SelectorHeader.Text = value; }
        }

        private void SetSelections(BenchmarkTestType.BaseType type, string bindingName)
        {
            this.Visibility = Settings.Default.EnableWorkloadCompatabilityMode ? Visibility.Visible : Visibility.Collapsed;
           
            // The assignment above gives the initial state. This binding then replaces it and
            // tracks later changes to the setting, with false giving Collapsed.
            Binding visibilityBinding = new Binding("EnableWorkloadCompatabilityMode");
            visibilityBinding.Source = Settings.Default;
            visibilityBinding.Converter = new BooleanToVisibilityConverter();

            SetBinding(UIElement.VisibilityProperty, visibilityBinding);

            // The visibility binding is redone on every call, but items and the selection binding
            // are built only on the first, so a later call with another type keeps the first list.
            if (inited)
            {
                return;
            }
            
            var textStart = Utils.GetString("benchmarkTab.test.compatibilityMode.version") + ": ";
            var defaultText = " " + Utils.GetString("benchmarkTab.test.compatibilityMode.default");

            int count = 0;
            var versions = BenchmarkTestType.GetTestVersionsByBaseType(type);
            foreach (var version in versions)
            {
                var itemText = textStart + " " + version;
                // Only the first version returned gets the default suffix, and it is also the item
                // the handler falls back to.
                if (count == 0)
                {
                    itemText += defaultText;
                }

                this.select.Items.Add(new Item(itemText, version));
                count++;
            }
            
            Binding bind = new Binding(bindingName);
            bind.Source = Settings.Default;
            bind.Mode = BindingMode.TwoWay;
            select.DisplayMemberPath = "Name";
            // The setting stores the whole display label, not the bare version, so a stored value
            // matching no label leaves SelectedIndex at -1.
            select.SelectedValuePath = "Name";
            select.SetBinding(Selector.SelectedValueProperty, bind);
            select.SelectionChanged += this.selectionChanged;
            
            // Runs once at setup so that a stored value matching no item still ends with the first
            // item selected.
            this.selectionChanged(null, null);
            this.inited = true;
        }

        private void selectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (select.SelectedIndex == -1)
            {
                // Through the two-way binding, this also writes the first item's label back to the
                // setting.
                select.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Used to store selection state to Settings.
        /// </summary>
        private class Item
        {
            string name;
            string version;

            public Item(string name, string version)
            {
                this.name = name;
                this.version = version;
            }

            public string Name { get { return this.name; } }
            public string Version { get { return this.version; } }

            public override string ToString()
            {
                return this.name;
            }
        }
    }
}
