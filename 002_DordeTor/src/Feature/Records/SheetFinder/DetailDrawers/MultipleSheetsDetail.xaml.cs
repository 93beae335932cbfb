/*
 * Code-behind for a detail drawer that shows a sheet's title, number, version set, tags and linked
 * documents. On activation it binds the drawer base and registers UpdateDrawer with the view
 * model's state watcher. UpdateDrawer copies the view-model values into the controls by hand. The
 * add-document command opens an upload dialog that saves through the view model. Confirming a
 * linked document hands it to the injected selectDocument callback, and closing the drawer
 * disposes the tags combo box.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using DordeTor.DetailDrawers;
using DordeTor.Dialogs;
using DordeTor.Feature.Records.Documents.Dialogs;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetFinder.DetailDrawers
{
    public class MultipleSheetsDetailBase : ViewForUserControl<MultipleSheetsDetailViewModel, MultipleSheetsDetail>
    {
    }

    public partial class MultipleSheetsDetail : MultipleSheetsDetailBase, IDetailDrawer
    {
        private readonly Library.DataModels.IApplication application;

        private Func<Library.DataModels.Attachment, ApplicationArea, Task> selectDocument;

        DetailDrawer IDetailDrawer.Drawer => detailDrawer;

        DetailDrawerViewModelBase IDetailDrawer.ViewModelBase => ViewModel;

        public MultipleSheetsDetail(
            Library.DataModels.IApplication application,
            MultipleSheetsDetailViewModel viewModel,
            Func<Library.DataModels.Attachment, ApplicationArea, Task> selectDocument)
        {
            this.application = application;
            this.selectDocument = selectDocument;
            // The view model and DataContext are assigned before InitializeComponent, so they are
            // already in place when the controls are built.
            DataContext = ViewModel = viewModel;

            InitializeComponent();

            linkedDocuments.ItemConfirmed += (_, e) => Document_ItemConfirmed(e);
            this.WhenActivated(
                disposables =>
                {
                    this.BindDetailDrawerBase(ViewModel, disposables);

                    ViewModel.AddStateWatcher(UpdateDrawer).AddTo(disposables);

                    // Can-execute is the CanUploadDocuments value read at activation and does not
                    // change afterward; AddDocumentImpl checks the flag again when it runs.
                    var addDocumentCommand = ReactiveCommandEx.CreateFromTask(
                        Observable.Return(ViewModel.CanUploadDocuments),
                        AddDocumentImpl);

                    addDocumentButton.Command = addDocumentCommand;
                });

            detailDrawer.CloseCompleted += (_, __) => tagsComboBox.Dispose();
        }

        private void UpdateDrawer()
        {
            tagsComboBox.IsEnabled = ViewModel.EditingAllowed;
            titleTextBox.Text = ViewModel.SheetTitle;
            numberTextBlock.Text = ViewModel.Number;
            versionSetTextBlock.Text = ViewModel.VersionSetName;
            // When Tags is null, both the items source and the selection are set to null.
            tagsComboBox.BindableItemsSource = ViewModel.Tags?.Items;
            tagsComboBox.SelectedItems = ViewModel.Tags?.SelectedTags;
            linkedDocuments.ItemsSource = ViewModel.LinkedDocuments;
        }

        private async Task AddDocumentImpl()
        {
            if (ViewModel.CanUploadDocuments)
            {
                // The dialog is disposed once ShowDialog completes.
                using var dialog = new UploadAttachmentDialog(
                    application,
                    ViewModel.RootFolder,
                    ApplicationArea.SheetList,
                    Library.DataModels.AttachmentNamespace.Documents,
                    false, null, null,
                    ViewModel.SaveAttachmentsImpl);

                await DialogManager.ShowDialog(Window, dialog);
            }
            else
            {
                // Without upload permission, a warning dialog is shown instead of the upload
                // dialog.
                await DialogHelper.InsufficientPermissions(DialogHelper.PermissionWarningType.Attachment);
            }
        }

        private void Document_ItemConfirmed(ListViewItem item)
        {
            // The selection is cleared first. The confirmed document then opens asynchronously on
            // the main-thread scheduler in the sheet-list area.
            item.IsSelected = false;

            RxApp.MainThreadScheduler.InvokeAsync(async () =>
                await selectDocument((item.Content as DocumentViewModel)!.Document,
                    ApplicationArea.SheetList));
        }
    }
}
