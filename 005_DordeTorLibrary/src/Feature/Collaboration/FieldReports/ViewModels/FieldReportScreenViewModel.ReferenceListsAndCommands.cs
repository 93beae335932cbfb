/*
 * Sorts a field report's references into per-kind lists for the screen, refreshes weather in the
 * background, and handles the copy, close, share, field-edit and add-reference actions. Two
 * loaders fill the same reference properties: UpdateBuildReferences takes ready
 * ReferenceViewModels and counts the entries that have no target, while UpdatePgReferences reads
 * fieldReport.References directly and collects deleted or missing targets. Copying and closing
 * both call TrySaveUnsavedPdf before leaving the screen. The reference picker reads
 * allFormLevelReferences and the report's own references to know which targets are already
 * attached.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using DordeTor.Foundation.Models;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using DataModels = DordeTor.Library.DataModels;
using static DordeTor.Library.Utils.NotifyPropertyChangedExtensions;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public partial class FieldReportScreenViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        #region properties

        private void UpdateBuildReferences(ImmutableList<ReferenceViewModel> references)
        {
            // The stored list is also observed by RequestReferencePickerImpl, which turns its
            // target uids into the picker's set of existing references.
            allFormLevelReferences = references;
            var missingReferenceTypeCount = new Dictionary<RelationshipEntityType, int>();
            var unknownReferenceMap = new Dictionary<RelationshipEntityType, List<ReferenceViewModel>>();
            foreach (var referenceViewModel in this.allFormLevelReferences)
            {
                // Entries with no reference type are dropped: they are neither listed nor counted.
                if (referenceViewModel.ReferenceType == null)
                {
                    continue;
                }
                // Entries with no target, and every Asset entry, are only counted by type rather
                // than listed.
                if (referenceViewModel.Target == null || referenceViewModel.ReferenceType == RelationshipEntityType.Asset)
                {
                    // Counts start at 0 on first sight of a type; for example, two photo entries
                    // without targets give MissingPhotoReferences = 2.
                    missingReferenceTypeCount[referenceViewModel.ReferenceType.Value] = missingReferenceTypeCount.Get(referenceViewModel.ReferenceType.Value, () => 0) + 1;
                    continue;
                }
                unknownReferenceMap
                    .GetOrAdd(referenceViewModel.ReferenceType.Value, () => new List<ReferenceViewModel>())
                    .Add(referenceViewModel);
            }
            
            // Documents are ordered by target title, and the other kinds by creation time; a null
            // title sorts first under the default string comparer.
            this.DocumentReferences = unknownReferenceMap
                .Get(RelationshipEntityType.DocumentLineage, () => new List<ReferenceViewModel>())
                .OrderBy(x => x.Target?.Title)
                .ToImmutableList();
            
            this.PhotoReferences = unknownReferenceMap
                .Get(RelationshipEntityType.Photo, () => new List<ReferenceViewModel>())
                .OrderBy(x => x.CreatedAt)
                .ToImmutableList();
            
            this.FormReferences = unknownReferenceMap
                .Get(RelationshipEntityType.Form, () => new List<ReferenceViewModel>())
                .OrderBy(x => x.CreatedAt)
                .ToImmutableList();
            
            this.AssetReferences = unknownReferenceMap
                .Get(RelationshipEntityType.Asset, () => new List<ReferenceViewModel>())
                .OrderBy(x => x.CreatedAt)
                .ToImmutableList();
            
            this.TaskReferences = unknownReferenceMap
                .Get(RelationshipEntityType.Issue, () => new List<ReferenceViewModel>())
                .OrderBy(x => x.CreatedAt)
                .ToImmutableList();
            
            // Kinds absent from the count map report 0 missing.
            this.MissingDocumentReferences = missingReferenceTypeCount.Get(RelationshipEntityType.DocumentLineage, () => 0);
            this.MissingPhotoReferences = missingReferenceTypeCount.Get(RelationshipEntityType.Photo, () => 0);
            this.MissingFormsReferences = missingReferenceTypeCount.Get(RelationshipEntityType.Form, () => 0);
            this.MissingAssetsReferences = missingReferenceTypeCount.Get(RelationshipEntityType.Asset, () => 0);
            this.MissingIssuesReferences = missingReferenceTypeCount.Get(RelationshipEntityType.Issue, () => 0);

            // This loader produces no snapshots and no unknown data-model references.
            this.SnapshotReferences = ImmutableList<ReferenceViewModel>.Empty;
            UnknownReferences = ImmutableList<DataModels.FieldReportReference>.Empty;
        }

        private void UpdatePgReferences()
        {
            // The report's references are used directly here, so the build list and all missing
            // counts are reset.
            allFormLevelReferences = ImmutableList<ReferenceViewModel>.Empty;
            MissingDocumentReferences = MissingPhotoReferences = MissingFormsReferences = MissingAssetsReferences = MissingIssuesReferences = 0;
            // The fourth argument to ToReferenceViewModel is true for every kind except photos,
            // where it holds only while the report status is Submitted.
            DocumentReferences = fieldReport.References.Where(x => x.Target != null && x.Type == DataModels.FieldReportReferenceType.Attachment)
                .Select(x => ToReferenceViewModel(x.Target, x.TargetUid, x.CreatedAt, true))
                .OrderBy(x => x.Target?.Title)
                .ToImmutableList();

            PhotoReferences = fieldReport.References.Where(x => x.Target != null && x.Type == DataModels.FieldReportReferenceType.Photo)
                .Select(x => ToReferenceViewModel(x.Target, x.TargetUid, x.CreatedAt, fieldReport.Status == DataModels.FieldReportStatus.Submitted))
                .OrderBy(x => x.CreatedAt)
                .ToImmutableList();

            SnapshotReferences = fieldReport.References.Where(x => x.Target != null && x.Type == DataModels.FieldReportReferenceType.Snapshot)
                .Select(x => ToReferenceViewModel(x.Target, x.TargetUid, x.CreatedAt, true))
                .OrderBy(x => x.CreatedAt)
                .ToImmutableList();

            TaskReferences = fieldReport.References.Where(x => x.Target != null && x.Type == DataModels.FieldReportReferenceType.Task)
                .Select(x => ToReferenceViewModel(x.Target, x.TargetUid, x.CreatedAt, true))
                .OrderBy(x => x.CreatedAt)
                .ToImmutableList();

            // This loader has no form or asset references, so both lists are emptied rather than
            // left from an earlier load.
            FormReferences = ImmutableList<ReferenceViewModel>.Empty;
            AssetReferences = ImmutableList<ReferenceViewModel>.Empty;

            // Deleted or missing targets are gathered separately from the kind lists, which
            // require a non-null Target.
            UnknownReferences = fieldReport.References.Where(x => x.TargetIsDeletedOrMissing)
                .ToImmutableList();
            HasUnknownReferences = UnknownReferences.Count > 0;
        }
        
        #endregion

        #region reactive-state

        private void SetupWeather()
        {
            // Weather is refreshed only when the report type includes weather, the report already
            // has a weather record, and the project has the FieldReportsWeatherV3 flag.
            if (!fieldReport.FieldReportType.IncludeWeather || fieldReport.Weather == null || project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.FieldReportsWeatherV3) == false)
            {
                return;
            }

            // The request runs off the calling thread, so any UI state change made inside it is
            // scheduled back onto the main thread.
            Task.Factory.StartNew(async () =>
            {
                var updateWeather = DordeTorApiClient.Instance.UpdateWeather(this.fieldReport.Project.Uid, this.fieldReport.Weather.Uid);

                try
                {
                    var weather = await updateWeather;
                    if (weather != null)
                    {
                        // The server's weather is written to the local database through a changer
                        // and a wire-to-database mapper, then the repository reloads the report's
                        // weather from it.
                        var changer = new DatabaseChanger(this.fieldReport.Project.Uid, this.LoggedInUser.Uid);
                        var mapper = new WireTypesToDbMapper(changer);
                        weather.Accept(mapper);
                        changer.Execute(false);
                        FieldReportsRepository.ReloadWeather(fieldReport);
                    }
                    else
                    {
                        // A null response marks loading as failed; a NetworkFailureException is
                        // swallowed and leaves WeatherLoadingState unchanged.
                        RxApp.MainThreadScheduler.Invoke(() => WeatherLoadingState = ProgressState.Failed);
                    }
                }
                catch (NetworkFailureException)
                {
                }
            }).RunAsync();
        }
        #endregion

        #region copying

        private async Task CopyImpl()
        {
            // The user confirms first; declining ends the copy with no side effects.
            var confirmCopy = await this.view.ConfirmCopyReportDialog();
            if (confirmCopy == false)
            {
                return;
            }

            // Pending PDF edits are saved before copying. If the save fails, TrySaveUnsavedPdf has
            // already shown its failure dialog, so only a warning is logged here.
            var savePdfChangesSuccess = await TrySaveUnsavedPdf();
            if (savePdfChangesSuccess == false)
            {
                DordeTor.Utils.Loggers.Logger.LogWarning("Failed to save pdf while attempting to copy a field report");
                return;
            }

            // Targets from all six kind lists are passed on, whichever loader filled them.
            var referenceTargetsToCopy = DocumentReferences
                .Concat(PhotoReferences)
                .Concat(SnapshotReferences)
                .Concat(TaskReferences)
                .Concat(AssetReferences)
                .Concat(FormReferences)
                .Select(x => x.Target)
                .ToArray();

            // A null ItemLevelReferences is passed on as an empty array.
            var newCopy = fieldReport.CopyFieldReport(application.DataModel.LoggedInUser, application.Events, referenceTargetsToCopy, ItemLevelReferences.EmptyIfNull().ToArray());
            view.ToastManager.ShowToast(UnifiedResourceMapper.GetResource("FieldReportCopied"));
            // The current screen is popped before the new copy is shown.
            view.PopScreen();
            view.ShowCopiedFieldReport(newCopy);
        }
        #endregion
        
        public void SetShareViewModel(FieldReportOptionsDetailViewModel exportFieldReports)
        {
            // The share view model is added to the screen's disposables, so it is released along
            // with them.
            Share = this.staplePackModelConstructor(_ =>
                new StaplePackDetailViewModel(project, exportFieldReports, message => view.ToastManager.ShowToast(message), this.view.ShowFileDownloadToast)).AddTo(disposables);
        }

        private async Task<bool> CloseImpl()
        {
            // The prompt appears only when a PDF exists, has unsaved changes and the report can
            // still be edited; otherwise the screen closes at once.
            if (HasPdf && view.PdfHasUnsavedChanges() && IsInEditableState)
            {
                var dialogResult = await view.CloseConfirmationDialog();
                // Cancel keeps the screen open. Yes saves first and stays open if saving fails.
                // Any other answer falls through, discards the edits and closes.
                switch (dialogResult)
                {
                    case YesNoCancelResult.Cancel:
                        return false;

                    case YesNoCancelResult.Yes:
                        var dataSaved = await TrySaveUnsavedPdf();
                        if (dataSaved == false)
                        {
                            return false;
                        }

                        break;
                }
            }

            // True means the screen was popped; false means it stays open.
            view.PopScreen();
            return true;
        }

        private async Task<bool> TrySaveUnsavedPdf()
        {
            // On failure the dialog is shown here, so callers only need to stop on false.
            var success = await view.SaveUnsavedPdfChanges();
            if (success == false)
            {
                await view.ItemSavedFailDialog(Resources.Report);
                return false;
            }

            return true;
        }
        
        private void HandleUpdatedField(FieldReportEditFieldNames fieldUpdated, DataModels.ChangeTrackingTransaction tx)
        {
            // The event carries the report uid, the report type uid (null when there is no type),
            // the edited field's enum-member string and the contributor details.
            var eventArgs = new FieldReportEditEventArgs(
                this.fieldReport.Uid,
                this.fieldReport.FieldReportType?.Uid,
                fieldUpdated.ToEnumMemberString(),
                this.NumberOfContributors,
                this.ContributionType);
            this.events.FieldReportEdited.Fire(eventArgs);
            
            // The updated-at time is stamped inside the caller's transaction, so it is committed
            // together with the field change.
            SetUpdatedAtToNow(tx);
        }

        public ReferencePickerDialogViewModel RequestReferencePickerImpl()
        {
            this.events.Dialogs.ReferencePicker.Shown.Fire(ApplicationArea.FieldReports, ReferenceEventAddArgs.Create(this.fieldReport, DataModels.ReferenceType.None, 0, 0));
            // Subscriptions from any earlier picker, including that picker's view model, are
            // disposed so only the newest picker stays wired.
            this.referencePickerDisposables?.Dispose();
            this.referencePickerDisposables = new CompositeDisposable();
            
            // OnDemand PGF references sets the reference display to loading all items.
            // Display the missing references from the ReferenceViewModel on demand items to
            // prevent requesting items that are already being requested by OnDemand PGF references.
            var pgfReferenceTargetUids = new ObservableCollectionEx<string>();
            this.WhenAnyValue(x => x.allFormLevelReferences).Subscribe(references =>
            {
                // The uid set is refilled each time allFormLevelReferences changes; entries
                // without a target add a null uid, which is filtered out below.
                pgfReferenceTargetUids.Set(references.Select(x => x.Target?.ReferenceTargetUid));
            }).AddTo(this.referencePickerDisposables);

            // Existing references merge the report's own target uids with those from
            // allFormLevelReferences, dropping nulls, so the picker can tell which targets are
            // already attached.
            var existingReferences = this.fieldReport.References
                .DeriveProjection(x => x.Target?.ReferenceTargetUid, true)
                .ChainMerge(pgfReferenceTargetUids)
                .ChainFilter(x => x != null)
                .AddTo(this.referencePickerDisposables);

            var referencePickerViewModel = this.referencePickerDialogFactory(_ => new ReferencePickerDialogViewModel(this.project, this.referenceOnDemandImageDeployerContainer,
                existingReferences, this.fieldReport, ApplicationArea.FieldReports, showPhotosTab: true, showTasksTab: true, showSheetsTab: true, showFormsTab: true, showAttachmentTab: true));
            
            // The picker view model joins the same disposables, so the next call disposes it.
            referencePickerDisposables.Add(referencePickerViewModel);

            referencePickerViewModel.PrimaryCommand.Subscribe(_ =>
            {
                var addedReferences = referencePickerViewModel.SelectedItems;
                // An empty or missing selection only shows a toast and adds nothing.
                if (addedReferences is null || addedReferences.Count == 0)
                {
                    this.view.ToastManager.ShowToast(Resources.ReferenceCouldntBeAdded);
                    return;
                }
                // All selected targets are added inside one DisableStateChanges scope, and the
                // commit event fires only after that scope ends.
                using (this.fieldReport.DisableStateChanges())
                {
                    foreach (var target in addedReferences)
                    {
                        this.fieldReport.AddReference(target);
                    }
                }
                referencePickerViewModel.FireFieldReportCommitEvent();
            }).AddTo(this.referencePickerDisposables);

            // Dismissing the picker only fires the cancelled event; nothing is added.
            referencePickerViewModel.SecondaryCommand.Subscribe(_ => referencePickerViewModel.FireCancelledEvent()).AddTo(this.referencePickerDisposables);

            // The picker is opened before it is returned to the caller.
            referencePickerViewModel.IsOpen = true;
            return referencePickerViewModel;
        }
        
    }
}
