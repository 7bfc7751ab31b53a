// Stand-in for Artefact.Animation's ArtefactAnimator.AddEase: eases a dependency property of any animatable object to a
// value (a number, a point, or a solid colour brush).
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Artefact.Animation
{
    public static class ArtefactAnimator
    {
        public static EaseObject AddEase(object target, DependencyProperty property, object value, double time,
            IEasingFunction ease, double delay = 0)
        {
            var dependencyObject = target as DependencyObject;
            if (dependencyObject == null)
            {
                throw new ArgumentException("Only a dependency object can be eased.", "target");
            }

            if (value is SolidColorBrush)
            {
                // A brush is eased through a brush of its own, whose colour moves from the current one to the new one.
                Color from = Colors.Transparent;
                var current = dependencyObject.GetValue(property) as SolidColorBrush;
                if (current != null)
                {
                    from = current.Color;
                }
                var brush = new SolidColorBrush(from);
                dependencyObject.SetValue(property, brush);
                Color to = ((SolidColorBrush)value).Color;
                return EaseObject.Start(brush, SolidColorBrush.ColorProperty, new ColorAnimation { To = to }, to, time, ease, delay);
            }

            var animatable = dependencyObject as IAnimatable;
            if (animatable == null)
            {
                throw new ArgumentException("The target cannot be animated.", "target");
            }
            if (value is double)
            {
                return EaseObject.Start(animatable, property, new DoubleAnimation { To = (double)value }, value, time, ease, delay);
            }
            if (value is Point)
            {
                return EaseObject.Start(animatable, property, new PointAnimation { To = (Point)value }, value, time, ease, delay);
            }
            throw new NotSupportedException("Easing a value of type " + value.GetType().Name + " is not supported.");
        }
    }
}
