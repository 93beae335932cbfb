using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media.Animation;
using DordeTor.Utils.Extensions;

namespace DordeTor.Ui.Utils
{
    public static class AnimationExtensions
    {
        /// <summary>
        /// Allows busy indicator changes to show if the animation is quick and returns a task to track the animation.
        /// </summary>
        /// <param name="element">The element which receives the animation.</param>
        /// <param name="dp">The dependency property whose value will receive the animation.</param>
        /// <param name="animation">The animation to start which receives the animation.</param>
        /// <param name="handoffBehavior">Optional. The handoff behaviour to start the animation.</param>
        public static Task BeginAnimationEx(this UIElement element, DependencyProperty dp, DoubleAnimation animation, HandoffBehavior handoffBehavior = HandoffBehavior.SnapshotAndReplace)
        {
            TaskCompletionSource<Unit> completionSource = new TaskCompletionSource<Unit>();
            // Take(1) removes the handler after the first Completed, so reusing the same animation
            // never completes a stale task.
            animation.Events().Completed.Take(1).Subscribe(
                () =>
                {
                    double oldValue = (double)element.GetValue(dp);
                    // Only a value that ended exactly at To counts as completion; a replacing
                    // animation leaves another value and the task is cancelled.
                    if (oldValue == animation.To)
                    {
                        // Restarting the animation with no BeginTime removes the running clock,
                        // which would otherwise hold the value; the final value is then set as a
                        // local value so it stays.
                        animation.BeginTime = null;
                        element.BeginAnimation(dp, animation);
                        element.SetValue(dp, oldValue);

                        // Animation sucessfully completed.
                        completionSource.TrySetResult(Unit.Default);
                    }
                    else
                    {
                        // If the value the DependencyProperty has after the animation completes is not equal to the animation.To,
                        // it means that another animation already started.
                        completionSource.TrySetCanceled();
                    }
                });
            element.BeginAnimation(dp, animation, handoffBehavior);
            return completionSource.Task;
        }

        /// <summary>
        /// Allows busy indicator changes to show if the animation is quick and returns a task to track the animation.
        /// </summary>
        /// <param name="animatable">The animatable element which receives the animation.</param>
        /// <param name="dp">The dependency property whose value will receive the animation.</param>
        /// <param name="animation">The animation to start which receives the animation.</param>
        /// <param name="handoffBehavior">Optional. The handoff behaviour to start the animation.</param>
        public static Task BeginAnimationEx(this Animatable animatable, DependencyProperty dp, DoubleAnimation animation, HandoffBehavior handoffBehavior = HandoffBehavior.SnapshotAndReplace)
        {
            TaskCompletionSource<Unit> completionSource = new TaskCompletionSource<Unit>();
            // Same completion rules as the UIElement overload, for Freezable animatables such as
            // brushes and transforms.
            animation.Events().Completed.Take(1).Subscribe(
                () =>
                {
                    double oldValue = (double)animatable.GetValue(dp);
                    if (oldValue == animation.To)
                    {
                        animation.BeginTime = null;
                        animatable.BeginAnimation(dp, animation);
                        animatable.SetValue(dp, oldValue);

                        // Animation sucessfully completed.
                        completionSource.TrySetResult(Unit.Default);
                    }
                    else
                    {
                        // If the value the DependencyProperty has after the animation completes is not equal to the animation.To,
                        // it means that another animation already started.
                        completionSource.TrySetCanceled();
                    }
                });
            animatable.BeginAnimation(dp, animation, handoffBehavior);
            return completionSource.Task;
        }
    }
}
