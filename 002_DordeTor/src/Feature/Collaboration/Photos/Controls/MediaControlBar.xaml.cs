/*
 * A playback control strip for a MediaElement supplied through VideoPlayer. Its buttons play,
 * pause, mute and unmute the player, swapping which button of each pair is visible, and a
 * full-screen button pauses and opens a modal FullScreenVideoWindow at the current position.
 * Assigning VideoPlayer wires mouse movement to fade the bar in, and to fade it out after a pause
 * in movement. MediaOpened starts a clock refresh, and MediaEnded resets the buttons and raises
 * PlayedToCompletion. Dispose runs teardown actions collected in one CompositeDisposable.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DordeTor.Controls;
using DordeTor.Feature.Collaboration.FieldReports.Controls;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.Photos.Controls
{
    public partial class MediaControlBar : IDisposable
    {
        /// <summary>
        /// Quiet period for the hide throttle: the bar fades out once mouse movement has stopped
        /// for this long.
        /// </summary>
        public const int DelayBeforeHideMs = 2000;

        /// <summary>
        /// Every change of this property runs VideoPlayerChanged, which moves the mouse
        /// subscriptions and media handlers to the new player.
        /// </summary>
        public static readonly DependencyProperty VideoPlayerProperty =
            DependencyProperty.Register(nameof(VideoPlayer), typeof(MediaElement), typeof(MediaControlBar), new PropertyMetadata(null, VideoPlayerChanged));

        /// <summary>
        /// Only flips which of play and pause is shown; it does not start the player.
        /// </summary>
        public static DependencyProperty IsInitiallyPlayingProperty =
            DependencyProperty.Register(nameof(IsInitiallyPlaying), typeof(bool), typeof(MediaControlBar), new UIPropertyMetadata(false, IsInitiallyPlayingChanged));

        /// <summary>
        /// Swaps the enter and exit full-screen buttons, so only one of them is visible.
        /// </summary>
        public static DependencyProperty IsFullScreenProperty =
            DependencyProperty.Register(nameof(IsFullScreen), typeof(bool), typeof(MediaControlBar), new UIPropertyMetadata(false, IsFullScreenChanged));

        public static DependencyProperty IconSizeProperty =
            DependencyProperty.Register(nameof(IconSize), typeof(double), typeof(MediaControlBar), new UIPropertyMetadata(Icon.DefaultSize));

        public static DependencyProperty ClockFontSizeProperty =
            DependencyProperty.Register(nameof(ClockFontSize), typeof(double), typeof(MediaControlBar), new UIPropertyMetadata(12d));

        public static DependencyProperty SpacerProperty =
            DependencyProperty.Register(nameof(Spacer), typeof(double), typeof(MediaControlBar), new UIPropertyMetadata(12d));

        public bool IsInitiallyPlaying
        {
            get => (bool)GetValue(IsInitiallyPlayingProperty);
            set => SetValue(IsInitiallyPlayingProperty, value);
        }
        public bool IsFullScreen
        {
            get => (bool)GetValue(IsFullScreenProperty);
            set => SetValue(IsFullScreenProperty, value);
        }

        public MediaElement VideoPlayer
        {
            get => (MediaElement)GetValue(VideoPlayerProperty);
            set => SetValue(VideoPlayerProperty, value);
        }

        public double IconSize
        {
            get => (double)GetValue(IconSizeProperty);
            set => SetValue(IconSizeProperty, value);
        }

        public double ClockFontSize
        {
            get => (double)GetValue(ClockFontSizeProperty);
            set => SetValue(ClockFontSizeProperty, value);
        }

        public double Spacer
        {
            get => (double)GetValue(SpacerProperty);
            set => SetValue(SpacerProperty, value);
        }

        /// <summary>
        /// Starts false, so the first mouse movement runs a fade-in from 0. It becomes true when a
        /// fade-in starts but false only when a fade-out completes.
        /// </summary>
        private bool isVisible;

        private readonly CompositeDisposable disposables = new CompositeDisposable();

        private IDisposable clockTimer;
        private IDisposable mouseMoveShow;
        private IDisposable mouseMoveHide;

        public event EventHandler PlayedToCompletion;

        public MediaControlBar()
        {
            InitializeComponent();
            // These lambdas read the fields when Dispose runs, so they release whatever
            // subscriptions and timer exist then, not the nulls present at construction.
            disposables.Add(() => mouseMoveShow?.Dispose());
            disposables.Add(() => mouseMoveHide?.Dispose());
            // Unhooks from the player assigned when Dispose runs.
            disposables.Add(() => { if (VideoPlayer != null) VideoPlayer.MediaEnded -= VideoPlayerOnMediaEnded; });
            disposables.Add(() => { if (VideoPlayer != null) VideoPlayer.MediaOpened -= VideoPlayerOnMediaOpened; });
            disposables.Add(() => clockTimer?.Dispose());
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // A player that starts muted gets the unmute button shown and mute hidden, so the pair
            // matches its state.
            if (VideoPlayer.IsMuted)
            {
                unmute.Visibility = Visibility.Visible;
                mute.Visibility = Visibility.Collapsed;
            }
        }

        private void Play_Click(object sender, RoutedEventArgs e)
        {
            VideoPlayer.Play();
            play.Visibility = Visibility.Collapsed;
            pause.Visibility = Visibility.Visible;
        }

        private void Pause_Click(object sender, RoutedEventArgs e)
        {
            VideoPlayer.Pause();
            play.Visibility = Visibility.Visible;
            pause.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// The visible button of each pair is the action on offer: after unmuting, mute is shown
        /// and unmute hidden.
        /// </summary>
        private void Unmute_Click(object sender, RoutedEventArgs e)
        {
            VideoPlayer.IsMuted = false;
            mute.Visibility = Visibility.Visible;
            unmute.Visibility = Visibility.Collapsed;
        }

        private void Mute_Click(object sender, RoutedEventArgs e)
        {
            VideoPlayer.IsMuted = true;
            unmute.Visibility = Visibility.Visible;
            mute.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// The inline player is paused first so only one copy plays. The window starts from the
        /// same position, source and mute state, and its completion is re-raised as this bar's
        /// PlayedToCompletion until ShowDialog returns and the handler is removed.
        /// </summary>
        private void FullScreen_Click(object sender, RoutedEventArgs e)
        {
            void CompletionHandler(object o, EventArgs args) => PlayedToCompletion?.Invoke(this, args);
            Pause_Click(sender, e);
            var window = new FullScreenVideoWindow(VideoPlayer.Position, VideoPlayer.Source, VideoPlayer.IsMuted);
            window.PlayedToCompletion += CompletionHandler;
            window.ShowDialog(Window.GetWindow(this));
            window.PlayedToCompletion -= CompletionHandler;
        }

        /// <summary>
        /// Closes whichever window hosts this bar; it is reached through the exit button, which
        /// IsFullScreen shows.
        /// </summary>
        private void ExitFullScreen_Click(object sender, RoutedEventArgs e)
        {
            Window.GetWindow(this).Close();
        }

        private static void IsInitiallyPlayingChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            var self = (MediaControlBar)dependencyObject;
            if ((bool)e.NewValue)
            {
                self.play.Visibility = Visibility.Collapsed;
                self.pause.Visibility = Visibility.Visible;
            }
            else
            {
                self.play.Visibility = Visibility.Visible;
                self.pause.Visibility = Visibility.Collapsed;
            }
        }

        private static void IsFullScreenChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            var self = (MediaControlBar)dependencyObject;
            if ((bool)e.NewValue)
            {
                self.exitFullScreen.Visibility = Visibility.Visible;
                self.enterFullScreen.Visibility = Visibility.Collapsed;
            }
            else
            {
                self.exitFullScreen.Visibility = Visibility.Collapsed;
                self.enterFullScreen.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// The callback runs after the new value is stored. Dispose's actions therefore see the new
        /// player, so the old player's handlers are removed explicitly here.
        /// </summary>
        private static void VideoPlayerChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            MediaControlBar controlBar = (MediaControlBar)dependencyObject;
            MediaElement oldValue = (MediaElement)e.OldValue;
            MediaElement newValue = (MediaElement)e.NewValue;
            if (oldValue != null)
            {
                controlBar.Dispose();
                oldValue.MediaEnded -= controlBar.VideoPlayerOnMediaEnded;
                oldValue.MediaOpened -= controlBar.VideoPlayerOnMediaOpened;
            }
            if (newValue != null)
            {
                // Movement over either the bar or the video counts, so hovering the picture also
                // shows the controls.
                var mouseMove = controlBar.Events().MouseMove.Merge(newValue.Events().MouseMove);
                controlBar.mouseMoveShow = mouseMove.Subscribe(_ => controlBar.ShowControls());
                // Throttle emits only after 2000 ms without movement, on the UI thread so the fade
                // can start. For example, moves at 0, 500 and 900 ms give one hide at 2900 ms,
                // while every move still shows the bar.
                controlBar.mouseMoveHide = mouseMove.Throttle(TimeSpan.FromMilliseconds(DelayBeforeHideMs), RxApp.MainThreadScheduler).Subscribe(_ => controlBar.HideControls());
                newValue.MediaEnded += controlBar.VideoPlayerOnMediaEnded;
                newValue.MediaOpened += controlBar.VideoPlayerOnMediaOpened;
            }
        }

        /// <summary>
        /// The isVisible guard keeps repeated moves from restarting the fade-in from 0 on every
        /// event.
        /// </summary>
        private void ShowControls()
        {
            if (!isVisible)
            {
                isVisible = true;
                var fade = new DoubleAnimation { From = 0, To = 1, Duration = TimeSpan.FromSeconds(.3) };
                BeginAnimation(OpacityProperty, fade);
            }
        }

        /// <summary>
        /// Not guarded; BeginAnimation replaces any running opacity animation, and isVisible is
        /// cleared only when this fade finishes.
        /// </summary>
        private void HideControls()
        {
            var fade = new DoubleAnimation { From = 1, To = 0, Duration = TimeSpan.FromSeconds(.3) };
            fade.Completed += delegate { isVisible = false; };
            BeginAnimation(OpacityProperty, fade);
        }

        /// <summary>
        /// Runs only when the duration is a real TimeSpan. The m:ss format gives a position of 75 s
        /// in a 185 s clip as "1:15 / 3:05"; the hours part is not shown.
        /// </summary>
        private void UpdateClock(MediaElement videoPlayer)
        {
            if (VideoPlayer.NaturalDuration.HasTimeSpan)
                clock.Text = $@"{videoPlayer.Position:m\:ss} / {videoPlayer.NaturalDuration.TimeSpan:m\:ss}";
        }

        /// <summary>
        /// Any earlier timer is disposed first so only one ticks; 250 ms gives four clock updates
        /// per second.
        /// </summary>
        private void VideoPlayerOnMediaOpened(object sender, RoutedEventArgs e)
        {
            clockTimer?.Dispose();
            clockTimer = Observable.Interval(TimeSpan.FromMilliseconds(250), RxApp.MainThreadScheduler).ObserveOn(RxApp.MainThreadScheduler).Subscribe(_ => UpdateClock(VideoPlayer));
        }

        /// <summary>
        /// Stopping the timer leaves the clock on its last value, and the buttons return to
        /// offering play.
        /// </summary>
        private void VideoPlayerOnMediaEnded(object sender, RoutedEventArgs routedEventArgs)
        {
            play.Visibility = Visibility.Visible;
            pause.Visibility = Visibility.Collapsed;
            clockTimer?.Dispose();


            PlayedToCompletion?.Invoke(this, new EventArgs());
        }

        public void Dispose()
        {
            disposables.Dispose();
        }
    }
}
