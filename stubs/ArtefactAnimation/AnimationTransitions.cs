// Stand-in for Artefact.Animation's AnimationTransitions: the easing curves 012 names, as WPF easing functions.
using System.Windows.Media.Animation;

namespace Artefact.Animation
{
    public static class AnimationTransitions
    {
        public static readonly IEasingFunction QuadEaseOut = new QuadraticEase { EasingMode = EasingMode.EaseOut };
        public static readonly IEasingFunction QuadEaseInOut = new QuadraticEase { EasingMode = EasingMode.EaseInOut };
        public static readonly IEasingFunction CubicEaseOut = new CubicEase { EasingMode = EasingMode.EaseOut };
        public static readonly IEasingFunction BackEaseIn = new BackEase { EasingMode = EasingMode.EaseIn };
        public static readonly IEasingFunction BackEaseOut = new BackEase { EasingMode = EasingMode.EaseOut };
    }
}
