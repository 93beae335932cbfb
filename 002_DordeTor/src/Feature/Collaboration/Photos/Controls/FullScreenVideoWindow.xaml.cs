/*
 * Plays a video in its own window, starting at a given position and muted or not as asked, then
 * raises PlayedToCompletion and closes itself when the video ends. The start position is kept in a
 * field and applied only once the media has opened, while playback begins on Loaded. For absolute
 * URIs the picture is turned by the rotation stored in the file's metadata.
 */
using System;
using System.Windows;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using MediaInfoLib;

namespace DordeTor.Feature.Collaboration.Photos.Controls
{
    public partial class FullScreenVideoWindow
    {
        public event EventHandler PlayedToCompletion;

        private const string MediaInfoRotationPropertyName = "Rotation";

        private readonly TimeSpan position;

        public FullScreenVideoWindow(TimeSpan position, Uri source, bool isInitiallyMuted)
        {
            this.position = position;

            InitializeComponent();
            // The control bar is linked to the player only after InitializeComponent, because both
            // named controls exist only from then.
            videoPlayerControlBar.VideoPlayer = videoPlayer;
            // The bar's clock runs until its video ends; leaving full screen earlier stops it.
            Closed += (_, __) => videoPlayerControlBar.Dispose();

            videoPlayer.Source = source;
            videoPlayer.IsMuted = isInitiallyMuted;

            if (source.IsAbsoluteUri)
            {
                // LocalPath is handed to MediaInfo, so the rotation is read from the file that the
                // URI points to.
                RotateVideo(source.LocalPath);
            }
        }

        private void RotateVideo(string url)
        {
            using (var mediaInfo = new MediaInfo())
            {
                mediaInfo.Open(url);
                double rotationDegrees;
                // Reads the rotation of the first video stream as text. If that text does not
                // parse as a number, for example when it is empty, the angle keeps its XAML value.
                // A value of 90 turns the player 90 degrees.
                var success = double.TryParse(mediaInfo.Get(StreamKind.Video, 0, MediaInfoRotationPropertyName, InfoKind.Text, InfoKind.Name), out rotationDegrees);
                if (success)
                {
                    Logger.LogInfo($"Rotated video {rotationDegrees} degrees");
                    videoPlayerRotation.Angle = rotationDegrees;
                }
            }
        }

        private void FullScreenVideoWindow_OnLoaded(object sender, RoutedEventArgs e)
        {
            videoPlayer.Play();
        }

        private void VideoPlayer_MediaEnded(object sender, RoutedEventArgs e)
        {
            // Raised before Close, so handlers run while the window is still open.
            PlayedToCompletion?.Invoke(this, new EventArgs());

            Close();
        }

        private void VideoPlayer_OnMediaOpened(object sender, RoutedEventArgs e)
        {
            // The stored position is applied here, after the media has opened, rather than in the
            // constructor.
            videoPlayer.Position = position;
        }
    }
}
