/*
 * Code-behind for a detail drawer over one or more selected attachments, which may be documents or
 * folders. The constructor builds a DocumentService and the view model. It wires the folder
 * placeholder text, disposal of the view model when the drawer closes, and an open action that is
 * only set when a document is selected. Each activation binds the name, the folder list and
 * selection, and the delete command, then rebuilds the list of hyperlinks to sheets linked from
 * each document. Deleting asks the user to confirm, then removes every selected attachment and its
 * sheet links inside one project edit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using DordeTor.DetailDrawers;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Localization;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Ui.Toasts;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Toasts;
using ReactiveUI;
using SexyInject;


namespace DordeTor.Feature.Records.Documents.DetailDrawers
{
    /// <summary>
    /// Interaction logic for DocumentsDetail.xaml
    /// </summary>
    public partial class DocumentsDetail : DocumentsDetailBase, IDetailDrawer
    {
        private readonly IApplication application;
        private readonly DocumentService documentService;

        /// <summary>
        /// Drawer and ViewModelBase expose the XAML drawer and the view model through
        /// IDetailDrawer.
        /// </summary>
        public DetailDrawer Drawer => detailDrawer;

        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        private readonly ProjectTabs projectTabs;

        public DocumentsDetail(
            ProjectTabs projectTabs,
            IApplication application,
            IReadOnlyList<IAttachment> selectedAttachments,
            IToastManager toastManager,
            Constructor<DocumentService> documentServiceConstructor = null)
        {
            this.projectTabs = projectTabs;
            this.application = application;

            // dependencies
            documentService = documentServiceConstructor.Invoke(
                _ => new DocumentService(
                    projectTabs,
                    toastManager));

            // Must run before folderComboBox, Drawer and the other named elements are used below,
            // because it creates them.
            InitializeComponent();

            // True when the selection spans more than one folder. One folder, or an empty
            // selection, gives false.
            var spansMultipleFolders =
                selectedAttachments.Select(x => x.FolderString)
                                   .Distinct()
                                   .Count() > 1;

            folderComboBox.PlaceholderText = spansMultipleFolders
                                                 ? Localization.Resources.MultipleLocations
                                                 : Localization.Resources.AttachmentLogUnfiled;

            // DeleteAttachment is handed to the view model as a callback, so the
            // confirm-and-delete logic stays in this class.
            DataContext = ViewModel = new DocumentsDetailViewModel(projectTabs.Project,
                                                                   selectedAttachments,
                                                                   DeleteAttachment);

            // The view model is disposed only after the drawer has finished closing, not on
            // deactivation.
            Drawer.CloseCompleted += (o, e) =>
            {
                ViewModel?.Dispose();
            };

            // A single command opens every selected attachment together, tagged with the
            // attachment log area.
            var openAttachmentCommand = ReactiveCommandEx.CreateFromTask(
                () => documentService.OpenAttachment(
                    selectedAttachments,
                    ApplicationArea.AttachmentLog));

            // If no item in the selection is a document, for example when only folders are
            // selected, these action button settings are never set.
            if (selectedAttachments.Any(x => x is Library.DataModels.Document))
            {
                Drawer.ActionButtonDisableTitleCase = true;
                Drawer.ActionButtonText = Localization.Resources.OpenDocuments;
                Drawer.ActionButtonCommand = openAttachmentCommand;
            }

            this.WhenActivated(
                disposables =>
                {
                    // These enabled flags are read once per activation rather than bound, so later
                    // changes in the view model show only after the view is reactivated.
                    folderComboBox.IsEnabled = ViewModel.CanMoveAttachmentFolder;
                    nameTextBlock.IsEnabled = ViewModel.CanEditAttachmentName;
                    this.Bind(ViewModel,
                              vm => vm.Name,
                              v => v.nameTextBlock.Text).AddTo(disposables);

                    this.OneWayBind(ViewModel,
                                    vm => vm.Folders,
                                    v => v.folderComboBox.ItemsSource).AddTo(disposables);
                    // ItemsSource is bound before SelectedItem so the selected folder can be
                    // matched against the list.
                    this.Bind(ViewModel,
                              vm => vm.SelectedFolder,
                              v => v.folderComboBox.SelectedItem).AddTo(disposables);

                    this.OneWayBind(ViewModel,
                                    vm => vm.Delete,
                                    v => v.Drawer.DeleteCommand).AddTo(disposables);

                    this.BindDetailDrawerBase(ViewModel, disposables);
                    // Activation can run more than once, so the old links are cleared first;
                    // without this the sheet links would be added twice.
                    sheetsListPanel.Children.Clear();

                    foreach (var stackPanelChild in BuildAssociatedSheetsUi(selectedAttachments))
                    {
                        sheetsListPanel.Children.Add(stackPanelChild);
                    }

                    // The heading is hidden when no selected document has any linked sheet.
                    sheetListTextBlock.Visibility = sheetsListPanel.Children.Count == 0
                                                        ? System.Windows.Visibility.Collapsed
                                                        : System.Windows.Visibility.Visible;
                });
        }

        private async Task DeleteAttachment()
        {
            bool result;
            // With exactly one attachment the single-item confirmation names it; otherwise every
            // name goes to the plural dialog.
            if (ViewModel.Attachments.Count == 1)
            {
                result = await DordeTor.Dialogs.DialogHelper.ConfirmDeleteAttachment(
                    ViewModel.Attachments.Single().Name);
            }
            else
            {
                result = await DordeTor.Dialogs.DialogHelper.ConfirmDeleteAttachments(
                    ViewModel.Attachments.Select(t => t.Name));
            }

            // If the user cancels, nothing in the project is changed.
            if (!result)
            {
                return;
            }

            // All removals run in one Edit call, so sheet links, parent entries and attachments
            // are handled together.
            projectTabs.Project.Edit(
                tx =>
                {
                    foreach (Library.DataModels.Attachment attachment in ViewModel.Attachments)
                    {
                        if (attachment is Library.DataModels.Document document)
                        {
                            // Each sheet attachment is removed from its sheet's Attachments and
                            // deleted, so no sheet keeps a link to the document being deleted.
                            foreach (var sheetAttachment in document.SheetAttachments)
                            {
                                tx.Remove(sheetAttachment.Sheet, x => x.Attachments, sheetAttachment);
                                tx.Delete(sheetAttachment);
                            }
                        }

                        // This edits the parent folder's child list directly, outside the tx
                        // calls; items with no Parent skip it.
                        attachment.Parent?.AttachmentChildren.Remove(attachment);
                        tx.Remove(projectTabs.Project, project => project.Attachments, attachment);
                        tx.Delete(attachment);
                    }
                });
        }

        /// <summary>
        /// Builds one stacked panel per selected document that has linked sheets. Folders and
        /// documents without links add nothing, so an empty result hides the heading.
        /// </summary>
        private IEnumerable<UIElement> BuildAssociatedSheetsUi(IEnumerable<IAttachment> attachments)
        {
            var panels = new List<UIElement>();
            // The count includes folders, so one document plus one folder gives 2 and the
            // document's name is still shown as a header.
            var count = attachments.Count();

            foreach (var attachment in attachments)
            {
                if (attachment is Library.DataModels.Folder) continue;

                // Any attachment that is not a Folder is cast to Document here.
                var sheetedItems = BuildSheetHyperlink((Library.DataModels.Document)attachment).ToArray();
                if (sheetedItems.Length == 0) continue;

                var documentPanel = new VirtualizingStackPanel();
                if (count > 1)
                {
                    var documentNameTextBlock = new Ui.TextBlock { Text = attachment.Name };
                    documentPanel.Children.Add(documentNameTextBlock);
                }

                foreach (var sheet in sheetedItems)
                {
                    documentPanel.Children.Add(sheet);
                }

                panels.Add(documentPanel);
            }

            return panels;
        }

        /// <summary>
        /// Builds one indented hyperlink per distinct sheet name; several links on the same sheet
        /// collapse to the first one, and that link is the one its hyperlink focuses.
        /// </summary>
        private IEnumerable<Ui.TextBlock> BuildSheetHyperlink(Library.DataModels.Document attachment)
        {
            var textBlocks = new List<Ui.TextBlock>();
            foreach (var annotationLink in StreamExtensions.DistinctBy(attachment.Links, x => x.Sheet?.Name))
            {
                var hyperlink = new System.Windows.Documents.Hyperlink();
                hyperlink.Inlines.Add(annotationLink.Sheet.Name);
                hyperlink.Command = ReactiveCommandEx.Create(
                    () =>
                    {
                        // Opens the sheet in the current window and focuses the link's item on it.
                        projectTabs.OpenSheet(
                            annotationLink.Sheet.Uid,
                            NavigationSource.AttachmentLog,
                            newWindow: false,
                            new SheetItemFocus(annotationLink));
                    });
                // The 8-unit left margin indents each link under the document name header.
                var textBlock = new Ui.TextBlock
                {
                    Margin = new System.Windows.Thickness(8, 0, 0, 0),
                };
                textBlock.Inlines.Add(hyperlink);
                textBlocks.Add(
                    textBlock);
            }

            return textBlocks;
        }
    }
}
