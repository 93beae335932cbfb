/*
 * Shows an item's related sheets, documents and RFIs as short lists, each fed from the view
 * model's visible subset, with "see more" buttons that stack a ListDetail drawer over the full
 * list through the drawer manager. Choosing an entry in any list deselects it and passes its link
 * to the selectLink callback through the main-thread scheduler. The project's HasRfisV2 flag
 * decides which RFI list is shown, which count drives its button and which list "see more" opens.
 * While the view is active, a state watcher reapplies item sources, visibilities and titles, and
 * closes stacked drawers whenever this drawer is open.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using SexyInject;
using System;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;
using DordeTor.Windows;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Threading.Tasks;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
    /// <summary>
    /// A non-generic base class, because a XAML partial class cannot name a generic base type
    /// directly.
    /// </summary>
    public class RelatedLinksDetailBase : ViewForUserControl<RelatedLinksDetailViewModel, RelatedLinksDetail>
    {
    }

    public partial class RelatedLinksDetail : IDetailDrawer
    {
        public Ui.DetailDrawer Drawer => detailDrawer;

        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        private readonly Func<IRelatedLink, Task> selectLink;
        /// <summary>
        /// Holds only the most recently stacked list drawer; each "see more" press replaces it.
        /// </summary>
        private ListDetail listDetailDrawer;
        private readonly SheetViewerDrawerManager drawerManager;

        /// <summary>
        /// events and listDetailFactory default to null but are used by the "see more" commands
        /// without checks, so those commands need both supplied.
        /// </summary>
        public RelatedLinksDetail(RelatedLinksDetailViewModel viewModel,
            SheetViewerDrawerManager drawerManager,
            Func<IRelatedLink, Task> selectLink,
            DordeTorEvents events = default,
            Constructor<ListDetail> listDetailFactory = default)
        {
            this.selectLink = selectLink;
            this.drawerManager = drawerManager;
            // Assigned before InitializeComponent so bindings created while loading already see
            // the view model.
            DataContext = ViewModel = viewModel;
            InitializeComponent();

            // Each press builds a new ListDetail over the full LinkedSheets list, not the visible
            // subset.
            seeMoreSheets.Command = ReactiveCommandEx.Create(() =>
            {
                events.RelatedLinksSeeMore.Fire(TaggableObjectType.Sheet);
                listDetailDrawer = listDetailFactory(_ => new ListDetail(ViewModel.LinkedSheets, selectLink));
                drawerManager.StackDrawer(listDetailDrawer);
            });

            seeMoreDocuments.Command = ReactiveCommandEx.Create(() =>
            {
                events.RelatedLinksSeeMore.Fire(TaggableObjectType.Document);
                listDetailDrawer = listDetailFactory(_ => new ListDetail(ViewModel.LinkedDocuments, selectLink));
                drawerManager.StackDrawer(listDetailDrawer);
            });

            seeMoreRfis.Command = ReactiveCommandEx.Create(() =>
            {
                // Uses the same HasRfisV2 check as OnViewModelUpdated, so the opened list matches
                // the RFI list on screen.
                if (ViewModel.Project.Summary.HasRfisV2())
                {
                    events.RelatedLinksSeeMore.Fire(TaggableObjectType.WorkflowRfi);
                    listDetailDrawer = listDetailFactory(_ => new ListDetail(ViewModel.LinkedWorkflowRfis, selectLink));
                }
                else
                {
                    events.RelatedLinksSeeMore.Fire(TaggableObjectType.Rfi);
                    listDetailDrawer = listDetailFactory(_ => new ListDetail(ViewModel.LinkedRfis, selectLink));

                }

                drawerManager.StackDrawer(listDetailDrawer);
            });

            // All four lists share one confirm handler; the sender is dropped and only the list
            // item is passed on.
            linkedSheets.ItemConfirmed += (_, e) => RelatedLink_ItemConfirmed(e);
            linkedDocuments.ItemConfirmed += (_, e) => RelatedLink_ItemConfirmed(e);
            linkedRfis.ItemConfirmed += (_, e) => RelatedLink_ItemConfirmed(e);
            linkedWorkflowRfis.ItemConfirmed += (_, e) => RelatedLink_ItemConfirmed(e);

            this.WhenActivated(disposables =>
            {
                // View to ViewModelBase
                this.BindDetailDrawerBase(ViewModelBase, disposables);

                // View to ViewModel
                this.WhenAnyValue(x => x.ViewModel).BindTo(this, x => x.DataContext).AddTo(disposables);

                // ViewModel to View
                ViewModel.AddStateWatcher(OnViewModelUpdated).AddTo(disposables);
            });
        }

        private void OnViewModelUpdated()
        {
            // Exactly one of the two RFI lists is visible: workflow RFIs when the flag is true,
            // legacy RFIs otherwise.
            var hasRfisV2 = ViewModel.Project.Summary.HasRfisV2();
            linkedWorkflowRfis.Visibility = hasRfisV2.ToVisibility();
            linkedRfis.Visibility = hasRfisV2.ToVisibilityInverted();

            // Update derived collections
            linkedSheets.ItemsSource = ViewModel.VisibleLinkedSheets;
            linkedDocuments.ItemsSource = ViewModel.VisibleLinkedDocuments;
            linkedRfis.ItemsSource = ViewModel.VisibleLinkedRfis;
            linkedWorkflowRfis.ItemsSource = ViewModel.VisibleLinkedWorkflowRfis;

            // Handle see more button visibility
            seeMoreSheets.Visibility = (ViewModel.LinkedSheets.Count > 3).ToVisibility();
            seeMoreDocuments.Visibility = (ViewModel.LinkedDocuments.Count > 3).ToVisibility();
            // Buttons appear only above three entries: 4 linked sheets shows "see more", 3 hides
            // it. The RFI count comes from the list that is currently visible.
            seeMoreRfis.Visibility = ((hasRfisV2 ? ViewModel.LinkedWorkflowRfis.Count : ViewModel.LinkedRfis.Count) > 3).ToVisibility();

            // Update titles
            detailDrawer.Title = ViewModel.DrawerTitle;
            linkedSheetsSection.Title = ViewModel.SheetsTitle;
            linkedDocumentsSection.Title = ViewModel.DocumentsTitle;
            // One section title serves both RFI lists; only the list inside changes.
            linkedRfisSection.Title = ViewModel.RfisTitle;

            // Update stacked drawers
            if (ViewModelBase.IsOpen)
            {
                // Closes drawers stacked above this one, so no ListDetail opened from the previous
                // state stays on screen.
                drawerManager.CloseAll(this, false);
            }
        }

        private void RelatedLink_ItemConfirmed(Ui.ListViewItem item)
        {
            item.IsSelected = false; // Deselect the item so we don't open it twice

            // Every list must hold IRelatedLink items; any other content type throws.
            if (item.Content is not IRelatedLink link)
            {
                throw new NotImplementedException($"An item of type {item.Content.GetType()} was selected in {nameof(RelatedLinksDetail)} that is not supported in {nameof(RelatedLink_ItemConfirmed)}");
            }

            // Avoid blocking the UI while this happens
            RxApp.MainThreadScheduler.InvokeAsync(async () =>
            {
                // The callback is awaited inside the scheduled delegate, so the confirm handler
                // itself returns without waiting.
                await selectLink(link);
            });
        }
    }
}
