// Stand-in for Artefact.Animation's EaseObject: one running ease of a property, with handlers called when it ends.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Animation;

namespace Artefact.Animation
{
    public delegate void EaseObjectHandler(EaseObject easeObject, double percent);

    public class EaseObject
    {
        private readonly List<EaseObjectHandler> m_CompleteHandlers = new List<EaseObjectHandler>();
        private bool m_Completed;

        /// <summary>
        /// Adds a handler called once the ease has ended (percent 1); an ease that has already ended calls it at once.
        /// </summary>
        public EaseObject OnComplete(EaseObjectHandler handler)
        {
            if (m_Completed)
            {
                handler(this, 1.0);
            }
            else
            {
                m_CompleteHandlers.Add(handler);
            }
            return this;
        }

        internal void Complete()
        {
            if (m_Completed)
            {
                return;
            }
            m_Completed = true;
            foreach (EaseObjectHandler handler in m_CompleteHandlers)
            {
                handler(this, 1.0);
            }
            m_CompleteHandlers.Clear();
        }

        /// <summary>
        /// Eases the property from its current value to the end value over the given seconds after the delay. When it
        /// ends, the end value becomes the property's own value and the animation is taken off, so that later plain
        /// assignments take effect again.
        /// </summary>
        internal static EaseObject Start(IAnimatable target, DependencyProperty property, AnimationTimeline animation,
            object endValue, double time, IEasingFunction ease, double delay)
        {
            var easeObject = new EaseObject();
            animation.Duration = new Duration(TimeSpan.FromSeconds(Math.Max(0, time)));
            animation.BeginTime = TimeSpan.FromSeconds(Math.Max(0, delay));
            animation.FillBehavior = FillBehavior.HoldEnd;
            SetEase(animation, ease);
            animation.Completed += (sender, args) =>
            {
                var clock = sender as AnimationClock;
                // A newer ease of the same property replaced this one: leave the property to it.
                if (clock != null && clock.CurrentState != ClockState.Filling)
                {
                    return;
                }
                var dependencyObject = (DependencyObject)target;
                dependencyObject.SetValue(property, endValue);
                target.BeginAnimation(property, null);
                easeObject.Complete();
            };
            target.BeginAnimation(property, animation, HandoffBehavior.SnapshotAndReplace);
            return easeObject;
        }

        private static void SetEase(AnimationTimeline animation, IEasingFunction ease)
        {
            if (animation is DoubleAnimation)
            {
                ((DoubleAnimation)animation).EasingFunction = ease;
            }
            else if (animation is PointAnimation)
            {
                ((PointAnimation)animation).EasingFunction = ease;
            }
            else if (animation is ColorAnimation)
            {
                ((ColorAnimation)animation).EasingFunction = ease;
            }
        }
    }
}
