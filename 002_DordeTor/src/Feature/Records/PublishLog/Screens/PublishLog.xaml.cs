/*
 * Hosts the publish log page as a project tab: it takes its view model from the injected factory,
 * lists upload groups, and lets the user upload PDF sheets with the upload button or by dropping
 * files on the page. Both upload paths go through SheetUploadUtils and pass the view model's
 * upload permission, the project and the application events. A finished upload group's link asks
 * for confirmation, fires a committed or cancelled dialog event, and on commit opens the staging
 * page in the browser. The menu bar search text is bound two-way to the view model filter.
 */
using DordeTor.Dialogs;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.PublishLog.Utils;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Feature.Records.PublishLog;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;

namespace DordeTor.Feature.Records.PublishLog.Screens
{
    public class PublishLogBase : ViewForPage<PublishLogViewModel, PublishLog>
    {
        public PublishLogBase(IContainerWindow window, IApplication application) : base(window, application)
        {
        }
    }

    public partial class PublishLog : PublishLogBase, ITab, IScreenContainer
    {
        private readonly IBrowserService browserService;
        private readonly DordeTorEvents events;
        private readonly Project project;

        public ScreenMenuBar MenuBar => screenControl.MenuBar;
        public Panel DetailDrawerContainer => screenControl.DetailDrawerContainer;
        /// <summary>
        /// Accepts only PDF files; DropComplete is subscribed and the behavior attached at the end
        /// of the constructor.
        /// </summary>
        private readonly DragDropBehavior dragdrop = new DragDropBehavior(AcceptedFiles.Pdf);

        public PublishLog(IContainerWindow window,
                          Project project,
                          IApplication application = null,
                          IBrowserService browserService = null,
                          Func<PublishLogViewModel> viewModelFactory = null
        ) : base(window, application)
        {
            this.project = project;

            // Must run before the named controls (uploadGroupList, uploadButton,
            // uploadSheetsHeader, and screenControl behind MenuBar) are used below.
            InitializeComponent();

            events = application.Events;
            this.browserService = browserService;

            // The view model is disposed along with the page's disposables and is also the
            // DataContext for XAML bindings; if UploadGroups is null, the list shows an empty
            // collection.
            DataContext = ViewModel = viewModelFactory().AddTo(disposables);

            // Populate the list of processing and processed files
            uploadGroupList.ItemsSource = new ListCollectionView((System.Collections.IList)ViewModel.UploadGroups ?? new List<object>());

            // Manage visibility of upload UI components
            uploadSheetsHeader.Visibility = ViewModel.CanUploadSheets ? Visibility.Visible : Visibility.Collapsed;
            // Bind upload command
            uploadButton.Command = ReactiveCommandEx.CreateFromTask(this.WhenAnyValue(x => x.ViewModel.CanUploadSheets), UploadSheetsImpl);

            // The localized placeholder is shown in the menu bar search box until the user types.
            MenuBar.PlaceholderSearchText = Localization.Resources.CueTextPublishLogSearch;

            // Two-way: typing in the search box updates Filter, and setting Filter updates the
            // box; the binding ends when the page's disposables are disposed.
            this.Bind(ViewModel, vm => vm.Filter, v => v.MenuBar.SearchText).AddTo(disposables);

            // The handler is subscribed before Attach so that no completed drop is missed.
            dragdrop.DropComplete += Dragdrop_DropComplete;
            dragdrop.Attach(this);
        }

        /// <summary>
        /// Allows user to select multiple files to upload them to the project
        /// </summary>
        private async Task UploadSheetsImpl()
        {
            // A null view model counts as no permission, so UploadSheets skips the picker loop
            // entirely.
            await SheetUploadUtils.UploadSheets(ViewModel?.CanUploadSheets ?? false, project, events, ApplicationArea.PublishLog);
        }

        /// <summary>
        /// Opens redirect link for uploadGroup if redirect confirmed
        /// </summary>
        private async void UploadGroupClick(object sender, RoutedEventArgs e)
        {
            // Assumes the click comes from a Hyperlink whose DataContext is an UploadGroup; groups
            // in any status other than Finished ignore the click.
            Hyperlink hyperlink = (Hyperlink)e.OriginalSource;
            var uploadGroup = (UploadGroup)hyperlink.DataContext;
            if (uploadGroup.Status == UploadGroupStatus.Finished)
            {
                var confirmDone = await DialogHelper.PublishRedirectConfirmation();
                if (confirmDone)
                {
                    // The committed event fires before the browser opens, so it is raised even if
                    // opening the URL fails afterwards.
                    var url = Library.Configuration.GetStagingPageUrl(uploadGroup);
                    Logger.LogInfo("Redirecting to staging page: " + url);
                    events.Dialogs.UploadGroupPublishRedirect.Committed.Fire(ApplicationArea.PublishLog, uploadGroup);
                    browserService.OpenUrl(url);
                }
                else
                {
                    events.Dialogs.UploadGroupPublishRedirect.Cancelled.Fire(ApplicationArea.PublishLog);
                }
            }
        }

        private async void Dragdrop_DropComplete(object sender, DropCompleteEventArgs args)
        {
            // Dropped files skip the picker; without permission ProcessSheets shows the
            // insufficient-permissions dialog, and its true/false result is not used here.
            await SheetUploadUtils.ProcessSheets(args.DroppedFiles, ViewModel?.CanUploadSheets ?? false, project, events, ApplicationArea.PublishLog);
        }

        /// <summary>
        /// Forwards the optional search text to the menu bar; a null value calls SetSearch without
        /// text.
        /// </summary>
        public override void OpenSearch(string searchText = null)
        {
            MenuBar.SetSearch(searchText);
        }

        /// <summary>
        /// Tab lifecycle notifications need no handling on this page.
        /// </summary>
        void ITab.Shown()
        {
            //nothing
        }

        void ITab.Hidden()
        {
            //nothing
        }

        void ITab.Reselected()
        {
            //nothing
        }
    }
}
