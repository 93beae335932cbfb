/*
 * Implements a WPF toast notification that fades in when IsOpen turns true and closes itself after
 * its Duration, or when the user clicks the dismiss or feedback buttons from the template. Setting
 * Duration builds the DispatcherTimer that counts half-second ticks. The fade-in's completion
 * starts that timer, and it runs only while the host window is active and DialogManager reports no
 * open dialog there. Close records a ToastResult and then clears IsOpen, and OnIsOpenChanged reads
 * that result to choose between a fade-out and an immediate collapse, raising CloseCompleted
 * either way. CompareTo gives the order used to sort toasts by priority and creation time.
 */
using System;
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DordeTor.Localization;
using DordeTor.Ui.Toasts;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Toasts;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Input;
using System.Windows.Threading;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils.Extensions;

namespace DordeTor.Ui
{
    public class Toast : Control, IToast, IComparable<Toast>, IDisposable
    {
        /// <summary>
        /// Granularity of the lifetime countdown: Duration is converted into a count of these
        /// ticks, so the real lifetime is rounded to half seconds of running time.
        /// </summary>
        public static readonly TimeSpan TickInterval = TimeSpan.FromMilliseconds(500);

        /// <summary>
        /// Bounds enforced by DurationChanged; any Duration outside 1 to 60 seconds is clamped into
        /// this range and a warning is logged.
        /// </summary>
        public static readonly TimeSpan LowerToastDuration = TimeSpan.FromSeconds(1);
        public static readonly TimeSpan UpperToastDuration = TimeSpan.FromSeconds(60);

        /// <summary>
        /// ShortToastDuration is the default the constructor assigns.
        /// </summary>
        public static readonly TimeSpan ShortToastDuration = TimeSpan.FromSeconds(5);
        public static readonly TimeSpan LongToastDuration = TimeSpan.FromSeconds(10);

        /// <summary>
        /// Both animations are built in OnLoaded and animate Opacity; OnIsOpenChanged hands them to
        /// BeginAnimation, so they are null until the control has loaded.
        /// </summary>
        private DoubleAnimationUsingKeyFrames openAnimation;
        private DoubleAnimationUsingKeyFrames closeAnimation;

        // Keep track of Toast lifetime from when it starts being rendered on screen
        private DispatcherTimer timer;
        /// <summary>
        /// UTC time of construction, used by CompareTo to order toasts of equal priority and
        /// printed by ToString.
        /// </summary>
        private DateTime creationTime;
        /// <summary>
        /// maxNumberOfTicks is Duration divided by TickInterval and may be fractional. currentTicks
        /// counts ticks and is kept while the timer is paused, so only running time counts toward
        /// the lifetime. Both are reset whenever Duration changes.
        /// </summary>
        private double maxNumberOfTicks;
        private double currentTicks;

        private Button dismissButton;
        private Button thumbsUpButton;
        private Button thumbsDownButton;

        /// <summary>
        /// Guards Dispose so Dispose(true) runs at most once.
        /// </summary>
        private bool isDisposed;

        // Control registration.
        public static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.Register(
                "IsOpen",
                typeof(bool),
                typeof(Toast),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsOpenChanged));

        public static readonly DependencyProperty ConnotationProperty =
            DependencyProperty.Register(
                "Connotation",
                typeof(ControlConnotation),
                typeof(Toast),
                new FrameworkPropertyMetadata(ControlConnotation.Normal));

        public static readonly DependencyProperty PriorityProperty =
            DependencyProperty.Register(
                "Priority",
                typeof(ToastPriority),
                typeof(Toast),
                new FrameworkPropertyMetadata(ToastPriority.Normal));

        public static readonly DependencyProperty IsDismissibleProperty =
            DependencyProperty.Register(
                "IsDismissible",
                typeof(bool),
                typeof(Toast),
                new FrameworkPropertyMetadata(true));

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register(
                "Text",
                typeof(string),
                typeof(Toast),
                new FrameworkPropertyMetadata(string.Empty));

        public static readonly DependencyProperty IsFeedbackProperty =
            DependencyProperty.Register(
                "IsFeedback",
                typeof(bool),
                typeof(Toast),
                new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty HyperlinkTextProperty =
            DependencyProperty.Register(
                "HyperlinkText",
                typeof(string),
                typeof(Toast),
                new FrameworkPropertyMetadata(string.Empty));

        public static readonly DependencyProperty HyperlinkCommandProperty =
            DependencyProperty.Register(
                "HyperlinkCommand",
                typeof(ICommand),
                typeof(Toast),
                new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Registered without a default, so it starts as TimeSpan.Zero; the constructor's
        /// assignment of ShortToastDuration is therefore a real change and runs DurationChanged,
        /// which creates the first timer.
        /// </summary>
        public static readonly DependencyProperty DurationProperty =
            DependencyProperty.Register(
                "Duration",
                typeof(TimeSpan),
                typeof(Toast),
                new FrameworkPropertyMetadata(DurationChanged));

        public static readonly DependencyProperty IconTemplateProperty =
           DependencyProperty.Register(
               "IconTemplate",
               typeof(DataTemplate),
               typeof(Toast),
               new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Defaults to TimedOut, so a toast whose IsOpen is cleared directly, without Close, is
        /// handled like a timeout and fades out.
        /// </summary>
        public static readonly DependencyProperty ResultProperty =
            DependencyProperty.Register(
                "Result",
                typeof(ToastResult),
                typeof(Toast),
                new FrameworkPropertyMetadata(ToastResult.TimedOut));

        // Events
        public event EventHandler OpenCompleted;
        /// <summary>
        /// Raised when the fade-out ends, or straight from OnIsOpenChanged when a non-timeout
        /// result skips the animation.
        /// </summary>
        public event EventHandler CloseCompleted;

        // Constructors
        static Toast()
        {
            // Override inherited Style
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Toast), new FrameworkPropertyMetadata(typeof(Toast)));
        }

        /// <summary>
        /// Holds the dialog-state subscription from OnLoaded and the unhooking of the host window's
        /// Activated and Deactivated handlers.
        /// </summary>
        protected CompositeDisposable disposables = new CompositeDisposable();

        /// <summary>
        /// Assigning Duration here runs DurationChanged, so the timer exists before Close or any
        /// handler calls Stop or Start on it; the animations wait for Loaded.
        /// </summary>
        public Toast()
        {
            // Initialize creation time to keep track of duration and priority
            creationTime = DateTime.UtcNow;

            // Uses short toast duration as default
            Duration = ShortToastDuration;

            // Prepare animations
            Loaded += OnLoaded;
        }

        /// <summary>
        /// Runs again whenever the template is reapplied, so each button's handler is detached from
        /// the old part before the new part is fetched. The template must supply all three named
        /// buttons; a missing one leaves the field null and the += that follows throws a
        /// NullReferenceException.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (dismissButton != null)
            {
                dismissButton.Click -= DismissButtonOnClick;
            }

            dismissButton = GetTemplateChild("PART_DismissButton") as Button;
            dismissButton.Click += DismissButtonOnClick;

            if (thumbsUpButton != null)
            {
                thumbsUpButton.Click -= ThumbsUpButtonOnClick;
            }

            thumbsUpButton = GetTemplateChild("PART_ThumbsUpButton") as Button;
            thumbsUpButton.Click += ThumbsUpButtonOnClick;

            if (thumbsDownButton != null)
            {
                thumbsDownButton.Click -= ThumbsDownButtonOnClick;
            }

            thumbsDownButton = GetTemplateChild("PART_ThumbsDownButton") as Button;
            thumbsDownButton.Click += ThumbsDownButtonOnClick;
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // Fade-in from 0 to 1 over 500 ms with an ease-out cubic curve; the fade-out below
            // mirrors it from 1 to 0 with ease-in.
            openAnimation = new DoubleAnimationUsingKeyFrames();
            openAnimation.KeyFrames.Add(new EasingDoubleKeyFrame(0));
            openAnimation.KeyFrames.Add(new EasingDoubleKeyFrame(1, KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(500)), new CubicEase { EasingMode = EasingMode.EaseOut }));
            openAnimation.Completed += OpenAnimationOnCompleted;

            closeAnimation = new DoubleAnimationUsingKeyFrames();
            closeAnimation.KeyFrames.Add(new EasingDoubleKeyFrame(1));
            closeAnimation.KeyFrames.Add(new EasingDoubleKeyFrame(0, KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(500)), new CubicEase { EasingMode = EasingMode.EaseIn }));
            closeAnimation.Completed += CloseAnimationOnCompleted;

            // Stop the timer if the dialog is opened or re-start it when the dialog is closed
            DialogManager.OpenDialogCountByWindowChanged
                .Where(x => x.Item1 == Window.GetWindow(this))
                .Select(x => x.Item2)
                .Subscribe(dialogOpen =>
                {
                    // Only notifications for the window hosting this toast reach here, with Item2
                    // telling whether a dialog is open there. The IsEnabled checks make repeated
                    // notifications of the same state do nothing, and pausing keeps currentTicks,
                    // so the countdown resumes where it stopped.
                    if (dialogOpen && timer.IsEnabled)
                    {
                        timer.Stop();
                    }
                    else if (!dialogOpen && !timer.IsEnabled)
                    {
                        timer.Start();
                    }
                })
                .AddTo(disposables);
        }

        /// <summary>
        /// Each template button closes with its own ToastResult; because none of these is TimedOut,
        /// OnIsOpenChanged collapses the toast at once instead of fading it.
        /// </summary>
        private void DismissButtonOnClick(object sender, RoutedEventArgs e)
        {
            Close(ToastResult.Dismissed);
        }
        
        private void ThumbsUpButtonOnClick(object sender, RoutedEventArgs e)
        {
            Close(ToastResult.PositiveFeedback);
        }

        private void ThumbsDownButtonOnClick(object sender, RoutedEventArgs e)
        {
            Close(ToastResult.NegativeFeedback);
        }

        /// <summary>
        /// Called when the fade-in ends: raises OpenCompleted, then starts the countdown only if
        /// the host window is active and has no open dialog, otherwise leaving the start to the
        /// Activated handler or the dialog subscription. The window handlers are attached here and
        /// their removal is queued in disposables.
        /// </summary>
        private void OpenAnimationOnCompleted(object sender, EventArgs eventArgs)
        {
            OpenCompleted?.Invoke(this, EventArgs.Empty);

            // Resume the "lifetime" timer after showing the dialog when the Toast window is acive 
            var hostWindow = Window.GetWindow(this);

            if(hostWindow is not null)
            {
                if (hostWindow.IsActive && !DialogManager.WindowHasOpenDialogs(hostWindow))
                {
                    timer.Start();
                }

                hostWindow.Deactivated += ParentWindowDeactivated;
                hostWindow.Activated += ParentWindowActivated;

                disposables.Add(() =>
                {
                    hostWindow.Deactivated -= ParentWindowDeactivated;
                    hostWindow.Activated -= ParentWindowActivated;
                });
            }
        }

        private void CloseAnimationOnCompleted(object sender, EventArgs eventArgs)
        {
            CloseCompleted?.Invoke(this, EventArgs.Empty);
        }

        // Pause the Toast "lifetime" timer when the parent window is deactivated
        public void ParentWindowDeactivated(object obj, EventArgs args)
        {
            timer.Stop();
        }

        // Resume the "lifetime" timer after showing the dialog when the Toast window is acive 
        public void ParentWindowActivated(object obj, EventArgs args)
        {
            // Both checks matter: an open dialog keeps the toast paused even when its window
            // regains focus, and the IsEnabled test leaves an already running timer untouched.
            if (!DialogManager.WindowHasOpenDialogs(Window.GetWindow(this)) && !timer.IsEnabled)
            {
                timer.Start();
            }
        }

        // Closes current Toast giving back the result corresponding to the
        // operation chosen by the user
        public void Close(ToastResult toastResult)
        {
            // Disposing ends the dialog subscription and the window event handlers.
            // CompositeDisposable disposes anything added later right away, so a closed toast
            // cannot be resubscribed. The lifetime timer stops too, so it cannot close the toast a
            // second time over the recorded Result; a reopening starts it again after the fade-in.
            disposables.Dispose();
            timer.Stop();
            // Result must be set before IsOpen because OnIsOpenChanged reads it to choose between
            // the fade-out and the immediate collapse.
            Result = toastResult;
            // IsOpen binds two-way by default, so this also updates a bound source. If IsOpen is
            // already false the value does not change, no callback runs and CloseCompleted is not
            // raised again.
            IsOpen = false;
        }

        public void Dispose()
        {
            if(!isDisposed)
            {
                Dispose(true);
                isDisposed = true;
            }
        }

        /// <summary>
        /// Only managed cleanup exists here; with disposing false nothing is released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if(disposing)
            {
                disposables.Dispose();
            }
        }

        public override string ToString()
        {
            return $"{Text} - {Priority} @{creationTime}";
        }

        // Used for sorting in ToastManager; this way higher priority Toasts are shown
        // first, and lower priority Toasts are added at the end in chronological order
        public int CompareTo(Toast other)
        {
            // other must not be null. Priorities compare by their enum order first; ties among
            // HighPriority toasts put the newer one first, and ties at any other priority put the
            // older one first. For example, two Normal toasts created at 10 s and 12 s sort 10 s
            // then 12 s, while two HighPriority toasts created at those times sort 12 s then 10 s.
            var comparePriority = Priority.CompareTo(other.Priority);

            if (comparePriority != 0)
                return comparePriority;

            if (Priority == ToastPriority.HighPriority)
                return other.creationTime.CompareTo(creationTime);

            return creationTime.CompareTo(other.creationTime);
        }

        private static void OnIsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Forces having a true animation each time the IsOpen Property
            // changes resetting any local value being animated currently 
            var toast = (Toast)d;

            // if it's being opened
            if ((bool)e.NewValue)
            {
                // Passing null removes any running Opacity animation, such as an unfinished
                // fade-out, so the local value 0 set next takes effect and the fade-in starts from
                // transparent.
                toast.BeginAnimation(OpacityProperty, null);
                toast.Opacity = 0;
                // we need to make sure that the Visibility is set to visible here, explicitly,
                // so that the toast doesn't start as hidden on the dashboard.
                toast.Visibility = Visibility.Visible;
                toast.BeginAnimation(OpacityProperty, toast.openAnimation);
                return;
            }

            // CloseCompleted event will be raised on CloseAnimationOnCompleted, but
            // IsOpen gets set to false for other reasons as well, such as for the dashboard toast.
            // In that case, raise the close completed event immediately.
            if (toast.Result == ToastResult.TimedOut)
            {
                // Only a TimedOut result fades out, starting from full opacity, with
                // CloseCompleted following when the animation ends. Dismissed and feedback results
                // fall through to the immediate collapse below.
                toast.BeginAnimation(OpacityProperty, null);
                toast.Opacity = 1;
                toast.BeginAnimation(OpacityProperty, toast.closeAnimation);
                return;
            }

            // We need to explicitly set the visibility to collapsed here, since we 
            // no longer collapse the dashboard toasts as a result of the close animation.
            toast.Visibility = Visibility.Collapsed;
            toast.CloseCompleted?.Invoke(d, EventArgs.Empty);
        }

        private static void DurationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var toast = (Toast)d;

            // Out-of-range values are clamped: 200 ms becomes max(1000, 200) = 1000 ms, and 90 s
            // becomes min(60000, 90000) = 60000 ms. Assigning the clamped value re-enters this
            // callback with an in-range Duration before this call goes on to build the timer
            // itself.
            var isWithinRange = toast.Duration >= LowerToastDuration &&
                                    toast.Duration <= UpperToastDuration;
            if (!isWithinRange)
            {
                var duration = Math.Max(LowerToastDuration.TotalMilliseconds,
                        toast.Duration.TotalMilliseconds);
                    duration = Math.Min(UpperToastDuration.TotalMilliseconds,
                        duration);

                Logger.LogWarning($"{nameof(Toast)}.{nameof(Duration)} of " +
                                      $"\"{toast.Duration}\" is outside of expected range, " +
                                      $"clamping to \"{TimeSpan.FromMilliseconds(duration)}\".");

                toast.Duration = TimeSpan.FromMilliseconds(duration);
            }

            // Example: a 5 s Duration gives 5000 / 500 = 10; ticks one to ten raise currentTicks
            // to 10 and the eleventh closes the toast, after about 5.5 s of running time. A 1.2 s
            // Duration gives 2.4, so the fourth tick closes it after about 2 s.
            toast.maxNumberOfTicks = toast.Duration.TotalMilliseconds / TickInterval.TotalMilliseconds;
            toast.currentTicks = 0;
            // Each Duration change replaces the timer with a new, stopped one; it is started later
            // by the fade-in's completion, window activation or a dialog closing.
            toast.timer = new DispatcherTimer() { Interval = TickInterval };
            toast.timer.Tick += (sender, args) =>
            {
                if (toast.currentTicks >= toast.maxNumberOfTicks)
                {
                    toast.timer.Stop();
                    // The TimedOut result makes OnIsOpenChanged fade the toast out rather than
                    // collapse it.
                    toast.Close(ToastResult.TimedOut);
                }
                else
                {
                    toast.currentTicks++;
                }
            };
        }

        // Public properties
        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        public ControlConnotation Connotation
        {
            get { return (ControlConnotation)GetValue(ConnotationProperty); }
            set { SetValue(ConnotationProperty, value); }
        }

        public ToastPriority Priority
        {
            get { return (ToastPriority)GetValue(PriorityProperty); }
            set { SetValue(PriorityProperty, value); }
        }

        public bool IsDismissible
        {
            get { return (bool)GetValue(IsDismissibleProperty); }
            set { SetValue(IsDismissibleProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public bool IsFeedback
        {
            get { return (bool)GetValue(IsFeedbackProperty); }
            set { SetValue(IsFeedbackProperty, value); }
        }

        public string HyperlinkText
        {
            get { return (string)GetValue(HyperlinkTextProperty); }
            set { SetValue(HyperlinkTextProperty, value); }
        }

        public ICommand HyperlinkCommand
        {
            get { return (ICommand)GetValue(HyperlinkCommandProperty); }
            set { SetValue(HyperlinkCommandProperty, value); }
        }

        /// <summary>
        /// Setting this runs DurationChanged, which rebuilds the timer and restarts the countdown
        /// from zero.
        /// </summary>
        public TimeSpan Duration
        {
            get { return (TimeSpan)GetValue(DurationProperty); }
            set { SetValue(DurationProperty, value); }
        }

        public DataTemplate IconTemplate
        {
            get { return (DataTemplate)GetValue(IconTemplateProperty); }
            set { SetValue(IconTemplateProperty, value); }
        }

        public ToastResult Result
        {
            get { return (ToastResult)GetValue(ResultProperty); }
            set { SetValue(ResultProperty, value); }
        }
    }
}
