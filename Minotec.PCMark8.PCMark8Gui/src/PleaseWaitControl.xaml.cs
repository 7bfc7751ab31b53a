/*
 * Shows a fading overlay with a message and an optional animation element. The constructor starts
 * it transparent and hidden, and showMe fades it in, or fades it out and hides it.
 */
using System.Windows;
using System.Windows.Controls;
using Artefact.Animation;

namespace Minotec.PCMark8.PCMark8Gui
{

    /// <summary>
    /// Interaction logic for PleaseWaitControl.xaml
    /// </summary>
    public partial class PleaseWaitControl : UserControl
    {
        public PleaseWaitControl()
        {
            InitializeComponent();

            // Starting fully transparent and hidden keeps the overlay out of view until the first
            // showMe call fades it in.
            this.Opacity = 0.0;
            this.Visibility = Visibility.Hidden;
        }

        public void showMe(bool shown, string text = "", bool animation = true)
        {
            Text.Text = text;
            Animation.Visibility = animation ? Visibility.Visible : Visibility.Collapsed;

            if (shown)
            {
                // Opacity is reset to zero first, so the fade-in always starts from transparent
                // even if a fade-out was still running.
                this.Opacity = 0.0;
                this.Visibility = Visibility.Visible;
                this.AutoAlphaTo(1.0, 0.35, AnimationTransitions.QuadEaseOut, 1.0);
            }
            else
            {
                // Visibility becomes Hidden only in the completion callback, so the fade-out is
                // visible before the control disappears.
                this.AutoAlphaTo(0, 0.35, AnimationTransitions.QuadEaseOut, 0).OnComplete((eo, p) => this.Visibility = Visibility.Hidden);
            }
        }
    }
}
