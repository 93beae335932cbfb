/*
 * Backs a sheet finder screen for one project. It holds a filter, the current selection and child
 * view models for sharing, exporting and editing sheets. Replacing SelectedSheets recalculates the
 * tri-state AllSheetsChecked. The export options receive the selected sheets, or every filtered
 * sheet when nothing is selected, while the single and multi edit views receive only the
 * selection. Favorite toggles arriving through SheetFavorited are applied to the sheet and then
 * broadcast on the application's events, and image deployment calls are forwarded to the injected
 * mixin.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Properties;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;

namespace DordeTor.Library.Feature.Records.SheetFinder
{
    public class SheetFinderViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        private SheetOnDemandImageDeployerContainer onDemandImageDeployerContainerMixin;
        private readonly Constructor<StaplePackDetailViewModel> shareStaplePackModelConstructor;
        private readonly Action showSheetStaplePackOptionsDetail;
        private readonly IApplication application;
        private readonly Project project;

        public SheetFinderViewModel(
            Project project,
            Action<SheetsOptionsDetailViewModel> showStaplePackDrawer,
            Action showSheetStaplePackOptionsDetail,
            IApplication application = null,
            IAnalytics analytics = null,
            ISettings settings = null, 
            SheetOnDemandImageDeployerContainer onDemandImageDeployerContainerMixin = null,
            Constructor<StaplePackDetailViewModel> shareStaplePackModelConstructor = null,
            Constructor<SheetsOptionsDetailViewModel> exportSheetStaplePackConstructor = null,
            CreateTag createTagDialog = null)
        {
            this.project = project;
            this.showSheetStaplePackOptionsDetail = showSheetStaplePackOptionsDetail;
            this.application = application;
            this.onDemandImageDeployerContainerMixin = onDemandImageDeployerContainerMixin;
            this.shareStaplePackModelConstructor = shareStaplePackModelConstructor;

            // Added to disposables so the filter is released together with this view model's
            // subscriptions.
            Filter = new SheetFinderFilterViewModel(application, project).AddTo(disposables);
            SelectedSheetTiles = new ObservableCollectionEx<SheetTileViewModel>();
            Analytics = analytics;
            Project = project;
            SelectedSheets = ImmutableList<ISheetListItem>.Empty;
            // Evaluated once at construction, so permission changes made later are not reflected.
            CanUploadSheets = project.IsActionAllowed(PermissionType.SheetsCreate);

            // Each time SelectedSheets is replaced, the tri-state check is recalculated on the
            // main thread. It compares tile counts, not the sheet list itself.
            this.WhenChanged(x => x.SelectedSheets)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Select(_ => AllSheetsCheckedImpl())
                .Subscribe(x => AllSheetsChecked = x)
                .AddTo(disposables);

            // WhenAnyObservable follows whichever observable is currently assigned to
            // SheetFavorited, so assigning a new one moves the subscription to it.
            this.WhenAnyObservable(x => x.SheetFavorited)
                .Subscribe(arg => { ToggleFavorite(arg.Sheet); })
                .AddTo(disposables);

            // This falls back to the filtered sheets when nothing is selected. For example, 3
            // selected items give those 3, while 0 selected with 10 filtered give all 10, and a
            // null filter list gives an empty list. OfType<Sheet> drops list items that are not
            // Sheet instances.
            var sheetsToExport = this
                .WhenAnyValue(x => x.SelectedSheets).ToUnit()
                .Merge(this.WhenAnyValue(x => x.Filter.Sheets).ToUnit())
                .ObserveOn(RxApp.MainThreadScheduler)
                .Select(_ =>
                        SelectedSheets.Count != 0 ? SelectedSheets : Filter.Sheets?.ToImmutableList() ?? ImmutableList<ISheetListItem>.Empty)
                .Select(x => x.OfType<Sheet>().ToImmutableList());

            // Unlike sheetsToExport, this has no fallback to the filter, so an empty selection
            // gives an empty list to Edit and MultiEdit.
            var exportSheets = this.WhenAnyValue(x => x.SelectedSheets).Select(x => x.OfType<Sheet>().ToImmutableList());
            // The options view model is built through the injected constructor delegate from a
            // factory lambda. Its count stream only emits once Filter.Sheets is non-null.
            ShareSheetsOptions = exportSheetStaplePackConstructor(_ => new SheetsOptionsDetailViewModel(
                                                                      project,
                                                                      sheetsToExport,
                                                                      this.WhenAnyValueNotNull(x => x.Filter.Sheets).Select(x => x.Count()),
                                                                      includePersonalMarkup: true,
                                                                      includePublishedMarkup: true,
                                                                      showStaplePackDrawer: showStaplePackDrawer)).AddTo(disposables);

            // This must run after ShareSheetsOptions is assigned, because Share is built on top of
            // it.
            SetShareViewModel(ShareSheetsOptions);

            Edit = new SheetDetailViewModel(
                exportSheets,
                createTagDialog,
                application.Events
            ).AddTo(disposables);
            MultiEdit = new MultipleSheetsDetailViewModel(
                exportSheets,
                createTagDialog,
                application.Events
            ).AddTo(disposables);
        }

        [Reactive]
        public ImmutableList<ISheetListItem> SelectedSheets { get; set; }

        [Reactive]
        public IObservable<SheetFoundEventArgs> SheetFavorited { get; set; }

        public ObservableCollectionEx<SheetTileViewModel> SelectedSheetTiles { get; set; }

        [Reactive]
        public bool? AllSheetsChecked { get; set; } = false;

        public Project Project { get; }
        public IAnalytics Analytics { get; }

        public Action<string> ShowToast { get; set; }
        public Action<string, string> ShowFileDownloadedToast { get; set; }

        public ISheetFinderFilterViewModel Filter { get; }

        public StaplePackDetailViewModel Share { get; private set; }

        public SheetsOptionsDetailViewModel ShareSheetsOptions { get; }

        public SheetDetailViewModel Edit { get; }

        public MultipleSheetsDetailViewModel MultiEdit { get; }

        public bool CanUploadSheets { get; }

        public bool ProjectHasSheetText => application.DataModel.Projects.HasSheetTexts(Project);

        public void SetShareViewModel(SheetsOptionsDetailViewModel exportSheets)
        {
            // The toast lambdas read ShowToast and ShowFileDownloadedToast when they are invoked,
            // not when they are created, so the view can assign those properties after
            // construction.
            Share = shareStaplePackModelConstructor(_ => new StaplePackDetailViewModel(
                project,
                exportSheets,
                message => ShowToast(message),
                (message, path) => ShowFileDownloadedToast(message, path),
                showSheetStaplePackOptionsDetail))
            .AddTo(disposables);
        }

        /// <summary>
        /// These interface members are implemented explicitly and forward to the image deployer
        /// mixin supplied to the constructor.
        /// </summary>
        Task<string> IOnDemandImageDeployerContainer.Prioritize(object item, Action<bool> isDeploying, bool useThumbnail, bool addToQueue) => onDemandImageDeployerContainerMixin.Prioritize(item, isDeploying, useThumbnail, addToQueue);

        Task IOnDemandImageDeployerContainer.Deprioritize(object item, bool useThumbnail) => onDemandImageDeployerContainerMixin.Deprioritize(item, false);

        IResource IOnDemandImageDeployerContainer.ItemResource(object item, bool thumbnail) => onDemandImageDeployerContainerMixin.ItemResource(item, thumbnail);

        private void ToggleFavorite(ISheetListItem sheetListItem)
        {
            // The toggle runs first, so the event below carries the new IsFavorite value rather
            // than the old one.
            sheetListItem.ToggleFavorite();
            application.Events.SheetFavoriteChanged.Fire(new SheetFavoritedEventArgs(
                sheetListItem,
                sheetListItem.IsFavorite,
                NavigationSource.GridView));
        }

        /// <summary>
        /// Acts as a select-all toggle. When every tile is checked, the selection is cleared. When
        /// the state is false or indeterminate (null), the selection is replaced with all filter
        /// tiles. For example, 2 of 10 selected gives null, and calling this selects all 10.
        /// </summary>
        public void SelectAll()
        {
            if (AllSheetsChecked == true)
            {
                SelectedSheetTiles.Clear();
            }
            else
            {
                SelectedSheetTiles.Set(Filter.SheetTiles);
            }
        }

        /// <summary>
        /// The result is true when the filter has tiles and the selected count equals it, false
        /// when nothing is selected, and null for a partial selection. With zero filter tiles and
        /// zero selected, the first test fails on the zero check and the result is false.
        /// </summary>
        private bool? AllSheetsCheckedImpl()
        {
            var selectedSheetTilesCount = SelectedSheetTiles?.Count ?? 0;
            var filterSheetTilesCount = Filter?.SheetTiles?.Count() ?? 0;
            if (filterSheetTilesCount != 0 && selectedSheetTilesCount == filterSheetTilesCount)
            {
                return true;
            }
            else if (selectedSheetTilesCount == 0)
            {
                return false;
            }

            return null;
        }
    }
}
