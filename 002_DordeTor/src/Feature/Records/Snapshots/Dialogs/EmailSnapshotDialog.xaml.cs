/*
 * Shows a modal email dialog for one or more snapshots and turns the user's answer into a
 * recipients-and-body result. The static EmailSnapshot method finds the top window, builds the
 * dialog, waits for it to close, and then reads the values back from the dialog's view model. The
 * constructor creates that view model, and the activation bindings keep the To and Body text boxes
 * in sync with it. The image path is not stored in the view model; it goes straight onto the
 * thumbnail image control when the dialog activates.
 */
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using Snapshot = DordeTor.Library.DataModels.Snapshot;
using DordeTor.Library.Utils;

namespace DordeTor.Feature.Records.Snapshots.Dialogs
{
	public class EmailSnapshotDialogBase : ViewForDialog<EmailSnapshotDialogViewModel, EmailSnapshotDialog> {}

	public partial class EmailSnapshotDialog
	{
		/// <summary>
		/// Entry point for callers: snapshots is a params array, so a single snapshot or several
		/// can be passed, and the result is read only after the dialog has closed.
		/// </summary>
		public static async Task<SnapshotEmailDialogResult> EmailSnapshot(
			SnapshotOnDemandImageDeployerContainer imageDeployerContainer, string imagePath, params Snapshot[] snapshots)
		{
			var window = Application.Current.GetTopWindow();

			var dialog = new EmailSnapshotDialog(imageDeployerContainer, snapshots, imagePath);

			var result = await DialogManager.ShowDialog(window, dialog);
			if (result == DialogResult.Primary)
			{
				// The result takes Recipients and Body from the view model, so whatever the
				// two-way bindings last wrote there is what the caller receives.
				return new SnapshotEmailDialogResult(dialog.ViewModel.Recipients, dialog.ViewModel.Body);
			}

			// Any result other than Primary, such as cancelling or dismissing the dialog, gives
			// the caller null rather than an empty result.
			return null;
		}

		public EmailSnapshotDialog(SnapshotOnDemandImageDeployerContainer imageDeployerContainer, Snapshot[] snapshots, string imagePath)
		{
			InitializeComponent();

			DataContext = ViewModel = new EmailSnapshotDialogViewModel(snapshots, imageDeployerContainer);
			// Focus is placed on the recipient box at construction, before activation, so the user
			// can start typing addresses at once.
			toTextbox.FullFocus();

			this.WhenActivated(disposables =>
			{
				// Keeps DataContext pointing at the current ViewModel if it is replaced after
				// construction, so XAML bindings follow the same object as the code bindings.
				this.WhenAnyValue(v => v.ViewModel)
					.BindTo(this, x => x.DataContext)
					.AddTo(disposables);

				this.Bind(ViewModel, vm => vm.To, vw => vw.toTextbox.Text)
					.AddTo(disposables);

				this.Bind(ViewModel, vm => vm.Body, vw => vw.bodyTextbox.Text)
					.AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.EmailValidationFailedVisible, vw => vw.errorMessageTextBlock.Visibility)
					.AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.ShowSnapshotThumbnail, vw => vw.thumbnailBorder.Visibility)
					.AddTo(disposables);

				// Sets the thumbnail's background-load URL on each activation, and this happens
				// whether or not ShowSnapshotThumbnail makes the border visible.
				image.SetValue(ImageControl.BackgroundImageLoadBehavior.UrlProperty, imagePath);
			});
		}
	}
}
