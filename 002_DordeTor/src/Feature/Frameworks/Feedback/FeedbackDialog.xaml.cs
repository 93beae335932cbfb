/*
 * Code-behind for the feedback dialog. The constructor connects the dialog's controls to a
 * FeedbackDialogViewModel, loads the screenshot preview for full feedback, focuses the text box
 * and fires the Shown event. It also registers a handler that runs when closing finishes. The
 * bindings exist only while the view is active, but the screenshot, focus and event steps run
 * once, at construction.
 */
using System;
using System.Windows;
using DordeTor.Dialogs;
using DordeTor.Library.Events;
using DordeTor.Foundation;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Feature.Frameworks.Feedback;
using DordeTor.Utils.Extensions;
using DordeTor.Ui.Dialogs;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using ReactiveUI;

namespace DordeTor.Feature.Frameworks.Feedback
{
    public class FeedbackDialogBase : ViewForDialog<FeedbackDialogViewModel, FeedbackDialog> { }
    public partial class FeedbackDialog : FeedbackDialogBase, IDialog
    {
        private readonly double disabledOpacity;

        public FeedbackDialog(DordeTorEvents events, FeedbackDialogViewModel viewModel)
        {
            // Read once and captured by the opacity binding below; 0.55 is used when the resource
            // lookup finds nothing.
            disabledOpacity = Ui.ResourceHelper.FindResource("DisabledOpacity", 0.55);

            // Must run before the bindings and the screenshot step, because they use named
            // controls that it creates.
            InitializeComponent();

            ViewModel = viewModel;
            // Bindings are added to the activation's disposables, so they are torn down when the
            // view deactivates and made again if it reactivates.
            this.WhenActivated(disposables =>
            {
                this.Bind(
                        ViewModel,
                        vm => vm.IsFullFeedback,
                        v => v.feedbackTypePanel.Visibility)
                    .AddTo(disposables);

                this.Bind(
                        ViewModel,
                        vm => vm.IsFullFeedback,
                        v => v.screenshotPanel.Visibility)
                    .AddTo(disposables);

                this.Bind(
                        ViewModel,
                        vm => vm.IncludeScreenShot,
                        v => v.screenshotCheckbox.IsChecked)
                    .AddTo(disposables);

                this.Bind(
                        ViewModel,
                        vm => vm.FeedbackText,
                        v => v.feedbackTextBox.Text)
                    .AddTo(disposables);

                this.Bind(
                        ViewModel,
                        vm => vm.IsSuggestion,
                        v => v.chkSuggestion.IsChecked)
                    .AddTo(disposables);

                this.Bind(
                        ViewModel,
                        vm => vm.IsProblem,
                        v => v.chkProblem.IsChecked)
                    .AddTo(disposables);

                // One-way only: an unchecked screenshot box dims the preview, for example to 0.55
                // when the resource is missing, and a checked one restores full opacity.
                this.OneWayBind(ViewModel, vm => vm.IncludeScreenShot,
                    v => v.screenshotBorder.Opacity,
                    include => include ? 1 : disabledOpacity)
                .AddTo(disposables);
            });

            // Requires a non-null view model. The screenshot path is only read for full feedback,
            // so it may be unset otherwise.
            if (ViewModel.IsFullFeedback)
            {
                screenshot.Source = ImageLoader.LoadImage(new Uri(ViewModel.ScreenShotPath.SanatizePathToUriCompatableString()));
            }

            feedbackTextBox.FullFocus();

            // With a null events object, neither Shown nor Committed is fired, but the thank-you
            // still appears.
            events?.Dialogs.FeedbackDialog.Shown.Fire(ViewModel.ApplicationArea, ViewModel.Context);

            // Committed fires after the dialog finishes closing, and the thank-you message follows.
            // Both happen whenever closing finishes, however the dialog was closed.
            ClosingFinished += async (sender, args) =>
            {
                events?.Dialogs.FeedbackDialog.Committed.Fire(ViewModel.ApplicationArea, ViewModel.Context);
                await DialogHelper.FeedbackSubmittedThankYou();
            };
        }
    }
}
