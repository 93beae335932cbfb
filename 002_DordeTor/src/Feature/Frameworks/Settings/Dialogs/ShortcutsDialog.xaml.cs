/*
 * Code-behind for the keyboard shortcuts dialog, which shows eight shortcut collections from
 * ShortcutsDialogViewModel in separate item controls. The constructor builds the view model with
 * one button and a close button, then makes it the DataContext. It also has RegisterBindings run
 * on each activation, and the bindings it adds are disposed when that activation ends.
 */
using System.Reactive;
using System.Reactive.Disposables;
using DordeTor.Library.Feature.Frameworks.Settings;
using DordeTor.Library.Feature.Frameworks.Settings.Shortcuts;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Frameworks.Settings.Dialogs
{
	/// <summary>
	/// A non-generic base for ShortcutsDialog that fixes ViewForDialog's view model and view type
	/// arguments. It adds no members.
	/// </summary>
	public class ShortcutsDialogBase : ViewForDialog<ShortcutsDialogViewModel, ShortcutsDialog>
	{
	}

	public partial class ShortcutsDialog : ShortcutsDialogBase, IDialog
	{
		public ShortcutsDialog()
		{
			this.InitializeComponent();

			this.ViewModel = new ShortcutsDialogViewModel()
			{
				Title = DordeTor.Localization.Resources.Shortcuts,
				ButtonMode = DialogButtonMode.OneButton,
				ShowCloseButton = true
			};

			// This also gives ordinary WPF data binding the same view model, not just the
			// ReactiveUI bindings below.
			this.DataContext = this.ViewModel;

			this.WhenActivated(this.RegisterBindings);
		}

		/// <summary>
		/// Each OneWayBind copies a view model collection into a list control's ItemsSource. Adding
		/// each binding to disposables ends it when the view deactivates, so repeated activations
		/// do not stack duplicate bindings.
		/// </summary>
		private void RegisterBindings(CompositeDisposable disposables)
		{
			this.OneWayBind(this.ViewModel,
			                vm => vm.TaskLogShortcuts,
			                v => v.taskLogShortcuts.ItemsSource).AddTo(disposables);

			this.OneWayBind(this.ViewModel,
			                vm => vm.MarkupShortcuts,
			                v => v.markupsShortcuts.ItemsSource).AddTo(disposables);

			this.OneWayBind(this.ViewModel,
			                vm => vm.PhotoGalleryShortcuts,
			                v => v.photoGalleryShortcuts.ItemsSource).AddTo(disposables);

			this.OneWayBind(this.ViewModel,
			                vm => vm.RfiLogShortcuts,
			                v => v.rfiLogShortcuts.ItemsSource).AddTo(disposables);

			this.OneWayBind(this.ViewModel,
			                vm => vm.SheetGalleryShortcuts,
			                v => v.sheetGalleryShortcuts.ItemsSource).AddTo(disposables);

			this.OneWayBind(this.ViewModel,
			                vm => vm.WindowShortcuts,
			                v => v.windowControlShortcuts.ItemsSource).AddTo(disposables);

			this.OneWayBind(this.ViewModel,
			                vm => vm.SheetviewShortcuts,
			                v => v.sheetViewShortcuts.ItemsSource).AddTo(disposables);

			this.OneWayBind(this.ViewModel,
			                vm => vm.UserLogShortcuts,
			                v => v.userLogShortcuts.ItemsSource).AddTo(disposables);
		}
	}
}
