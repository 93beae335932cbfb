/*
 * Shows a detail drawer for one sheet: its number, version set, tags and linked documents, with an
 * editable title, document upload and opening of a linked document. The constructor stores the
 * application and the `selectDocument` callback, assigns the view model, and loads the XAML. On
 * each activation it registers `UpdateDrawer` as a state watcher, builds the add-document command
 * and two-way binds the title. `UpdateDrawer` pushes view model state straight into the controls.
 * The tags combo box is disposed when the drawer finishes closing.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using DordeTor.DetailDrawers;
using DordeTor.Feature.Records.Documents.Dialogs;
using DordeTor.Windows;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Dialogs;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Library.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetFinder.DetailDrawers
{
    public class SheetDetailBase : ViewForUserControl<SheetDetailViewModel, SheetDetail>
    {
    }

    /// <summary>
    /// Interaction logic for SheetDetail.xaml
    /// </summary>
    public partial class SheetDetail : SheetDetailBase, IDetailDrawer
    {
        private readonly IApplication application;
        private readonly Func<Attachment, ApplicationArea, Task> selectDocument;

        DetailDrawer IDetailDrawer.Drawer => detailDrawer;
        DetailDrawerViewModelBase IDetailDrawer.ViewModelBase => ViewModel;

        public SheetDetail(IApplication application, SheetDetailViewModel viewModel, Func<Attachment, ApplicationArea, Task> selectDocument)
        {
            this.application = application;
            this.selectDocument = selectDocument;

            // `DataContext` and `ViewModel` are set before `InitializeComponent`, so the controls
            // parsed from XAML start with the view model as their data context.
            DataContext = ViewModel = viewModel;

            InitializeComponent();
            linkedDocuments.ItemConfirmed += (_, e) => Document_ItemConfirmed(e);

            this.WhenActivated(
                disposables =>
                {
                    this.BindDetailDrawerBase(ViewModel, disposables);

                    // The returned subscription goes into the activation's disposables, so
                    // `UpdateDrawer` stops being called after the view deactivates.
                    ViewModel.AddStateWatcher(UpdateDrawer)
                        .AddTo(disposables);

                    // `Observable.Return` yields `CanUploadDocuments` once, as read at activation,
                    // so the button's enabled state does not follow later changes. For that reason
                    // `AddDocumentImpl` checks the permission again.
                    var addDocumentsCommand = ReactiveCommandEx.CreateFromTask(Observable.Return(ViewModel.CanUploadDocuments), AddDocumentImpl);
                    addDocumentButton.Command = addDocumentsCommand;

                    // `Bind` is two-way: typing in the title box writes `SheetTitle`, and view
                    // model changes update the text.
                    this.Bind(
                            ViewModel,
                            x => x.SheetTitle,
                            x => x.titleTextBox.Text)
                        .AddTo(disposables);
                }
            );

            detailDrawer.CloseCompleted += (_, __) =>
            {
                tagsComboBox.Dispose();
            };
        }

        /// <summary>
        /// When `EditingAllowed` is false, the title box and the tags box are both disabled. If
        /// `Tags` is null, the combo box receives a null items source and a null selection.
        /// </summary>
        private void UpdateDrawer()
        {
            titleTextBox.IsEnabled = ViewModel.EditingAllowed;
            tagsComboBox.IsEnabled = ViewModel.EditingAllowed;

            numberTextBlock.Text = ViewModel.Number;
            versionSetTextBlock.Text = ViewModel.VersionSetName;

            tagsComboBox.BindableItemsSource = ViewModel.Tags?.Items;
            tagsComboBox.SelectedItems = ViewModel.Tags?.SelectedTags;

            linkedDocuments.ItemsSource = ViewModel.LinkedDocuments;
            linkedDocumentsSection.Title = ViewModel.DocumentsTitle;
        }

        /// <summary>
        /// With permission, an upload dialog opens under the view model's `RootFolder` for
        /// documents only, with folders disallowed and `SaveAttachmentsImpl` as the completion
        /// callback. The dialog is disposed after `ShowDialog` completes. Without permission, an
        /// attachment permission warning is shown instead.
        /// </summary>
        private async Task AddDocumentImpl()
        {
            if (ViewModel.CanUploadDocuments)
            {
                using (var dialog = new UploadAttachmentDialog(
                    application: application,
                    parent: ViewModel.RootFolder,
                    area: ApplicationArea.SheetList,
                    newAttachmentNamespace: AttachmentNamespace.Documents,
                    foldersAllowed: false,
                    draggedFiles: null,
                    rootDirectory: null,
                    onUploadComplete: ViewModel.SaveAttachmentsImpl))
                {
                    await DialogManager.ShowDialog(Window, dialog);
                }
            }
            else
            {
                await DialogHelper.InsufficientPermissions(DialogHelper.PermissionWarningType.Attachment);
            }
        }

        private void Document_ItemConfirmed(ListViewItem item)
        {
            // The confirmed item is deselected before its content is handled.
            item.IsSelected = false;
            var selectedContent = item.Content;

            // Documents
            if (selectedContent is DocumentViewModel selectedDocument)
            {
                // The document is opened through a delegate scheduled on the main thread
                // scheduler, so this handler returns without waiting for `selectDocument`.
                RxApp.MainThreadScheduler.InvokeAsync(async () =>
                {
                    await selectDocument(selectedDocument.Document, ApplicationArea.SheetList);
                });
            }
            else
            {
                // Any content other than a `DocumentViewModel` throws, and the message includes
                // the content's runtime type.
                throw new NotImplementedException($"An item of type {item.Content.GetType()}" +
                                                        $" was selected in {nameof(SheetView.DetailDrawers.RelatedLinksDetail)}" +
                                                        " that is not supported in Document_ItemConfirmed");
            }
        }
    }
}
