/*
 * Runs a three-page import wizard dialog. The constructor sets the view model's button mode, sizes
 * and page indices, then on activation binds view model properties to the controls of each page.
 * Page visibility follows VisiblePageIndex, and drag-drop is attached only while the first page is
 * shown. Files from the picker or from a drop both go through AddFile. AddFile replaces any
 * earlier entry in ImportFiles, so the list holds the latest accepted file. The three pages then
 * show the file, the upload progress and the errors or success result.
 */
using System;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Library;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Toasts;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.Tasks.Dialogs
{
    public partial class TaskImportWizardDialog : TaskImportWizardDialogBase, IDisposable
    {
        /// <summary>
        /// Shared by AttachDragDrop, DeattachDragDrop and Dispose; its drop event feeds AddFile
        /// through the subscription made on activation.
        /// </summary>
        private readonly DragDropBehavior dragdrop = new DragDropBehavior(AcceptedFiles.Spreadsheets, true, false);
        /// <summary>
        /// Serialises Attach and Detach calls on the drag-drop behavior, which are made from the
        /// page-index subscription and from Dispose.
        /// </summary>
        private object locker = new object();

        public TaskImportWizardDialog(IToastManager toastManager, TaskImportWizardDialogViewModel viewModel)
        {
            this.DialogWidth = 700;
            this.DialogHeight = 600;
            this.InitializeComponent();
            // The order of this array defines the page indices the view model uses: pageOne is 0,
            // pageTwo is 1 and pageThree is 2.
            var pages = new Panel[] { this.pageOne, this.pageTwo, this.pageThree };
            viewModel.ButtonMode = DialogButtonMode.WizardTwoButtons;
            viewModel.PrimaryButtonText = Localization.Resources.SaveReport;
            viewModel.CanEscapeDialog = false;
            // Derived from the array order above, so ResultPage becomes 2 and UploadingPage
            // becomes 1; reordering the array changes both.
            viewModel.ResultPage = Array.IndexOf(pages, this.pageThree);
            viewModel.UploadingPage = Array.IndexOf(pages, this.pageTwo);
            viewModel.VisiblePageIndex = 0;
            
            this.ViewModel = viewModel;
            // Lets the view model raise a toast without holding the toast manager itself.
            ViewModel.ShowFileDownloadedToast = () => toastManager.ShowToast(Localization.Resources.ToastFileDownloaded);
            this.WhenActivated(disposables =>
            {
                //VM
                this.OneWayBind(ViewModel, vm => vm.WizardTitle, v => v.Title).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.NextButtonText, v => v.PrimaryButtonText).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.PreviousButtonText, v => v.SecondaryButtonText).AddTo(disposables);
                //Show/Hide pages
                this.WhenAnyValue(x => x.ViewModel.VisiblePageIndex)
                    .Subscribe(index =>
                    {
                        // Indexes the array directly, so VisiblePageIndex must stay within 0 to 2.
                        pages[index].Visibility = Visibility.Visible;
                        foreach (var item in pages.Where((_, itemIndex) => index != itemIndex))
                        {
                            // Hidden rather than Collapsed keeps each page's layout space, so the
                            // dialog does not resize when switching pages.
                            item.Visibility = Visibility.Hidden;
                        }

                        // Drops are accepted only on the file-selection page; moving to upload or
                        // results detaches, so a drop there cannot change ImportFiles.
                        if (index == 0)
                        {
                            this.AttachDragDrop();
                        }
                        else
                        {
                            this.DeattachDragDrop();
                        }
                    })
                    .AddTo(disposables);
                //Page 1                
                this.OneWayBind(ViewModel, vm => vm.ImportFiles, v => v.importPanel.ItemsSource).AddTo(disposables);
                // This binding and the next are complementary: with no files the placeholder shows
                // and the list is collapsed, and vice versa.
                this.OneWayBind(ViewModel, vm => vm.ImportFiles.Count, v => v.emptyImportPanel.Visibility, x => x > 0 ? Visibility.Collapsed : Visibility.Visible).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.ImportFiles.Count, v => v.importPanel.Visibility, x => x > 0 ? Visibility.Visible : Visibility.Collapsed).AddTo(disposables);
                this.selectFilesRun.Command = ReactiveCommandEx.Create(this.PickFiles);
                this.downloadTemplateHyperlink.Command = ViewModel.DownloadTemplate;
                this.downloadTemplateHyperlink2.Command = ViewModel.DownloadTemplate;
                this.downloadTemplateHyperlink3.Command = ViewModel.DownloadTemplate;
                // Only the first dropped file is passed on; any further dropped files are ignored.
                Observable.FromEventPattern<DropCompleteFileInfoEventArgs>(e => this.dragdrop.DropCompleteWithFileInfo += e,
                                                                           e => this.dragdrop.DropCompleteWithFileInfo -= e)
                    .Subscribe(pattern => { this.AddFile(pattern.EventArgs.DroppedFiles.FirstOrDefault()); })
                    .AddTo(disposables);

                //Page 2
                this.OneWayBind(ViewModel, vm => vm.ImportingState, v => v.importUploadingProgressIndicator.State).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.ProgressText, v => v.importUploadingProgressIndicator.Caption).AddTo(disposables);
                
                //Page 3
                this.OneWayBind(ViewModel, vm => vm.ShowErrorSupportSingleText, v => v.errorSupportSingleTextBlock.Visibility).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.ShowErrorSupportPluralText, v => v.errorSupportPluralTextBlock.Visibility).AddTo(disposables);
                //File and Server Errors
                this.OneWayBind(ViewModel, vm => vm.FileAndServerErrors, v => v.fileAndServerErrorTextBlock.Text).AddTo(disposables);
                //Line Errors
                this.OneWayBind(ViewModel, vm => vm.RowErrors, v => v.errorDataGrid.SafeItemsSource).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.ShowLineErrorDataGrid, v => v.errorDataGrid.Visibility).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.SuccessText, v => v.successTextBlock.Text).AddTo(disposables);
                // When TotalErrorCount is zero the error panel is hidden but still takes its
                // space.
                this.OneWayBind(ViewModel, vm => vm.TotalErrorCount, v => v.errorPanel.Visibility, x => x > 0 ? Visibility.Visible : Visibility.Hidden).AddTo(disposables);
            });
        }

        private void PickFiles()
        {
            var files = FilePickerUtils.PickFiles(AcceptedFileTypes.Spreadsheets, false);
            // A cancelled picker (null) or an empty selection gives null, which leaves ImportFiles
            // unchanged.
            var path = files?.SingleOrDefault();
            if (path != null)
                this.AddFile(new FileInfo(path));
        }

        private void AddFile(FileSystemInfo attachmentFile)
        {
            // A plain string-prefix test: any file whose full path starts with the project data
            // directory is ignored without a message.
            if (!attachmentFile.FullName.StartsWith(Configuration.RootProjectDataDirectory))
            {
                //Collection Changed will notify file DataGrid to reset datasource if we clear and add file
                this.ViewModel.ImportFiles.ClearIfNotEmpty();
                this.ViewModel.ImportFiles.Add(attachmentFile);
            }
        }

        private void AttachDragDrop()
        {
            lock (locker)
            {
                this.dragdrop.Attach(this);
            }
        }

        private void DeattachDragDrop()
        {
            lock (locker)
            {
                this.dragdrop.Detach(this);
            }
        }

        /// <summary>
        /// Dispose only detaches drag-drop; bindings made in WhenActivated are released through
        /// their own disposables.
        /// </summary>
        public void Dispose()
        {
            DeattachDragDrop();
        }
    }
}
