/*
 * Two WPF detail drawers for a hyperlink annotation and a list of related links, with non-generic
 * base classes for the drawer views. HyperlinkDetail builds its view model from the link and binds
 * fields and layers to the controls while the view is active. Its edit buttons open a picker
 * dialog; when a target is picked, the link is updated inside a project edit transaction and the
 * drawer manager is notified. Its view and thumbnail buttons only raise OpenHyperlinkClicked for
 * the owner to handle. ListDetail shows a list of links and passes each confirmed item to a
 * callback supplied by its owner.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using DordeTor.DetailDrawers;
using DordeTor.Dialogs;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Dialogs;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Dialog;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
	/// <summary>
	/// Interaction logic for HyperlinkDetail.xaml
	/// </summary>
	public partial class HyperlinkDetail : HyperlinkDetailBase, IDetailDrawer
	{
		/// <summary>
		/// Exposes the detailDrawer element declared in XAML, as IDetailDrawer requires.
		/// </summary>
		public DetailDrawer Drawer => detailDrawer;
		public DetailDrawerViewModelBase ViewModelBase => ViewModel;

		public event EventHandler OpenHyperlinkClicked;
		public event EventHandler UpdateActionBarButtons;

		/// <summary>
		/// The most recently opened picker, kept so its TargetPicked handler can be detached when a
		/// new picker opens or the view deactivates.
		/// </summary>
		private HyperlinkPickerDialog dialog;

		private readonly ProjectTabs projectTabs;
		private readonly IApplication application;
		private readonly SheetViewerDrawerManager drawerManager;
		private readonly Constructor<HyperlinkPickerDialog> hyperlinkPickerDialogFactory;
		

		public HyperlinkDetail(ProjectTabs projectTabs, Link link,  SheetViewerDrawerManager drawerManager, ApplicationArea area, IApplication application = null, Constructor<HyperlinkPickerDialog> hyperlinkPickerDialogFactory = null)
		{
			DataContext = null; //clear the designer data context

			InitializeComponent();

			this.projectTabs = projectTabs;
			this.application = application;
			this.drawerManager = drawerManager;
			this.hyperlinkPickerDialogFactory = hyperlinkPickerDialogFactory;

			// Both the set-destination and edit buttons open the picker, and both the view and
			// thumbnail buttons raise OpenHyperlinkClicked.
			setDestinationHyperlink.Click += EditButtonOnClick;
			editButton.Click += EditButtonOnClick;
			viewHyperlinkButton.Click += OpenButtonOnClick;
			sheetThumbnailButton.Click += OpenButtonOnClick;

			ViewModel = new HyperlinkAnnotationDetailViewModel(link, application.Events, area, application.SyncDownloadManager, DialogHelper.CreateLayer);
			// The click handlers are attached once in the constructor, not per activation, so they
			// are detached here when the drawer finishes closing, along with disposing the view
			// model.
			Drawer.CloseCompleted += (sender, args) =>
			{
				setDestinationHyperlink.Click -= EditButtonOnClick;
				editButton.Click -= EditButtonOnClick;
				viewHyperlinkButton.Click -= OpenButtonOnClick;
				sheetThumbnailButton.Click -= OpenButtonOnClick;
				ViewModel?.Dispose();
			};

			// Everything registered in disposables is torn down when the view deactivates and
			// rebuilt on the next activation.
			this.WhenActivated(disposables =>
			{
				//Annotation
				this.WhenAnyValue(v => v.ViewModel)
				.BindTo(this, x => x.DataContext)
				.AddTo(disposables);

				// Only Sheet targets pass the OfType filter; for them the thumbnail path is built
				// from the project and sheet uids, and UpdateActionBarButtons is raised
				// afterwards. Other target types leave the image unchanged.
				this.WhenAnyValueNotNull(b => b.ViewModel.LinkAnnotation.Target)
				.OfType<Sheet>()
				.Subscribe(sheet =>
				{
					sheetImage.Source = ImageLoader.LoadImage(Configuration.GetSheetThumbnailPath(sheet.Project.Uid, sheet.Uid));
					UpdateActionBarButtons?.Invoke(this, EventArgs.Empty);
				})
				.AddTo(disposables);

				this.BindDetailDrawerBase(ViewModelBase, disposables);

				this.OneWayBind(ViewModel, vm => vm.DocumentTitle, v => v.documentTitle.Text)
					.AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.DocumentSubTitle, v => v.documentSubTitle.Text)
					.AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.HyperlinkButtonText, v => v.viewHyperlinkButton.Text)
					.AddTo(disposables);

				this.Bind(ViewModel, vm => vm.Label, v => v.labelTextBox.Text)
					.AddTo(disposables);

				this.Bind(ViewModel, vm => vm.Notes, v => v.notesTextBox.Text)
					.AddTo(disposables);

				this.Bind(ViewModel, vm => vm.HasBorder, v => v.hasBorderSwitch.IsChecked)
					.AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.Layers.Items, v => v.layersComboBox.BindableItemsSource)
					.AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.Layers.SelectedItems, v => v.layersComboBox.SelectedItems)
					.AddTo(disposables);

				// The set-destination text is visible only while IsDefined is false, because the
				// visibility is inverted.
				this.OneWayBind(ViewModel, vm => vm.IsDefined, v => v.setDestinationText.Visibility, x => x.ToVisibilityInverted())
					.AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.IsEditable, v => v.setDestinationText.IsEnabled)
					.AddTo(disposables);

				// The layers combo box is disposed along with the activation's other
				// subscriptions.
				disposables.Add(layersComboBox);

				// Detaches the picker handler on deactivation so a dialog that outlives the view
				// no longer updates the link.
				disposables.Add(() =>
				{
					if (dialog != null)
					{
						dialog.TargetPicked -= DialogOnTargetPicked;
					}
				});
			});
		}

		public async Task OpenHyperlinkPicker()
		{
			// Without this, an earlier dialog could still fire TargetPicked and overwrite the
			// target after a new picker has opened.
			if (dialog != null)
			{
				dialog.TargetPicked -= DialogOnTargetPicked;
			}

			// The factory is given a lambda that builds the dialog for the current link
			// annotation.
			dialog = hyperlinkPickerDialogFactory(_ => new HyperlinkPickerDialog(projectTabs, ViewModel.LinkAnnotation, drawerManager));
			dialog.TargetPicked += DialogOnTargetPicked;

			Logger.LogInfo("Showing hyperlink picker for link " + ViewModel.LinkAnnotation.Uid);
			await ((IContainerWindow)projectTabs).ShowDialog(dialog);
		}

		private void DialogOnTargetPicked(object sender, HyperlinkTargetPickedEventArgs args)
		{
			var link = ViewModel.LinkAnnotation;
			// The new target and the EntityEdited event share the same transaction tx.
			link.Project.Edit(tx =>
			{
				link.SetTarget(tx, args.Target);
				application.Events.EntityEdited.Fire(link, ViewModel.Area, tx);
			});

			// The fake master status is saved only for an RFI whose workflow state is past Draft,
			// and only after the edit transaction has set the new target.
			if (args.Target is WorkflowRfi rfi && rfi.Status.WorkflowState != Library.WireProtocol.RfiWorkflowState.Draft)
			{
				link.SaveFakeMasterStatus();
			}

			// Notifies the drawer manager only after the transaction and any status save have
			// finished.
			drawerManager.FireHyperLinkTargetUpdated();

			Logger.LogInfo($"Set link target on {link.Uid} => {link.LinkType}:{link.Target.Uid}");
		}

		/// <summary>
		/// This is declared async void because it is an event handler; it returns to the caller
		/// once the dialog is shown.
		/// </summary>
		private async void EditButtonOnClick(object sender, RoutedEventArgs e)
		{
			await OpenHyperlinkPicker();
		}

		private void OpenButtonOnClick(object sender, RoutedEventArgs e)
		{
			OpenHyperlinkClicked?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Closes ViewForUserControl over the view model and view types, so the XAML partial class can
	/// derive from a non-generic base.
	/// </summary>
	public class ListDetailBase : ViewForUserControl<ListDetailViewModel, ListDetail>
	{
	}

	/// <summary>
	/// Interaction logic for ListDetail.xaml
	/// </summary>
	public partial class ListDetail : ListDetailBase, IDetailDrawer
	{
		public DetailDrawer Drawer => detailDrawer;
		public DetailDrawerViewModelBase ViewModelBase => ViewModel;
		/// <summary>
		/// This callback is supplied by the owner and receives each link the user confirms.
		/// </summary>
		private readonly Func<IRelatedLink, Task> selectLink;

		public ListDetail(IEnumerable<IRelatedLink> links, Func<IRelatedLink, Task> selectLink, Constructor<ListDetailViewModel> listDetailViewModelConstructor = null)
		{
			// The view model is created and set as DataContext before InitializeComponent runs.
			DataContext = ViewModel = listDetailViewModelConstructor(_ => new ListDetailViewModel(links));

			InitializeComponent();

			this.selectLink = selectLink;
			linksListView.ItemConfirmed += (_, e) => LinksListView_ItemConfirmed(e);

            this.WhenActivated(disposables => {
				this.BindDetailDrawerBase(ViewModelBase, disposables);

                this.OneWayBind(ViewModel, vm => vm.Links, v => v.linksListView.ItemsSource)
					.AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.DrawerTitle, v => v.detailDrawer.Title)
					.AddTo(disposables);
            });

		}

		void LinksListView_ItemConfirmed(ListViewItem item)
		{
			// The item is deselected before the link is handed off.
			item.IsSelected = false;

			// Any content that is not an IRelatedLink throws, and the message names the content's
			// type.
			if (item.Content is not IRelatedLink link)
			{
				throw new NotImplementedException($"An item of type {item.Content.GetType()} was selected in {nameof(ListDetail)} that is not supported in {nameof(LinksListView_ItemConfirmed)}");
			}

			// The callback runs on RxApp.MainThreadScheduler, and this handler returns without
			// waiting for it to finish.
			RxApp.MainThreadScheduler.InvokeAsync(async () => { await selectLink(link); });
		}
	}

	/// <summary>
	/// A non-generic base for MultipleAnnotationDetail, in the same form as ListDetailBase.
	/// </summary>
	public class MultipleAnnotationDetailBase : ViewForUserControl<MultipleAnnotationDetailViewModel, MultipleAnnotationDetail>
	{
	}
}
