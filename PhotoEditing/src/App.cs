/*
 * Declares the partial WPF Application subclass with an empty public constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Resources;


namespace PhotoEditing
{
    public partial class App : Application
    {
        public App()
        {
        }
    }
}
