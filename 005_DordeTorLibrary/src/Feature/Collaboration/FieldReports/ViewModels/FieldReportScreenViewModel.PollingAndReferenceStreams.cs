/*
 * Polls the server for the current field report and writes the response into the local database
 * while holding singleSemaphore, with blocking disabled on the project queue. It then reloads the
 * report and rebuilds the dynamic values behind fields and tables. After the lock is released, it
 * shows a dialog, fires a status event, and on deletion pops the screen when the poll reveals a
 * new submission or deletion. It also builds observable streams of reference view models at form
 * level and form-item level, deletes item references, and throttles reference-change notifications
 * into UpdatePgReferences calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Dynamic;
using System.Linq;
using System.Net;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Events;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using SexyHttp;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;
using HttpStatusCode = System.Net.HttpStatusCode;
using Logger = DordeTor.Utils.Loggers.Logger;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public partial class FieldReportScreenViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Returns at once when the network is unavailable, so an offline poll changes nothing, not
        /// even LastDownSyncedAt.
        /// </summary>
        private async Task PollFieldReport()
        {
            if (!this.networkStatus.IsAvailable)
            {
                return;
            }
            // Task.Run starts the request before the semaphore wait, so the network round trip
            // overlaps the wait; the response is awaited only once the lock is held.
            // FieldReportLiveSynced receives true only on the first poll, because hasPolledOnce is
            // set right after.
            Task<HttpApiResponse> getUpdatedFieldReport = Task.Run(() =>
            {
                this.application.Events.FieldReportLiveSynced.Fire(!this.hasPolledOnce);
                this.hasPolledOnce = true;
                // With a LastFetchedAt value the request carries it as a Mongo timestamp string;
                // the NotModified branch below handles a no-change answer. Without one, null is
                // passed.
                if (this.fieldReport.LastFetchedAt.HasValue)
                {
                    return DordeTorApiClient.Instance.GetFieldReport(this.project.Uid, this.FieldReportTypeUid, this.FieldReportUid, Converters.ToMongoTimeStamp(this.fieldReport.LastFetchedAt.Value).ToString());
                }
                else
                {
                    return DordeTorApiClient.Instance.GetFieldReport(this.project.Uid, this.FieldReportTypeUid, this.FieldReportUid, null);
                }
            });

            // Stays null after a failed request or an early return; the null check after the inner
            // try treats that as nothing to apply.
            WireFieldReport wireFieldReport = null;

            // One changer collects both the LastDownSyncedAt upsert and the mapped wire changes,
            // so a full response commits them in a single Execute.
            var changer = new DatabaseChanger(
                this.project.Uid, this.LoggedInUser.Uid);

            Logger.LogInfo("PGFLog: waiting on semaphor For apply pending changes while polling");

            // These are set inside the lock but read only after it is released, to choose the
            // dialog and event.
            string submittedOrDeletedBy = null;
            var deletedViaPoll = false;
            var submittedViaPolling = false;
            
            try
            {
                await this.singleSemaphore.WaitAsync();

                // Paired with the Enable pushed in the outer finally, which runs on every exit
                // after the wait, including early returns.
                GalbeVanContext.Instance.PushQueue(this.project.Uid, x => x.DisableBlocking());

                try
                {
                    Logger.LogInfo("PGFLog: semaphor ready, applying pending changes while polling");

                    Logger.LogInfo($"pgfLog: WIREFieldReport STARTING REQUEST");
                    HttpApiResponse response = await getUpdatedFieldReport;

                    // Stops when the view model was disposed during the request; the outer finally
                    // still re-enables the queue and releases the semaphore.
                    if (this.disposables.IsDisposed)
                    {
                        return;
                    }

                    // The down-sync time is recorded for every response that reaches this point,
                    // NotModified included.
                    DateTime lastDownSync = DateTime.UtcNow;
                    changer.Upsert<DbFieldReport>(o =>
                    {
                       o.Set(x => x.Uid, this.fieldReport.Uid);
                       o.Set(x => x.LastDownSyncedAt, lastDownSync);
                    });

                    // On NotModified only the timestamp is persisted and mirrored onto the
                    // in-memory report; no reload or form rebuild happens.
                    if (response.StatusCode == HttpStatusCode.NotModified)
                    {
                        changer.Execute(false);
                        this.fieldReport.LastDownSyncedAt = lastDownSync;
                        return;
                    }

                    var jsonBody = response.Body as SexyHttp.HttpBodies.JsonHttpBody;
                    wireFieldReport = jsonBody.Json.ToObject<WireFieldReport>();
                }
                catch (NonSuccessfulResponseException ex)
                {
                    // Non-success and network failures are logged and swallowed, leaving
                    // wireFieldReport null so the method returns below; other exception types
                    // propagate after the finally runs.
                    Logger.LogWarning($"Failed to poll field report: {ex.Response.StatusCode} - {ex}");
                }
                catch (NetworkFailureException ex)
                {
                    Logger.LogWarning($"Failed to poll field report: {ex.StatusCode} - {ex.ServerError}");
                }

                if (wireFieldReport is null)
                {
                    return;
                }
                // A status string that names no member maps to FieldReportStatus.Unknown.
                FieldReportStatus newStatus = DordeTor.Utils.EnumMemberCache.GetEnumMemberByNameOrDefault(wireFieldReport.Status, FieldReportStatus.Unknown);

                // Only a transition counts: a local Submitted report that the server still reports
                // as Submitted gives false. The two flags cannot both be true, since newStatus has
                // one value.
                deletedViaPoll = (newStatus == FieldReportStatus.Deleted) && (this.fieldReport.Status != FieldReportStatus.Deleted);
                submittedViaPolling = (newStatus == FieldReportStatus.Submitted) && (this.fieldReport.Status != FieldReportStatus.Submitted);
                
                if (deletedViaPoll || submittedViaPolling)
                {
                    // The UpdatedBy uid is resolved to a display name only for these transitions,
                    // for use in the dialog text.
                    submittedOrDeletedBy = this.project.GetDisplayNameByUid(wireFieldReport.UpdatedBy);
                }
                
                // The mapper visits the wire report and writes into the same changer. ProjectSync
                // then applies change sets, and only after that does the reload read the updated
                // data.
                var mapper = new WireTypesToDbMapper(changer);
                wireFieldReport.Accept(mapper);
                changer.Execute(false);
                ProjectSync.ApplyChangeSetsToDatabase(this.project.Summary);

                // Runs before the form rebuild because the rebuild reads this.fieldReport.Form as
                // reloaded here.
                await reloadFieldReportCommand.SafeExecuteAsync();

                Logger.LogInfo("PGFLog: gonna release that semaphor For apply pending changes while polling");

                if (this.fieldReport.Form != null)
                {
                    // formValuesByRow is regrouped from the reloaded values before any field or
                    // table is refreshed.
                    this.formValuesByRow = GroupValuesByRow(this.fieldReport.Form?.Values);
                    foreach (var fieldItem in (this.allLayoutItems?.OfType<Field>()).EmptyIfNull())
                    {
                        var fieldsDynamics = this.DynamicFormValuesBySchema.Get(fieldItem.Schema);
                        var updatedPgFormValues = this.fieldReport.Form.Values.Where(x => x.Schema.SchemaName == fieldItem.Schema);
                        // The field's existing expando objects sit in ObjectsToPauseChanges while
                        // they are updated in place. They are removed afterwards by
                        // ExpandoObjectUtils.IsEqual comparison, not by reference.
                        this.ObjectsToPauseChanges.AddRange(fieldsDynamics);
                        ExpandoObjectUtils.CreateOrUpdateFormValueExpandoObject(new[] { fieldItem }, updatedPgFormValues, fieldsDynamics);
                        this.ObjectsToPauseChanges.RemoveAll(x => fieldsDynamics.Any(compare => ExpandoObjectUtils.IsEqual((dynamic)x, (dynamic)compare)));
                    }
                    // SetupTablePgFormValues is called with true for each Table item, keyed by the
                    // table. Each table's existing collection is then cleared and refilled with
                    // the new objects on the main thread.
                    var updatedTableDynamics = this.allLayoutItems?.OfType<Table>().Select(x => this.SetupTablePgFormValues(x, true)).ToDictionary(x => x.Key, x => x.Value);
                    foreach (var newTableDynamics in updatedTableDynamics.EmptyIfNull())
                    {
                        var thisTablesDynamics = this.DynamicFormValuesBySchema.Get(newTableDynamics.Key.Schema);
                        MainThreadServices.RunOnMainThread(() =>
                        {
                            thisTablesDynamics?.ClearIfNotEmpty();
                            thisTablesDynamics.AddRange(newTableDynamics.Value);
                        });
                    }
                }
            }
            finally
            {
                GalbeVanContext.Instance.PushQueue(this.project.Uid, x => x.Enable());
                this.singleSemaphore.Release();
            }
            
            // Runs after the lock is released, so view work and dialogs do not hold up other users
            // of singleSemaphore.
            view.EvaluateActions();

            if (submittedViaPolling)
            {
                // The dialog is awaited on the main thread scheduler before the Submitted status
                // event fires.
                await RxApp.MainThreadScheduler.InvokeAsync(() => view.FieldReportSubmittedDialog(submittedOrDeletedBy));
                this.events.FieldReportStatusChanged.Fire(
                    new FieldReportStatusChangedEventArgs(
                        this.FieldReportTypeUid,
                        AnalyticsFieldReportStatus.Submitted,
                        this.NumberOfContributors,
                        this.ContributionType));
            }
            else if (deletedViaPoll)
            {
                await RxApp.MainThreadScheduler.InvokeAsync(() => view.FieldReportDeletedDialog(submittedOrDeletedBy));
                this.events.FieldReportStatusChanged.Fire(
                    new FieldReportStatusChangedEventArgs(this.FieldReportTypeUid,
                        AnalyticsFieldReportStatus.Discarded,
                        this.NumberOfContributors,
                        this.ContributionType));
                // After a deletion the screen is popped on the main thread, following the dialog
                // and the Discarded event.
                MainThreadServices.RunOnMainThread(() => view.PopScreen());
            }
        }

        /// <summary>
        /// Each emission of the report's related entities becomes an immutable list of
        /// ReferenceViewModel. The submitted flag is read from the report status at the time of
        /// each emission.
        /// </summary>
        private IObservable<ImmutableList<ReferenceViewModel>> GetFormLevelReferences()
        {
            using (var relationshipUid = new RelationshipEntityUid(this.fieldReport.Uid))
            using (var context = GalbeVanContext.Instance.ProjectContext(this.project.Uid))
            {
                return 
                    from collection in 
                        context.ObjectRepository.RelationshipRepository.GetRelatedEntities(relationshipUid).WatchItems()
                    select collection.Select(x => ToReferenceViewModel(x, this.fieldReport.Status == FieldReportStatus.Submitted)).ToImmutableList();
            }
        }

        /// <summary>
        /// Related entities are grouped by relationship uid, and each group must hold exactly two
        /// entries; otherwise the Select throws and the stream errors. In each pair the FormField
        /// entity is the form item side. For example, a field-plus-photo pair yields one
        /// FormItemReferenceViewModel of type Photo.
        /// </summary>
        private IObservable<ImmutableList<FormItemReferenceViewModel>> GetItemLevelReferences()
        {
            using (var context = GalbeVanContext.Instance.ProjectContext(this.project.Uid))
            {
                return context.ObjectRepository.RelationshipRepository.GetFormItemRelatedEntities(this.fieldReport.Uid).WatchItems().Select(references =>
                {
                    var formItemReferenceViewModels = new List<FormItemReferenceViewModel>();

                    // we want to return a flat array where both m->m relationships are represented at the top
                    foreach (var referenceGroup in references.GroupBy(x => x.RelationshipUid.UidString))
                    {
                        if (referenceGroup.Count() != 2)
                        {
                            throw new Exception("Relationships should come in pairs");
                        }

                        RelationshipEntityModel formItemSide = null;
                        RelationshipEntityModel otherSide = null;
                        foreach (var entityModel in referenceGroup)
                        {
                            if (entityModel.Type == DordeTor.Foundation.Models.RelationshipEntityType.FormField)
                            {
                                formItemSide = entityModel;
                            }
                            else
                            {
                                otherSide = entityModel;
                            }
                        }

                        var referenceTarget = otherSide.GetReferenceTarget(this.project);

                        // The delete command exists only when the report is editable at emission
                        // time; its can-execute then follows IsInEditableState.
                        ReactiveCommand<Unit, Unit> deleteCommand = null;
                        if (this.IsInEditableState)
                        {
                            deleteCommand = ReactiveCommand.Create(
                                () => this.RemoveGGReference(
                                    formFieldUrn: formItemSide.Uid.UidString,
                                    type: otherSide.Type,
                                    toIdentifier: otherSide.Uid.UidString),
                                this.WhenAnyValue(x => x.IsInEditableState));
                        }

                        formItemReferenceViewModels.Add(
                            new FormItemReferenceViewModel(
                                this.project,
                                formItemSide.Uid.UidString,
                                otherSide.Type,
                                deleteCommand,
                                referenceTarget,
                                otherSide.CreatedAt,
                                true));
                    }

                    return formItemReferenceViewModels.ToImmutableList();
                });
            }
        }

        /// <summary>
        /// Passes both uids, a localized description of the deletion, the report type uid and the
        /// current environment to DeleteFormItemRelationship. The empty using body disposes the
        /// returned object immediately.
        /// </summary>
        public void RemoveGGReference(string formFieldUrn, RelationshipEntityType type, string toIdentifier)
        {
            using (var fromUid = new RelationshipEntityUid(formFieldUrn))
            using (var toUid = new RelationshipEntityUid(toIdentifier))
            using (var context = GalbeVanContext.Instance.ProjectContext(this.project.Uid))
            using (context.ObjectRepository.RelationshipRepository.DeleteFormItemRelationship(
                    this.LocalizedStringForDeleteReference(type), fromUid, toUid, this.fieldReport.FieldReportType.Uid, GlobalApiClientSettings.Shared.Environment.ForgeEnvironment))
            {
            }
        }

        /// <summary>
        /// Photo, DocumentLineage and Form have dedicated strings; every other type gets the
        /// unknown-reference string.
        /// </summary>
        private string LocalizedStringForDeleteReference(RelationshipEntityType type)
        {
            switch (type)
            {
                case RelationshipEntityType.Photo:
                    return Resources.DeletePhotoReferenceFromForm;
                case RelationshipEntityType.DocumentLineage:
                    return Resources.DeleteFileReferenceFromForm;
                case RelationshipEntityType.Form:
                    return Resources.DeleteFormReferenceFromForm;
                default:
                    return Resources.DeleteUnknownReferenceFromForm;
            }
        }

        /// <summary>
        /// StartWith triggers one UpdatePgReferences without any change. The 0.25-second throttle
        /// on the main thread scheduler collapses bursts, so three changes within a quarter second
        /// produce one update after the quiet period. The subscription is disposed with
        /// disposables.
        /// </summary>
        private void SetupReferences()
        {
            this.fieldReport.References.Changed()
                .StartWith(Unit.Default)
                .Throttle(TimeSpan.FromSeconds(0.25), RxApp.MainThreadScheduler)
                .Subscribe(_ =>
                {
                    this.UpdatePgReferences();
                })
                .AddTo(this.disposables);
        }
    }
}
