// Stand-in for Artefact.Animation's element extensions (AlphaTo, AutoAlphaTo, OffsetTo, NormalizeTransformGroup, AddEase).
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Artefact.Animation
{
    public static class AnimationExtensions
    {
        /// <summary>
        /// Eases the opacity to alpha.
        /// </summary>
        public static EaseObject AlphaTo(this UIElement element, double alpha, double time, IEasingFunction ease, double delay = 0)
        {
            return ArtefactAnimator.AddEase(element, UIElement.OpacityProperty, alpha, time, ease, delay);
        }

        /// <summary>
        /// Eases the opacity to alpha, making the element visible when it is to be seen and hiding it once it has
        /// faded out completely.
        /// </summary>
        public static EaseObject AutoAlphaTo(this UIElement element, double alpha, double time, IEasingFunction ease, double delay = 0)
        {
            if (alpha > 0)
            {
                element.Visibility = Visibility.Visible;
            }
            EaseObject easeObject = ArtefactAnimator.AddEase(element, UIElement.OpacityProperty, alpha, time, ease, delay);
            if (alpha <= 0)
            {
                easeObject.OnComplete((eo, p) => element.Visibility = Visibility.Hidden);
            }
            return easeObject;
        }

        /// <summary>
        /// Eases the element's translation (the TranslateTransform of its transform group) to x, y.
        /// </summary>
        public static EaseObject OffsetTo(this UIElement element, double x, double y, double time, IEasingFunction ease, double delay = 0)
        {
            TranslateTransform translate = element.NormalizeTransformGroup().Children.OfType<TranslateTransform>().First();
            ArtefactAnimator.AddEase(translate, TranslateTransform.XProperty, x, time, ease, delay);
            return ArtefactAnimator.AddEase(translate, TranslateTransform.YProperty, y, time, ease, delay);
        }

        /// <summary>
        /// Makes the render transform a group of scale, skew, rotate and translate transforms (in that order), keeping
        /// a group that already holds them.
        /// </summary>
        public static TransformGroup NormalizeTransformGroup(this UIElement element)
        {
            var group = element.RenderTransform as TransformGroup;
            if (group != null && !group.IsFrozen && group.Children.Count == 4 && group.Children[0] is ScaleTransform &&
                group.Children[1] is SkewTransform && group.Children[2] is RotateTransform && group.Children[3] is TranslateTransform)
            {
                return group;
            }
            group = new TransformGroup();
            group.Children.Add(new ScaleTransform());
            group.Children.Add(new SkewTransform());
            group.Children.Add(new RotateTransform());
            group.Children.Add(new TranslateTransform());
            element.RenderTransform = group;
            return group;
        }

        public static EaseObject AddEase(this DependencyObject target, DependencyProperty property, object value, double time,
            IEasingFunction ease, double delay = 0)
        {
            return ArtefactAnimator.AddEase(target, property, value, time, ease, delay);
        }
    }
}
