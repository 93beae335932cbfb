/*
 * Presents a project's snapshots as a filtered list, sorted newest first, and handles their
 * selection, deletion and on-demand image loading. Project.Snapshots is filtered through
 * SnapshotFilterViewModel.Accept, ordered by UserCreatedDate descending and delivered on the
 * main-thread scheduler. A change to SelectedSnapshots raises an application-wide EntitiesSelected
 * event. DeleteSelectedSnapshots first asks for confirmation, then removes the snapshots in one
 * Project.Edit transaction and raises EntityRemoved for each one. Image-deployment calls are
 * passed straight to the injected container, and subscriptions are registered in disposables.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Library.Utils.Comparers;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.Snapshots
{
    public class SnapshotListViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        private readonly SnapshotOnDemandImageDeployerContainer onDemandImageDeployerContainer;
        private readonly ConfirmSnapshotDeleteDialog confirmSnapshotDeleteDialog;
        private readonly ConfirmMultipleSnapshotDeleteDialog confirmMultipleSnapshotDeleteDialog;
        private readonly IApplication application;
        
        public Project Project { get; }

        public SnapshotFilterViewModel Filter { get; }

        public DerivedCollection<Snapshot> Snapshots { get; }

        [Reactive]
        public ImmutableList<Snapshot> SelectedSnapshots { get; set; }

        public ReactiveCommand<Unit, Unit> DeleteSelectedSnapshots { get; }

        [ObservableAsProperty]
        public bool ShowEmptyState { get; private set; }

        [ObservableAsProperty]
        public bool IsDeleting { get; private set; }

        public SnapshotListViewModel(Project project, IApplication application, SnapshotOnDemandImageDeployerContainer onDemandImageDeployerContainer,
            ConfirmSnapshotDeleteDialog confirmSnapshotDeleteDialog = default, ConfirmMultipleSnapshotDeleteDialog confirmMultipleSnapshotDeleteDialog = default)
        {
            this.application = application;
            this.onDemandImageDeployerContainer = onDemandImageDeployerContainer;
            this.confirmSnapshotDeleteDialog = confirmSnapshotDeleteDialog;
            this.confirmMultipleSnapshotDeleteDialog = confirmMultipleSnapshotDeleteDialog;
            Project = project;
            Filter = new SnapshotFilterViewModel(project);

            // Filter changes become unit signals throttled by Constants.TypingDebounce on the main
            // thread, so a burst of edits such as typing re-runs the filter only once, after the
            // pause.
            var filterUpdated = Observable.FromEventPattern(h => Filter.FilterUpdated += h, h => Filter.FilterUpdated -= h)
                .ToUnit()
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler);

            // SelectedSnapshots is read when the command runs, not when it is created, so the
            // command deletes whatever is selected at that moment.
            DeleteSelectedSnapshots = ReactiveCommandEx.CreateFromTask(async () => { await DeleteSnapshotsImpl(SelectedSnapshots); });
            // IsDeleting follows the command's IsExecuting flag, and the selection handler below
            // checks it so that no selection events fire while a delete is running.
            DeleteSelectedSnapshots.IsExecuting.ToPropertyEx(this, x => x.IsDeleting).AddTo(disposables);

            // Without a project, Snapshots stays null and ShowEmptyState keeps its default of
            // false.
            if (project != null)
            {
                // Each snapshot is re-checked against Filter.Accept whenever it raises a property
                // change. StartWith gives it a first check when it is added, and filterUpdated
                // re-checks the whole collection.
                Snapshots = Project.Snapshots
                    .DeriveFilter<Snapshot>(Filter.Accept, snapshot => snapshot.PropertyChangedObservable().ToUnit().StartWith(Unit.Default), filterUpdated)
                    .ChainOrder<Snapshot>(new LambdaComparer<Snapshot>((x, y) => y.UserCreatedDate.CompareTo(x.UserCreatedDate)))
                    .ChainSchedule(RxApp.MainThreadScheduler)
                    .AddTo(disposables);

                // The empty state shows only when the list is empty and no filter or search text
                // is active, so an empty result caused by filtering does not show it. StartWith
                // makes the value available at once, and it is recomputed only when the count
                // changes.
                this.WhenAnyValue(x => x.Snapshots.Count)
                    .StartWith(default(int))
                    .Select(count => Snapshots.Count == 0 && Filter.NumberOfSelectedFilters == 0 && string.IsNullOrWhiteSpace(Filter.SearchText))
                    .ToPropertyEx(this, x => x.ShowEmptyState)
                    .AddTo(disposables);   
            }

            // Only non-empty selections raise the event, so clearing the selection fires nothing.
            // The event carries an array copy of the current selection.
            this.WhenAnyValue(x => x.SelectedSnapshots)
                .Where(selectedSnapshots => selectedSnapshots?.Count > 0 && !IsDeleting)
                .Subscribe(x => application.Events.EntitiesSelected
                    .Fire(new EntitySelectedEventArgs<Snapshot>(SelectedSnapshots.ToArray(), ApplicationArea.SnapshotList)))
                .AddTo(disposables);
        }

        private async Task DeleteSnapshotsImpl(ImmutableList<Snapshot> snapshotsToDelete)
        {
            // If the user cancels, the method returns before any edit is made.
            if (!await UserConfirmsDelete(snapshotsToDelete))
            {
                return;
            }

            // All removals happen in a single transaction. Each snapshot is detached from
            // Project.Snapshots and then deleted.
            Project.Edit(tx =>
            {
                foreach (var snapshot in snapshotsToDelete)
                {
                    tx.Remove(Project, x => x.Snapshots, snapshot);
                    tx.Delete(snapshot);
                }
            });

            // Removal events fire only after the transaction has been applied.
            foreach (var snapshot in snapshotsToDelete)
            {
                application.Events.EntityRemoved.Fire(snapshot, ApplicationArea.SnapshotList);
            }
        }

        private async Task<bool> UserConfirmsDelete(ImmutableList<Snapshot> snapshotsToDelete)
        {
            // A null or empty list counts as declined, so no dialog is shown and nothing is
            // deleted.
            if (snapshotsToDelete == null || snapshotsToDelete.Count == 0)
            {
                return false;
            }

            // One snapshot gets a confirmation that names its title, while several get a
            // confirmation that states their count.
            if (snapshotsToDelete.Count == 1)
            {
                return await confirmSnapshotDeleteDialog(snapshotsToDelete.First().Title);
            }

            return await confirmMultipleSnapshotDeleteDialog(snapshotsToDelete.ToArray().Length);
        }

        /// <summary>
        /// Maps each snapshot to its full Resource rather than its thumbnail.
        /// </summary>
        public Resource[] GetResources(ImmutableList<Snapshot> snapshots) => snapshots.Select(snapshot => snapshot.Resource).ToArray();
        
        /// <summary>
        /// The three interface members forward unchanged to onDemandImageDeployerContainer.
        /// </summary>
        Task<string> IOnDemandImageDeployerContainer.Prioritize(object item, Action<bool> isDeploying, bool useThumbnail, bool addToQueue) =>
            onDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);

        Task IOnDemandImageDeployerContainer.Deprioritize(object item, bool useThumbnail) => onDemandImageDeployerContainer.Deprioritize(item, useThumbnail);

        IResource IOnDemandImageDeployerContainer.ItemResource(object item, bool thumbnail) => onDemandImageDeployerContainer.ItemResource(item, thumbnail);
    }
}
