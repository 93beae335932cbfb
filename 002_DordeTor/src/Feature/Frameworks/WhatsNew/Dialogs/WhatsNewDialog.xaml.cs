/*
 * Shows a paged list of new-feature entries in a dialog and displays each entry's image, either as
 * a still picture or through a GIF animator. The dialog passes ShowNewFeatureItem to its view
 * model as the callback for showing an entry, and wires the next and previous buttons to the view
 * model's commands. Each image load runs on the dispatcher, awaits the bitmap, and is discarded if
 * a newer load has started in the meantime. Bindings for the help text, button state and the play
 * button are created on activation and disposed with it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.Feature.Frameworks.WhatsNew;
using DordeTor.Library.Feature.Frameworks.WhatsNew.Contentful;
using DordeTor.Library.DataModels;
using ReactiveUI;
using DordeTor.Feature.Frameworks.WhatsNew.GifSupport;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using System.IO;
using System.Reactive.Disposables;
using DordeTor.Utils.Extensions;
using DordeTor.Localization;
using static DordeTor.Utils.Extensions.ObservableExtensions;
using static DordeTor.Utils.Extensions.StringExtensions;

namespace DordeTor.Feature.Frameworks.WhatsNew.Dialogs
{
    public class WhatsNewDialogBase : Ui.Dialogs.ViewForDialog<WhatsNewDialogViewModel, WhatsNewDialog>
    {
    }

    public partial class WhatsNewDialog : WhatsNewDialogBase, Ui.Dialogs.IDialog
    {
        readonly GifAnimator gifAnimator;
        /// <summary>
        /// Incremented at the start of every load; a load whose captured value no longer matches
        /// when its bitmap arrives is dropped, so only the most recently requested entry is
        /// displayed.
        /// </summary>
        int loadVersion;

        public WhatsNewDialog(IApplication application, List<NewFeatureEntry> newFeatureList, int index)
        {
            InitializeComponent();

            gifAnimator = new GifAnimator(image);

            // The callback lets the view model trigger image loading, which needs the view's
            // controls.
            ViewModel = new WhatsNewDialogViewModel(application, newFeatureList, index, item => ShowNewFeatureItem(item))
            {
                ButtonMode = Utils.Dialogs.DialogButtonMode.NoButtons,
                ShowCloseButton = true
            };

            nextButton.Command = ViewModel.NextCommand;
            previousButton.Command = ViewModel.PreviousCommand;

            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.DisplayingNewFeatureEntry.Detail, v => v.gifHelpText.Text).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.ShowPreviousButton, v => v.previousButton.IsEnabled).AddTo(disposables);
                // The next button doubles as the close button, reading Close on the last entry and
                // Next otherwise.
                this.OneWayBind(ViewModel, vm => vm.IsLastItem, v => v.nextButton.Text, x => x ? DordeTor.Localization.Resources.Close : DordeTor.Localization.Resources.Next).AddTo(disposables);

                this.WhenAnyValue(x => x.gifAnimator.Complete)
                    .Subscribe(completed =>
                    {
                        // The replay button appears only once an animation has finished and only
                        // for animated entries; the null-conditional covers the case where no
                        // entry is displayed yet.
                        playButton.Visibility = completed && ViewModel.DisplayingNewFeatureEntry?.IsAnimated() == true ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                    })
                    .AddTo(disposables);

                playButton.Events().MouseLeftButtonUp
                    .Subscribe(_ =>
                    {
                        // Restarting needs a loaded animation that has finished, so clicks during
                        // playback or before loading do nothing.
                        if (gifAnimator.Complete && gifAnimator.Loaded)
                        {
                            if (ViewModel.DisplayingNewFeatureEntry?.ImageUrl != null)
                            {
                                gifAnimator.Start();
                            }
                        }
                    })
                    .AddTo(disposables);
            });
        }

        void ShowNewFeatureItem(NewFeatureEntry item)
        {
            Dispatcher.InvokeAsync(async () =>
            {
                // The version is captured before the await so that the check after it can detect a
                // newer request.
                var version = ++loadVersion;

                // The previous image is hidden straight away, so it never shows alongside a new
                // entry while that entry loads.
                gifAnimator.Unload();
                imagePlayback.Visibility = System.Windows.Visibility.Hidden;

                var isLoading = item.ImageUrl != null;

                progressIndicator.Visibility = isLoading ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;

                if (isLoading)
                {
                    var img = await LoadBitmapSourceForItem(item);

                    // Example: paging from entry 1 to entry 2 quickly gives loads with versions 1
                    // and 2; when entry 1's bitmap arrives loadVersion is 2, so it returns and
                    // leaves the progress indicator to the newer load.
                    if (version != loadVersion)
                    {
                        return;
                    }

                    if (item.IsAnimated())
                    {
                        // Clears any still image before the bitmap goes to the animator.
                        image.Source = null;
                        gifAnimator.Load(img);
                        gifAnimator.Start();
                    }
                    else
                    {
                        gifAnimator.Unload();
                        image.Source = img;
                    }

                    progressIndicator.Visibility = System.Windows.Visibility.Hidden;
                    imagePlayback.Visibility = System.Windows.Visibility.Visible;
                }
            });
        }

        /// <summary>
        /// Gets the image location from ContentfulManager, then builds the bitmap, retrying after a
        /// one-second pause on IOException, for at most three attempts.
        /// </summary>
        static async Task<BitmapImage> LoadBitmapSourceForItem(NewFeatureEntry item)
        {
            var location = await ContentfulManager.GetImageForNewFeature(item);
            BitmapImage bitmapImage = null;
            int tries = 0;

            while (true)
            {
                try
                {
                    bitmapImage = new BitmapImage();
                    bitmapImage.BeginInit();
                    // OnLoad reads the whole image into memory during EndInit instead of on first
                    // use.
                    bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                    bitmapImage.UriSource = new Uri(location.SanatizePathToUriCompatableString());
                    bitmapImage.EndInit();


                    // Freezing makes the bitmap read-only and usable from any thread.
                    bitmapImage.Freeze();
                }
                catch (IOException)
                {
                    // Third failure: tries is 2 here after two earlier failures and pauses, so the
                    // loop stops retrying.
                    if (tries > 1)
                    {
                        break;
                    }

                    bitmapImage = null;
                    await Task.Delay(TimeSpan.FromSeconds(1));
                }

                if (bitmapImage != null)
                {
                    break;
                }

                tries += 1;
            }

            return bitmapImage;
        }
    }
}
