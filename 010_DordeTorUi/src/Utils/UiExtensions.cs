/*
 * Small UI helpers: starting a named storyboard resource, giving an element both logical and
 * keyboard focus, a scale-up bounce, and an opacity fade-in.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Ui.Utils
{
    public static class UiExtensions
    {
        public static bool RunStoryboard(this FrameworkElement element, string storyboardName)
        {
            // TryFindResource returns null instead of throwing when nothing is found. The direct
            // cast throws if the resource has another type.
            var sb = (Storyboard)element.TryFindResource(storyboardName);
            if (sb != null)
            {
                sb.Begin();
                return true;
            }
            else
            {
                Logger.LogWarning($@"Storyboard {storyboardName} not found on {element}");
                return false;
            }
        }

        public static void FullFocus(this UIElement element)
        {
            element.Focus();
            Keyboard.Focus(element);
        }

        public static void AnimateBounce(this UIElement item, int numberOfBounces = 2)
        {
            Argument.NotNull(item, nameof(item));

            // Replaces any existing RenderTransform, and the origin makes the scaling happen about
            // the centre.
            var st = new ScaleTransform(1.0, 1.0);
            item.RenderTransform = st;
            item.RenderTransformOrigin = new Point(0.5, 0.5);
            // Animate the ScaleTransform greater then back down to 1
            var animation = new DoubleAnimation(1.0, 1.1, TimeSpan.FromMilliseconds(200))
            {
                EasingFunction = new PowerEase { EasingMode = EasingMode.EaseInOut },
                AutoReverse = true,
                RepeatBehavior = new RepeatBehavior(numberOfBounces),
                BeginTime = TimeSpan.FromMilliseconds(750)
            };

            // One animation drives both axes. Each bounce grows to 1.1 over 200 ms and reverses,
            // after a 750 ms delay, so the default 2 bounces end about 750 + 2 × 400 = 1550 ms
            // after the call.
            st.BeginAnimationEx(ScaleTransform.ScaleXProperty, animation);
            st.BeginAnimationEx(ScaleTransform.ScaleYProperty, animation);
        }

        public static async Task AnimateFadeIn(this UIElement item, TimeSpan fadeInTime = default(TimeSpan))
        {
            Argument.NotNull(item, nameof(item));

            // A zero TimeSpan means Constants.FocusFadeInDuration, in milliseconds.
            fadeInTime = fadeInTime == default(TimeSpan) ? TimeSpan.FromMilliseconds(Constants.FocusFadeInDuration) : fadeInTime;

            var fadeIn = new DoubleAnimation(0, 1, fadeInTime);
            await item.BeginAnimationEx(UIElement.OpacityProperty, fadeIn, HandoffBehavior.SnapshotAndReplace);
        }
    }
}
