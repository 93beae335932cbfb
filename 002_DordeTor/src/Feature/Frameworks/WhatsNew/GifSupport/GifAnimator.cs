using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Frameworks.WhatsNew.GifSupport
{
    /// <summary>
    /// Plays a GIF once into an Image control: the frames of WPF's GIF decoder are composed at their
    /// offsets with their disposal and shown for their delays. A still image shows as its one frame.
    /// </summary>
    public class GifAnimator : ReactiveObject
    {
        // A frame delay of 0 plays at 10 frames a second, as browsers do.
        private static readonly TimeSpan DefaultDelay = TimeSpan.FromMilliseconds(100);

        private readonly Image image;
        private readonly DispatcherTimer timer = new DispatcherTimer();
        private List<(BitmapSource Frame, TimeSpan Delay)> frames;
        private int index;

        /// <summary>
        /// Raised once the last frame has been shown for its delay.
        /// </summary>
        public event EventHandler AnimationCompleted;

        /// <summary>
        /// True once a playback has shown its last frame; false while playing or before the first playback.
        /// </summary>
        [Reactive] public bool Complete { get; private set; }

        [Reactive] public bool Loaded { get; private set; }

        public GifAnimator(Image image)
        {
            this.image = image;
            timer.Tick += OnTick;
        }

        public void Load(BitmapSource source)
        {
            Unload();
            frames = ComposeFrames(source);
            Loaded = true;
        }

        /// <summary>
        /// Plays from the first frame; does nothing before Load.
        /// </summary>
        public void Start()
        {
            if (!Loaded)
            {
                return;
            }

            timer.Stop();
            index = 0;
            Complete = false;
            ShowFrame();
        }

        public void Unload()
        {
            timer.Stop();
            frames = null;
            Loaded = false;
            Complete = false;
        }

        private void ShowFrame()
        {
            image.Source = frames[index].Frame;
            timer.Interval = frames[index].Delay;
            timer.Start();
        }

        private void OnTick(object sender, EventArgs e)
        {
            timer.Stop();
            if (frames == null)
            {
                return;
            }

            index++;
            if (index < frames.Count)
            {
                ShowFrame();
            }
            else
            {
                Complete = true;
                AnimationCompleted?.Invoke(this, EventArgs.Empty);
            }
        }

        private static List<(BitmapSource, TimeSpan)> ComposeFrames(BitmapSource source)
        {
            var uri = (source as BitmapImage)?.UriSource;
            var decoder = uri == null ? null : BitmapDecoder.Create(uri, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad) as GifBitmapDecoder;
            if (decoder == null || decoder.Frames.Count < 2)
            {
                return new List<(BitmapSource, TimeSpan)> { (source, DefaultDelay) };
            }

            BitmapMetadata screen = null;
            try
            {
                screen = decoder.Metadata;
            }
            catch (NotSupportedException)
            {
            }

            var width = QueryInt(screen, "/logscrdesc/Width", decoder.Frames[0].PixelWidth);
            var height = QueryInt(screen, "/logscrdesc/Height", decoder.Frames[0].PixelHeight);
            var result = new List<(BitmapSource, TimeSpan)>();
            BitmapSource background = null;

            foreach (var frame in decoder.Frames)
            {
                var metadata = frame.Metadata as BitmapMetadata;
                var rect = new Rect(QueryInt(metadata, "/imgdesc/Left", 0), QueryInt(metadata, "/imgdesc/Top", 0), frame.PixelWidth, frame.PixelHeight);
                var delay = QueryInt(metadata, "/grctlext/Delay", 0);

                var composed = Render(width, height, dc =>
                {
                    if (background != null)
                    {
                        dc.DrawImage(background, new Rect(0, 0, width, height));
                    }
                    dc.DrawImage(frame, rect);
                });
                result.Add((composed, delay > 0 ? TimeSpan.FromMilliseconds(delay * 10) : DefaultDelay));

                switch (QueryInt(metadata, "/grctlext/Disposal", 0))
                {
                    case 2:
                        // Restore to background: the frame's area is cleared for the next frame.
                        background = Render(width, height, dc =>
                        {
                            dc.PushClip(new CombinedGeometry(GeometryCombineMode.Exclude, new RectangleGeometry(new Rect(0, 0, width, height)), new RectangleGeometry(rect)));
                            dc.DrawImage(composed, new Rect(0, 0, width, height));
                            dc.Pop();
                        });
                        break;
                    case 3:
                        // Restore to previous: the next frame draws over what stood before this one.
                        break;
                    default:
                        background = composed;
                        break;
                }
            }

            return result;
        }

        private static BitmapSource Render(int width, int height, Action<DrawingContext> draw)
        {
            var visual = new DrawingVisual();
            using (var dc = visual.RenderOpen())
            {
                draw(dc);
            }

            var bitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(visual);
            bitmap.Freeze();
            return bitmap;
        }

        private static int QueryInt(BitmapMetadata metadata, string query, int fallback)
        {
            try
            {
                var value = metadata?.GetQuery(query);
                return value == null ? fallback : Convert.ToInt32(value);
            }
            catch (NotSupportedException)
            {
                return fallback;
            }
        }
    }
}
