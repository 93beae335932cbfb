/*
 * Lets the field report screen build reference rows, remove references and change the report's
 * status, keeping the view model in step with the stored report. Reference removal, archive,
 * delete, submit and form-value edits each write through one project edit and then refresh the
 * view or leave the screen. Archive, delete and submit fire a dialog Shown event, then Committed
 * or Cancelled, and on success stamp the updater in the same edit that sets the new status.
 * SetFieldReport copies the report into the screen's properties, and SetWeatherProgress works out
 * the weather loading state. SetupPgFormValues groups the form's values by table and field and
 * subscribes to their changes so edits are written back.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    public partial class FieldReportScreenViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Remove commands are only built when the user can edit or submit and the report is
        /// editable; otherwise the command is null. The flags are read when the row is built, so
        /// changing them later does not add or drop a command on an existing row.
        /// </summary>
        ReferenceViewModel ToReferenceViewModel(IReferenceTarget reference, string referenceTargetUid, DateTime createdAt, bool preventEditMode = true)
        {
            var createRemoveCommand = CanEditOrSubmit && IsInEditableState
                ? ReactiveCommandEx.Create(() => RemoveReference(referenceTargetUid))
                : null;
            return ReferenceViewModel.FromLegacyReference(reference, createdAt, preventEditMode, createRemoveCommand);
        }

        /// <summary>
        /// Rows built from relationship models never get a remove command when the model was
        /// created locally, even if the report is editable.
        /// </summary>
        ReferenceViewModel ToReferenceViewModel(RelationshipEntityModel model, bool preventEditMode = true)
        {
            var referenceTarget = model.GetReferenceTarget(project);
            var createRemoveCommand = !model.IsCreatedLocal && CanEditOrSubmit && IsInEditableState
                ? ReactiveCommandEx.Create(() =>
                    {
                        // Removing a photo link also fires the photo-unlinked event once the
                        // relationship is gone; other relationship types fire nothing here.
                        fieldReport.RemoveGGReference(model.Uid.UidString, model.Type);
                        if (model.Type == RelationshipEntityType.Photo)
                        {
                            PhotoUnlinkFireEvent(model.Uid.UidString);
                        }
                    })
                : null;

            return ReferenceViewModel.FromEntityLinkerReference(model, referenceTarget, preventEditMode, createRemoveCommand);
        }

        /// <summary>
        /// Looks up the photo by uid so the event carries the photo, tagged with the field reports
        /// area.
        /// </summary>
        void PhotoUnlinkFireEvent(string photoUid)
        {
            events.PhotoUnlinked.Fire(
                argument: new PhotoDeletedEventArgs(project.GetPhotoByUid(photoUid), ApplicationArea.FieldReports));
        }

        void RemoveReference(string referenceTargetUidToRemove)
        {
            Logger.LogInfo(
                $"Removing Field Report reference with a target uid of {referenceTargetUidToRemove} from {fieldReport}");
            // SingleOrDefault throws if more than one reference shares the target uid; none found
            // gives null, handled below.
            var referenceToRemove = fieldReport.References.SingleOrDefault(x => x.TargetUid == referenceTargetUidToRemove);

            // Without a match the method only logs and returns, so no edit runs and the view's
            // actions are not re-evaluated.
            if (referenceToRemove == null)
            {
                Logger.LogInfo($"Field Report reference with a target uid of {referenceTargetUidToRemove} not found in fieldReport.References!");
                return;
            }

            // Deleting the reference and taking it out of the report's References happen in one
            // edit, and the committed event is fired from inside that edit callback.
            project.Edit(tx =>
            {
                tx.Delete(referenceToRemove);
                tx.Remove(fieldReport, x => x.References, referenceToRemove);

                application.Events.Dialogs.ReferenceDelete.Committed.Fire(
                        ApplicationArea.FieldReports,
                        new ReferenceEventArgs(fieldReport, referenceToRemove.Type.ToReferenceType()));
            });

            // Runs after the edit so the view re-evaluates its actions against the report without
            // the removed reference.
            view.EvaluateActions();
        }

        /// <summary>
        /// Takes the caller's transaction so the timestamp, in UTC, and the logged-in user land in
        /// the same edit as the status change.
        /// </summary>
        void SetUpdatedAtToNow(ChangeTrackingTransaction tx)
        {
            tx.Set(fieldReport, x => x.UpdatedAt, DateTime.UtcNow);
            tx.Set(fieldReport, x => x.UpdatedBy, project.LoggedInProjectUser.User);
        }

        void SetWeatherFields()
        {
            // Property changes are made with state changes disabled while the weather values are
            // rebuilt.
            using (this.DisableStateChanges())
            {
                SetWeatherProgress();

                //LegacyWeatherV3
                var hourlyWeather = Weather?.HourlyWeathers.Where(x => x != null)?.OrderBy(x => x.Hour);
                DisplayWeatherV3 = hourlyWeather?.Any() ?? false;
                // Rebuilt on every call even when Weather is null, whereas the hourly list is only
                // replaced when there is hourly data, so an empty result keeps the previous list.
                WeatherViewModel = new WeatherViewModel(Weather);
                if (DisplayWeatherV3)
                {
                    HourlyWeatherViewModels = hourlyWeather?.Select(x => new WeatherViewModel(x))?.ToList();
                }
            }
        }

        /// <summary>
        /// Computes the weather progress from the network state, the two flags and the last
        /// non-failed state; when ShowWeather is false every branch is skipped and the result is
        /// Hidden.
        /// </summary>
        void SetWeatherProgress(bool isFieldReportReloaded = false, bool isInternetConnectionChanged = false)
        {
            var networkIsAvailable = networkStatus.IsAvailable;
            // With isInternetConnectionChanged false this equals networkIsAvailable, so the first
            // branch below can only be taken when the flag is true and the network is up.
            var connectionIsLost = isInternetConnectionChanged ? !networkIsAvailable : networkIsAvailable;
            var newWeatherProgress = ProgressState.Hidden;

            // Example: Weather is null, the state is Running, and a call with the change flag
            // reports the network lost: the first branch fails, the second sets Failed, and the
            // stored previous state stays Running. When a later flagged call finds the network
            // back, this branch restores Running.
            if (ShowWeather && !connectionIsLost && networkIsAvailable)
            {
                newWeatherProgress = previousWeatherLoadingState;
            }
            else if (ShowWeather && Weather == null && (WeatherLoadingState == ProgressState.Running || !networkIsAvailable))
            {
                newWeatherProgress = ProgressState.Failed;
            }
            else if (ShowWeather && isFieldReportReloaded && !networkIsAvailable)
            {
                newWeatherProgress = ProgressState.Failed;
                previousWeatherLoadingState = ProgressState.Running;
            }
            else if (ShowWeather && isFieldReportReloaded)
            {
                newWeatherProgress = ProgressState.Running;
            }

            WeatherLoadingState = newWeatherProgress;
            WeatherLoadingText = GetWeatherProgressString(WeatherLoadingState);

            // Failed is never stored as the previous state, so a reconnect restores the last
            // loading or hidden state instead of the failure.
            if (WeatherLoadingState != ProgressState.Failed)
            {
                previousWeatherLoadingState = WeatherLoadingState;
            }
        }

        /// <summary>
        /// Running and Failed map to localized text; any other state, Hidden included, gives an
        /// empty string.
        /// </summary>
        string GetWeatherProgressString(ProgressState state)
        {
            switch (state)
            {
                case ProgressState.Running:
                    return Localization.Resources.Loading;
                case ProgressState.Failed:
                    return Localization.Resources.WeatherDataNotAvailable;
            }
            return string.Empty;
        }

        /// <summary>
        /// Shown fires before the dialog is awaited; a confirm fires Committed, archives and stamps
        /// the report in one edit, then toasts and leaves the screen.
        /// </summary>
        async Task ArchiveImpl()
        {
            events.Dialogs.ArchiveFieldReportDialog.Shown.Fire(GetCurrentFieldReportEventArgs());
            var yesArchive = await view.FieldReportArchiveDialog();

            if (yesArchive)
            {
                events.Dialogs.ArchiveFieldReportDialog.Committed.Fire(GetCurrentFieldReportEventArgs());
                project.Edit(tx =>
                {
                    tx.Set(fieldReport, x => x.Status, FieldReportStatus.Archived);
                    SetUpdatedAtToNow(tx);
                });

                view.ToastManager.ShowToast(UnifiedResourceMapper.GetResource("FieldReportArchived"));
                view.PopScreen();
            }
            else
            {
                // On cancel only the event fires; the report is unchanged and the screen stays
                // open.
                events.Dialogs.ArchiveFieldReportDialog.Cancelled.Fire(GetCurrentFieldReportEventArgs());
            }
        }

        async Task DeleteImpl()
        {
            events.Dialogs.DiscardDialogFieldReport.Shown.Fire(GetCurrentFieldReportEventArgs());
            // The dialog is passed the contributor count only for co-editable reports and 0
            // otherwise.
            var yesDelete = await view.FieldReportDeleteDialog(IsCoEditable ? fieldReport.FieldReportType.AlphabetizedContributorNames.Count : 0);

            if (yesDelete)
            {
                events.Dialogs.DiscardDialogFieldReport.Committed.Fire(GetCurrentFieldReportEventArgs());
                project.Edit(tx =>
                {
                    // The report is marked Deleted by setting its status in the same edit that
                    // stamps the updater.
                    tx.Set(fieldReport, x => x.Status, FieldReportStatus.Deleted);
                    SetUpdatedAtToNow(tx);
                });

                view.ToastManager.ShowToast(UnifiedResourceMapper.GetResource("FieldReportDeleted"));
                view.PopScreen();
            }
            else
            {
                events.Dialogs.DiscardDialogFieldReport.Cancelled.Fire(GetCurrentFieldReportEventArgs());
            }
        }

        /// <summary>
        /// A new argument object is built for each event from the report's uid and type uid plus
        /// the contributor count and contribution type set in SetFieldReport.
        /// </summary>
        FieldReportEventArgs GetCurrentFieldReportEventArgs() =>
            new FieldReportEventArgs(
                report: fieldReport.Uid,
                reportType: fieldReport?.FieldReportType.Uid,
                NumberOfContributors,
                ContributionType
            );

        async Task SubmitImpl()
        {

            // if required fields are missing don't go on
            if (!view.EnableValidationAndValidate())
            {
                // The missing-fields dialog is started without being awaited, and no submit dialog
                // event fires in this case.
                view.RequiredFieldsMissingDialog().RunAsync();
                return;
            }

            events.Dialogs.SubmitDialogFieldReport.Shown.Fire(GetCurrentFieldReportEventArgs());
            var yesSubmit = await view.FieldReportSubmitDialog(IsCoEditable ? fieldReport.FieldReportType.AlphabetizedContributorNames.Count : 0);

            if (!yesSubmit)
            {
                events.Dialogs.SubmitDialogFieldReport.Cancelled.Fire(GetCurrentFieldReportEventArgs());
                return;
            }

            // Committed fires before the PDF is saved, so it is raised even when the save below
            // fails and the status stays unchanged.
            events.Dialogs.SubmitDialogFieldReport.Committed.Fire(GetCurrentFieldReportEventArgs());

            var savePdfSucceeded = await view.SaveUnsavedPdfChanges();

            if (!savePdfSucceeded)
            {
                await view.ItemSavedFailDialog(DordeTor.Localization.Resources.Report);
                return;
            }
            
            // The status becomes Submitted only after validation, confirmation and a successful
            // PDF save, with the updater stamped in the same edit; SetFieldReport later shows
            // these as submitter and time.
            project.Edit(tx =>
            {
                tx.Set(fieldReport, x => x.Status, FieldReportStatus.Submitted);
                SetUpdatedAtToNow(tx);
            });

            view.ToastManager.ShowToast(UnifiedResourceMapper.GetResource("FieldReportSubmitted"));
            view.PopScreen();
        }

        /// <summary>
        /// Deleted values are dropped before grouping, and each row group is ordered by the RowRank
        /// of its first value.
        /// </summary>
        static IOrderedEnumerable<(string, List<PgFormValue>)> GroupValuesByRow(ImmutableHashSet<PgFormValue> valuesForThisTable)
            => PgFormValue
                .GetPgFormValuesGroupedByRow(valuesForThisTable?
                    .Where(x =>!x.Deleted))
                .OrderBy(x => x.Item2.FirstOrDefault()?.RowRank);

        public FieldReportFile UpdatePdf(byte[] pdfBytes)
        {
            // The saved file's uid and path name the new file record.
            var paths = FieldReportFile.SavePdfFile(pdfBytes: pdfBytes, project: project);

            // The size comes from the byte array, so a 2048-byte PDF is recorded with fileSize
            // 2048.
            return FieldReportFile.Create(
                project: project,
                parentFieldReport: fieldReport,
                fileSize: pdfBytes.Length,
                filename: paths.filename,
                uid: paths.uid
            );
        }

        public void SetFieldReport()
        {
            // Every property is copied from the report with state changes disabled.
            using (this.DisableStateChanges())
            {
                // Set up special case header and footer
                CanEditOrSubmit = fieldReport.FieldReportType.CurrentUserCanSubmit;
                ContributorsList = fieldReport.FieldReportType.AlphabetizedContributorNames;
                ReviewersList = fieldReport.FieldReportType.AlphabetizedReviewerNames;
                Description = fieldReport.Description;
                Notes = fieldReport.Notes;
                ReportDate = fieldReport.ReportDate;
                HeaderReportDate = fieldReport.ReportDate?.ToShortDateString();
                // The localized status is wrapped in parentheses for the header, so a status shown
                // as Draft becomes "(Draft)".
                HeaderReportStatus = "(" + EnumMemberCache.GetLocalizedString(fieldReport.Status) + ")";
                Status = fieldReport.Status;
                TemplateName = fieldReport.FieldReportType.Name;
                Weather = fieldReport.Weather;
                FormFile = fieldReport.Form;
                HeaderReviewersVisible = Status == FieldReportStatus.Draft;
                // The no-network indicator only shows for drafts while the network is down.
                ShowNoNetworkIndicator = !networkStatus.IsAvailable && fieldReport.Status == FieldReportStatus.Draft;
                ReportNumber = fieldReport.ReportNumber;

                // Only drafts are editable, and then only when one of three holds: the creator, if
                // assignee drafts are off; any user who can submit, if co-editing is on; or the
                // assignee, if assignee drafts are on. Example: a draft with assignee drafts on,
                // created by the current user but assigned to someone else, is editable only
                // through the co-editing clause.
                IsInEditableState = (Status == FieldReportStatus.Draft &&
                                ((fieldReport.CreatedBy.Equals(LoggedInUser)
                                && !fieldReport.FieldReportType.AllowDraftAssignee)
                                || (fieldReport.FieldReportType.AllowAssigneeDraftCoEditing && fieldReport.FieldReportType.CurrentUserCanSubmit)
                                || (fieldReport.Assignee?.Equals(LoggedInUser) == true && fieldReport.FieldReportType.AllowDraftAssignee)));
                FieldReportTypeUid = fieldReport.FieldReportType.Uid;
                NumberOfContributors = fieldReport.FieldReportType.ContributorCount;
                NumberOfReviewers = fieldReport.FieldReportType.ReviewerCount;
                ContributionType = fieldReport.FieldReportType.ContributionType;
                FieldReportUid = fieldReport.Uid;
                IsCoEditable = fieldReport.FieldReportType.AllowAssigneeDraftCoEditing;
                CreatedBy = fieldReport.CreatedBy;
                AllowReviewerDraftVisibility = fieldReport.FieldReportType.AllowReviewerDraftVisibility;
                IsSingleContributor = fieldReport.FieldReportType.IsSingleContributor;
                IsAssignableReport = fieldReport.FieldReportType.AllowDraftAssignee;

                Assignee =
                    fieldReport.Assignee == null ? null : new AssignableViewModel(fieldReport.Assignee);

                // Submitter and time come from UpdatedBy and UpdatedAt and are only set for
                // submitted reports; other statuses leave the earlier values in place.
                if (Status == FieldReportStatus.Submitted)
                {
                    SubmittedBy = fieldReport.UpdatedBy?.FullName;
                    SubmittedAt = fieldReport.UpdatedAt.ToSimpleDateFormat(useShortDate: true);
                }

                // PdfResource is assigned before HasPdf is read for the add-row buttons, which
                // only show on drafts without a PDF.
                PdfResource = fieldReport.Resource;
                ShowAddRowButtons = !HasPdf && Status == FieldReportStatus.Draft;
                DraftVisibilityBannerText = GetBannerVisibilityText();
                // The banner is visible exactly when GetBannerVisibilityText returns non-null
                // text.
                DraftVisibilityBannerIsVisible = DraftVisibilityBannerText != null;

            }
        }

        void SetupPgFormValues()
        {
            allLayoutItems = FormFile?.Layout?.Descendants();
            // Returns before any grouping or subscribing when there is no form, no layout, or a
            // layout with no items.
            if (!allLayoutItems?.Any() ?? true)
            {
                return;
            }

            formValuesByRow = GroupValuesByRow(FormFile?.Values);
            // One entry per table in the layout, keyed by the table's schema; ToDictionary throws
            // if two tables share a schema.
            TablePgFormValuesBySchema = allLayoutItems
                .OfType<Table>()
                .Select(x => SetupTablePgFormValues(x))
                .ToDictionary(x => x.Key.Schema, x => x.Value);

            var fieldValuesBySchema = allLayoutItems
                .OfType<Field>()
                .Select(x => GetAllValuesForFieldItem(x))
                .ToArray();

            // Table entries go into DynamicFormValuesBySchema before any field entries.
            foreach (var table in TablePgFormValuesBySchema)
            {
                DynamicFormValuesBySchema.Add(table.Key, table.Value);
            }

            // A field's edited answers and notes are saved as they change.
            subscribeToFieldValueChanges(fieldValuesBySchema);

            foreach (var item in fieldValuesBySchema)
            {
                DynamicFormValuesBySchema.Add(item.Key.Schema, item.Value);
                // Each value object of each field gets its own property-changed subscription.
                foreach (dynamic valueObject in item.Value)
                {
                    IObservable<EventPattern<PropertyChangedEventArgs>> propertyChanged =
                        ExpandoObjectUtils.PropertyChanged(valueObject);

                    propertyChanged
                        .Where(x => x.Sender == this)
                        .Subscribe(x =>
                            {
                                var trueTargetObject = x.Sender as PgFormValue;

                                project.Edit(tx =>
                                {
                                    // The form file's Values are written again with the changed
                                    // value in them, and UpdatedAt moves to now in the same edit.
                                    tx.Set(this.FormFile, y => y.Values,
                                        this.FormFile.Values.Remove(trueTargetObject).Add(trueTargetObject));
                                    tx.Set(fieldReport, y => y.UpdatedAt, DateTime.UtcNow);
                                });
                            })
                        .AddTo(disposables);
                }
            }
        }
    }
}
