/*
 * Code-behind for a three-page report wizard dialog. The constructor sets up the given view model
 * for two-button wizard navigation and tells it which page indices mean preview and generation,
 * then binds the controls to it once the view is activated. The view model drives navigation
 * through VisiblePageIndex, and the view only shows the matching page. The view model decides
 * which format radio buttons, content options, logo and template controls are enabled or visible.
 * All bindings are collected in the activation disposables, so they are released when the view
 * deactivates.
 */
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils.Extensions;
using System;
using System.Linq;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using DordeTor.Localization;
using DordeTor.Utils.Dialogs;

namespace DordeTor.Feature.Collaboration.Tasks.Dialogs
{
    /// <summary>
    /// Interaction logic for TaskReportWizardDialog.xaml
    /// </summary>
    public partial class TaskReportWizardDialog : TaskReportWizardDialogBase, IDialog
    {
        #region Constructors

        public TaskReportWizardDialog(TaskReportWizardDialogViewModel viewModel)
        {
            DialogWidth = 700;
            DialogHeight = 600;

            InitializeComponent();

            // The order of this array defines the page indices: PageOne is 0, PageTwo is 1 and
            // PageThree is 2. Every page number in the view model is read against it.
            Panel[] pages = new Panel[] { PageOne, PageTwo, PageThree };

            viewModel.ButtonMode = DialogButtonMode.WizardTwoButtons;
            viewModel.PrimaryButtonText = DordeTor.Localization.Resources.SaveReport;
            viewModel.CanEscapeDialog = false;
            // These indices come from the array rather than being written as numbers, so
            // GenerationPage (2) and PreviewPage (1) always agree with the page the subscription
            // below makes visible.
            viewModel.GenerationPage = Array.IndexOf(pages, PageThree);
            viewModel.PreviewPage = Array.IndexOf(pages, PageTwo);
            viewModel.VisiblePageIndex = 0;
            // XLS starts as the selected format. The two-way binding below checks xlsRadioButton
            // from this value on activation.
            viewModel.IsXlsReportTypeSelected = true;

            ViewModel = viewModel;
            // The items source is assigned once here, not bound, so the combo box keeps the
            // Templates instance present at construction.
            templateComboBox.ItemsSource = ViewModel.Templates;

            this.WhenActivated(
                disposables =>
                {

                    this.OneWayBind(ViewModel, vm => vm.ReportWizardTitle, v => v.Title).AddTo(disposables);

                    this.OneWayBind(ViewModel, vm => vm.NextButtonText, v => v.PrimaryButtonText).AddTo(disposables);
                    this.OneWayBind(ViewModel, vm => vm.PreviousButtonText, v => v.SecondaryButtonText).AddTo(disposables);

                    // Shows the page at the current index and hides all the others. Hidden keeps
                    // their layout space, so the dialog size does not change between pages.
                    // VisiblePageIndex must stay within 0 to 2, or pages[index] throws.
                    this.WhenAnyValue(x => x.ViewModel.VisiblePageIndex).Subscribe(index =>
                    {
                        pages[index].Visibility = Visibility.Visible;
                        foreach (var item in pages.Where((value, itemIndex) => index != itemIndex))
                        {
                            item.Visibility = Visibility.Hidden;
                        }

                    }).AddTo(disposables);

                    this.Bind(ViewModel, vm => vm.IsXlsReportTypeSelected, v => v.xlsRadioButton.IsChecked)
                        .AddTo(disposables);
                    this.Bind(ViewModel, vm => vm.IsCsvReportTypeSelected, v => v.csvRadioButton.IsChecked)
                        .AddTo(disposables);
                    this.Bind(ViewModel, vm => vm.IsPdfReportTypeSelected, v => v.pdfRadioButton.IsChecked)
                        .AddTo(disposables);
                    this.Bind(ViewModel, vm => vm.IsDocReportTypeSelected, v => v.docRadioButton.IsChecked)
                        .AddTo(disposables);

                    // Over the item count limit, PDF and DOC are disabled, so only XLS and CSV can
                    // be chosen.
                    this.OneWayBind(ViewModel, vm => vm.IsOverItemCountLimit, v => v.pdfRadioButton.IsEnabled, 
                        isOver => !isOver)
                        .AddTo(disposables);

                    this.OneWayBind(ViewModel, vm => vm.IsOverItemCountLimit, v => v.docRadioButton.IsEnabled,
                        isOver => !isOver)
                        .AddTo(disposables);

                    // The bool is turned into a Visibility by ReactiveUI's converter, so the
                    // warning panel appears only when the limit is exceeded.
                    this.OneWayBind(ViewModel, vm => vm.IsOverItemCountLimit,
                        v => v.overDocumentCountLimitStackPanel.Visibility)
                        .AddTo(disposables);

                    // Photos and layout options can be changed only for document reports.
                    this.OneWayBind(ViewModel, vm => vm.IsDocumentReport,
                        v => v.photosCheckbox.IsEnabled)
                        .AddTo(disposables);

                    this.OneWayBind(ViewModel, vm => vm.IsDocumentReport,
                        v => v.layoutOptionsPanel.IsEnabled)
                        .AddTo(disposables);

                    this.Bind(ViewModel, vm => vm.IncludeComments, v => v.commentsCheckbox.IsChecked)
                        .AddTo(disposables);

                    this.Bind(ViewModel, vm => vm.IncludePhotos, v => v.photosCheckbox.IsChecked)
                        .AddTo(disposables);

                    this.Bind(ViewModel, vm => vm.NewPagePerItem, v => v.newPageCheckbox.IsChecked)
                        .AddTo(disposables);

                    // Shows the logo's file name without its extension, for example "logo.png"
                    // becomes "logo". A null or empty path shows the placeholder text instead.
                    this.OneWayBind(ViewModel, vm => vm.LogoPath, v => v.logoHyperlinkRun.Text,
                        path => !string.IsNullOrEmpty(path) ? Path.GetFileNameWithoutExtension(path) : 
                        DordeTor.Localization.Resources.ChooseFilePlaceholder)
                        .AddTo(disposables);

                    this.OneWayBind(ViewModel, vm => vm.LogoHyperlinkCommand, v => v.logoHyperlink.Command)
                        .AddTo(disposables);

                    this.Bind(ViewModel, vm => vm.SelectedTemplate, v => v.templateComboBox.SelectedItem)
                        .AddTo(disposables);

                    this.OneWayBind(ViewModel, vm => vm.ShouldShowTemplateSelector, v => v.templateContentWithTitle.Visibility)
                        .AddTo(disposables);

                    // When the selector is shown, the column takes the remaining width (1*).
                    // Otherwise it is Auto, so it shrinks to its content.
                    this.OneWayBind(ViewModel, vm => vm.ShouldShowTemplateSelector, v => v.templateSelectorColumn.Width,
                        x => x ? new GridLength(1, GridUnitType.Star) : GridLength.Auto)
                        .AddTo(disposables);

                    // Generating report page binds
                    this.OneWayBind(ViewModel, vm => vm.ReportGeneratingState, v => v.reportGeneratingProgressIndicator.State)
                        .AddTo(disposables);

                    // The progress indicator on the generation page takes its state and caption
                    // from the view model while the report is being produced.
                    this.OneWayBind(ViewModel, vm => vm.GeneratingReportStatusText,
                        v => v.reportGeneratingProgressIndicator.Caption)
                        .AddTo(disposables);

                });
        }
        #endregion
    }
}
