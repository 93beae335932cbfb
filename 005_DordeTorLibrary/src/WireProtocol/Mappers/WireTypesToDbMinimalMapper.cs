/*
 * Copies a small subset of incoming wire-protocol objects into the local database. It does this as
 * a visitor that turns each handled object into one or more `DatabaseChanger.Upsert` calls.
 * Punches, RFIs, workflow RFIs and their answers, comments, document versions, attachments and
 * field reports write rows, and most other visit methods have empty bodies. Parent visits store
 * their id in a field before upserting and clear it afterwards. The nested reference visits read
 * that field as their foreign key, so they have to run while the parent visit is in progress.
 * Attachments are also copied into a document version object and sent through
 * `VisitDocumentVersion`, and change listeners on `S3Key` and `Name` rename or delete files on
 * disk.
 */
using DordeTor.Library.Database;
using DordeTor.Library.DataModels;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.WireProtocol.AnnotationWires;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Library.WireProtocol.ProjectHistoryEventWires;
using DordeTor.Library.WireProtocol.TaskWires;
using DordeTor.Library.WireProtocol.UserGroupWires;
using DordeTor.Library.WireProtocol.UserWires;
using DordeTor.Library.WireProtocol.WorkflowRfiWires;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DordeTor.Library.WireProtocol.Mappers {
    /// <summary>
    /// Implements the visitor by writing only the fields needed for a minimal record of each
    /// handled object. Visit methods with empty bodies accept their type but write nothing, so
    /// those objects pass through without touching the database.
    /// </summary>
    internal class WireTypesToDbMinimalMapper : IWireVisitor {

        /// <summary>
        /// Every upsert in the class goes through this changer, and its `ProjectUid` also picks the
        /// project folder for attachment file paths.
        /// </summary>
        private readonly DatabaseChanger changer;
        /// <summary>
        /// Holds the id of the RFI or workflow RFI being visited, so reference visits can fill in
        /// their parent id. It is null between visits, and a reference visited then is written with
        /// a null parent id.
        /// </summary>
        private string currentRfiUid;
        /// <summary>
        /// Holds the id of the workflow RFI answer being visited, for
        /// `VisitWorkflowRfiAnswerReference`; it is null outside that visit.
        /// </summary>
        private string currentRfiAnswerUid;
        /// <summary>
        /// Holds the id of the field report being visited, for `VisitFieldReportReference`; it is
        /// null outside that visit.
        /// </summary>
        private string currentFieldReportUid;

        public WireTypesToDbMinimalMapper(DatabaseChanger changer) {
            this.changer = changer;
        }

        public void VisitProjectDigest(WireProjectDigest projectDigest) {
        }
        public void VisitStampMeta(WireStampMeta stampMeta) {
        }
        public void VisitPunch(WirePunch punch) {
            // `CreatedDate` and `UpdatedDate` are read with `.Value`, so a punch missing either
            // date throws `InvalidOperationException` instead of being skipped with a warning as
            // in `VisitRfi`.
            changer.Upsert<DbPunch>(o => {
                o.Set(x => x.Uid, punch.Id);
                o.Set(x => x.CreatedDate, punch.CreatedDate.Value);
                o.Set(x => x.Number, punch.Number);
                o.Set(x => x.UpdatedDate, punch.UpdatedDate.Value);
            });
        }
        public void VisitAnnotationsSyncResponse(WireAnnotationsSyncResponse annotationsSyncResponse) {
        }
        public void VisitAnnotationsSyncCurrentPart(WireAnnotationsSyncCurrentPart annotationsSyncCurrentPart) {
        }
        public void VisitAnnotationsSyncDeletedPart(WireAnnotationsSyncDeletedPart annotationsSyncDeletedPart) {
        }
        public void VisitSheetUrls(WireSheetUrls sheetUrls) {
        }
        public void VisitAnnotation(WireAnnotation annotation) {
        }
        public void VisitUserResponse(WireUserResponse userResponse) {
        }
        public void VisitPayment(WirePayment payment) {
        }
        public void VisitPunchPhoto(WirePunchPhoto punchPhoto) {
        }

        public void VisitRfi(WireRfi rfi) {
            // An RFI without a created date or a number is logged and skipped. Nothing is written,
            // and `currentRfiUid` is left untouched because the guards come before it is set.
            if (rfi.CreatedDate == null) {
                Logger.LogWarning("Error processing rfi.  Missing required field CreatedDate");
                return;
            }
            if (rfi.Number == null) {
                Logger.LogWarning("Error processing rfi.  Missing required field Number");
                return;
            }
            // Set before the upsert because the reference loop inside the lambda reads it as each
            // reference's parent id.
            currentRfiUid = rfi.Id;
            changer.Upsert<DbRfi>(o => {
                o.Set(x => x.Uid, rfi.Id);
                o.Set(x => x.AnswerUpdatedDate, rfi.AnswerUpdatedDate);
                o.Set(x => x.AssignedToUpdatedDate, rfi.AssignedToUpdatedDate);
                o.Set(x => x.CreatedDate, rfi.CreatedDate);
                o.Set(x => x.DueDateUpdatedDate, rfi.DueDateUpdatedDate);
                o.Set(x => x.Number, rfi.Number);
                o.Set(x => x.QuestionUpdatedDate, rfi.QuestionUpdatedDate);
                o.Set(x => x.SentDate, rfi.SentDate);
                o.Set(x => x.SentDateUpdatedDate, rfi.SentDateUpdatedDate);
                o.Set(x => x.StatusUpdatedDate, rfi.StatusIdUpdatedDate);
                o.Set(x => x.TitleUpdatedDate, rfi.TitleUpdatedDate);
                o.Set(x => x.UpdatedDate, rfi.UpdatedDate);
                o.Set(x => x.UserUpdatedDate, rfi.UserUpdatedDate);

                // `References` is not wrapped in `EmptyIfNull` here, so a null list makes the
                // `foreach` throw. The references are visited from inside this RFI's upsert
                // lambda.
                foreach (var reference in rfi.References) {
                    VisitRfiReference(reference);
                }
            });
            // Cleared so that a reference visited later on its own does not pick up this RFI's id.
            currentRfiUid = null;
        }

        public void VisitWorkflowRfi(WireWorkflowRfi rfi) {
            // A workflow RFI needs a status id; one with a null or empty id is logged and skipped
            // before any state is set.
            if (string.IsNullOrEmpty(rfi.StatusUid)) {
                Logger.LogWarning("Found rfi " + rfi.Id + " with null status");
                return;
            }
            // `VisitRfi` and this method share the same field, so `VisitWorkflowRfiReference`
            // reads the id set here.
            currentRfiUid = rfi.Id;
            changer.Upsert<DbWorkflowRfi>(o => {
                o.Set(x => x.Uid, rfi.Id);
                o.Set(x => x.Number, rfi.Number);
                o.Set(x => x.UserCreatedAt, rfi.UserCreatedAt);
                o.Set(x => x.CreatedAt, rfi.CreatedAt);
                o.Set(x => x.VoidedAt, rfi.VoidedAt);
                o.Set(x => x.PublicationDueDate, rfi.PublicationDueDate);
                o.Set(x => x.UpdatedAt, rfi.UpdatedAt);
                o.Set(x => x.AnsweredAt, rfi.AnsweredAt);
                o.Set(x => x.DistributedAt, rfi.DistributedAt);
                o.Set(x => x.ReturnedAt, rfi.ReturnedAt);
                o.Set(x => x.SentForReviewAt, rfi.SentForReviewAt);
                o.Set(x => x.SubmittedAt, rfi.SubmittedAt);
                o.Set(x => x.AnsweredDirectlyAt, rfi.AnsweredDirectlyAt);
                // Ball-in-court users are not stored as separate rows. Their uids are encoded by
                // `RfiAssignedToEncoder` into a single `BallInCourtUids` value on the RFI row.
                o.Set(x => x.BallInCourtUids, RfiAssignedToEncoder.Encode(rfi.BallInCourt.Select(x => x.Uid)));
                // Unlike `VisitRfi`, a null reference list is treated as empty here.
                foreach (var reference in rfi.References.EmptyIfNull()) {
                    VisitWorkflowRfiReference(reference);
                }
            });
            currentRfiUid = null;
        }
        public void VisitWorkflowRfiStatus(WireWorkflowRfiStatus rfiStatus) {
        }
        public void VisitWorkflowRfiAnswer(WireWorkflowRfiAnswer answer) {
            // Set before the upsert so that the answer references visited inside the lambda point
            // at this answer.
            currentRfiAnswerUid = answer.Id;
            changer.Upsert<DbWorkflowRfiAnswer>(o =>
            {
                // The parent RFI id comes from the answer itself rather than from `currentRfiUid`,
                // so an answer can be visited outside an RFI visit.
                o.Set(x => x.WorkflowRfiId, answer.RfiId);
                o.Set(x => x.Uid, answer.Id);
                o.Set(x => x.CreatedDate, answer.CreatedDate);
                o.Set(x => x.UpdatedDate, answer.UpdatedDate);
                o.Set(x => x.UserCreatedDate, answer.UserCreatedDate);
                foreach (var reference in answer.References.EmptyIfNull()) {
                    VisitWorkflowRfiAnswerReference(reference);
                }
            });
            currentRfiAnswerUid = null;
        }

        public void VisitComment(WireComment comment) {
            // Only the id and sequence number of a comment are kept.
            changer.Upsert<DbComment>(o => {
                o.Set(x => x.Uid, comment.Id);
                o.Set(x => x.SequenceNumber, comment.SequenceNumber);
            });
        }
        public void VisitProjectListItem(WireProjectListItem projectListItem) {
        }
        public void VisitRfiAssignedTo(WireRfiAssignedTo rfiAssignedTo) {
        }
        public void VisitRfiJournalEntry(WireRfiJournalEntry journalEntry) {
        }
        public void VisitRfiStatus(WireRfiStatus rfiStatus) {
        }
        public void VisitSheet(WireSheet sheet) {
        }
        public void VisitStamp(WireStamp stamp) {
        }
        public void VisitStampDefinition(WireStampDefinition stampDefinition) {
        }
        public void VisitTaskTypeDefinition(WireTaskTypeDefinition typeDefinition) {
        }
        public void VisitUser(WireUser user) {
        }
        public void VisitUserResult(WireUserResult userResult) {
        }
        public void VisitPhoto(WirePhoto photo) {
        }
        public void VisitDocumentSyncResponse(WireDocumentSyncResponse response) {
        }
        public void VisitDocument(WireDocument document) {
        }
        public void VisitDocumentVersion(WireDocumentVersion documentVersion) {
            changer.Upsert<DbDocumentVersion>(o => {
                o.Set(x => x.Uid, documentVersion.Id);
                o.Set(x => x.CreatedDate, documentVersion.CreatedDate);
                o.Set(x => x.S3Key, documentVersion.S3Key);
                // When this upsert changes the stored `S3Key`, the whole attachment directory for
                // the document is deleted. Files cached under the old key are then not reused. The
                // callback ignores the old and new values.
                o.ListenForPropertyChange(x => x.S3Key, (oldValue, newValue) => {
                    // The directory is derived from the changer's project id and the version's
                    // `DocumentUid`, so for attachments it is the attachment's own directory.
                    IoHelpers.SafeDeleteDirectory(Configuration.GetAttachmentDirectory(changer.ProjectUid, documentVersion.DocumentUid));
                });
            });
        }
        public void VisitProjectList(WireProjectList projectList) {
        }
        public void VisitRole(WireRole role) {
        }
        public void VisitRfis(WireRfis rfis) {
        }
        public void VisitRfiStatusList(WireRfiStatusList rfiStatusList) {
        }
        public void VisitCurrentUser(WireCurrentUser currentUser) {
        }
        public void VisitSignupResult(WireSignupResult signupResult) {
        }
        public void VisitUserSignupInfo(WireUserSignupInfo userSignupInfo) {
        }
        public void VisitCreateDocumentRequest(WireCreateDocumentRequest createDocumentRequest) {
        }
        public void VisitCreateAttachmentRequest(WireCreateAttachmentRequest createAttachmentRequest) {
        }
        public void VisitSnapshot(WireSnapshot snapshot) {
        }
        public void VisitCreateUserInitiatedFeedbackTicketRequest(WireCreateUserInitiatedFeedbackTicketRequest request) {
        }
        public void VisitMessageAcknowledgment(WireMessageAcknowledgment acknowledgment) {
        }
        public void VisitIssueList(WireIssueList issueList) {
        }
        public void VisitSheetText(WireSheetText sheetText) {
        }
        public void VisitIssueListsResponseCounts(WireIssueListsResponseCounts issueListsResponseCounts) {
        }
        public void VisitIssueCounts(WireIssueCounts issueCounts) {
        }
        public void VisitIssueListsResponse(WireIssueListsResponse issueListsResponse) {
        }
        public void VisitSheetTextResponse(WireSheetTextResponse sheetTextResponse) {
        }
        public void VisitIssueListsSyncResponse(WireIssueListsSyncResponse issueListsSyncResponse) {
        }
        public void VisitCreateIssueList(WireCreateIssueList issueList) {
        }
        public void VisitUpdateIssueList(WireUpdateIssueList issueList) {
        }
        public void VisitVersionSet(WireVersionSet versionSet) {
        }
        public void VisitHistorySetsResponse(WireHistorySetsResponse historySetsResponse) {
        }
        public void VisitHistorySet(WireHistorySet historySet) {
        }
        public void VisitSheetsList(WireSheetList sheetList) {
        }
        public void VisitUploadGroup(WireUploadGroup uploadGroup) {
        }
        public void VisitUploadGroupList(WireUploadGroupList uploadGroupList) {
        }
        public void VisitRfiReference(WireRfiReference rfiReference) {
            changer.Upsert<DbRfiReference>(o => {
                // The parent id comes from `currentRfiUid`, so this only links correctly when
                // called from the reference loop in `VisitRfi`.
                o.Set(x => x.RfiId, currentRfiUid);
                o.Set(x => x.TargetUid, rfiReference.ReferenceId);
                o.Set(x => x.CreatedDate, rfiReference.CreatedDate);
            });
        }
        public void VisitWorkflowRfiReference(WireWorkflowRfiReference rfiReference) {
            changer.Upsert<DbWorkflowRfiReference>(o => {
                // Same pattern as `VisitRfiReference`, but for workflow RFIs, and it also stores
                // the reference type.
                o.Set(x => x.WorkflowRfiId, currentRfiUid);
                o.Set(x => x.TargetUid, rfiReference.ReferenceId);
                o.Set(x => x.CreatedDate, rfiReference.CreatedDate);
                o.Set(x => x.Type, rfiReference.Type);
            });
        }
        public void VisitWorkflowRfiAnswerReference(WireWorkflowRfiAnswerReference answerReference) {
            changer.Upsert<DbWorkflowRfiAnswerReference>(o => {
                // Reads `currentRfiAnswerUid`, which only `VisitWorkflowRfiAnswer` sets while it
                // visits the answer's references.
                o.Set(x => x.WorkflowRfiAnswerId, currentRfiAnswerUid);
                o.Set(x => x.TargetUid, answerReference.ReferenceId);
                o.Set(x => x.CreatedDate, answerReference.CreatedDate);
                o.Set(x => x.Type, answerReference.Type);
            });
        }
        public void VisitUserEvent(WireUserEvent userEvent) {
        }
        public void VisitUserEventListSyncResponse(WireUserEventListSyncResponse userEventListSyncResponse) {
        }
        public void VisitUserUpdate(WireUserUpdate userUpdate) {
        }

        public void VisitAttachment(WireAttachment attachment) {
            // Builds a document version from the attachment so it goes through the same upsert and
            // `S3Key` listener as real versions. The version id falls back to the S3 key when
            // there is no latest version uid: if `LatestVersionUid` is null and `S3Key` is "k",
            // the id is "k". A null size becomes 0.
            var fakeDocumentVersion = new WireDocumentVersion {
                CreatedDate = attachment.CreatedDate,
                DocumentUid = attachment.Id,
                Id = attachment.LatestVersionUid ?? attachment.S3Key,
                S3Key = attachment.S3Key,
                Size = attachment.Size.GetValueOrDefault()
            };

            // `Name` is not set by this upsert but is watched for changes. A name change made to
            // the row during the upsert renames the local file so it matches the new name.
            changer.Upsert<DbAttachment>(o => {
                o.Set(x => x.Uid, attachment.Id);
                o.Set(x => x.CreatedDate, attachment.CreatedDate);
                o.Set(x => x.UpdatedDate, attachment.UpdatedDate);
                
                o.ListenForPropertyChange(x => x.Name, (oldValue, newValue) => {
                    // The old and new paths differ only in the name part; the project, attachment
                    // id and source name are the same in both.
                    var oldPath = Configuration.GetAttachmentPath(changer.ProjectUid, attachment.Id, oldValue, attachment.SourceName);
                    var newPath = Configuration.GetAttachmentPath(changer.ProjectUid, attachment.Id, newValue, attachment.SourceName);
                    // The move is tried only when a file already exists at the old path, so an
                    // attachment that was never downloaded is left alone.
                    if (File.Exists(oldPath)) {
                        IoHelpers.SafeMove(oldPath, newPath);
                    }
                });
            });

            // Runs after the attachment upsert, so a rename triggered by a name change is
            // attempted before a possible directory delete triggered by a changed `S3Key`.
            VisitDocumentVersion(fakeDocumentVersion);
        }

        public void VisitEntityIdentifier(WireEntityIdentifier wireEntityIdentifier) {}

        public void VisitUserGroup(WireUserGroup userGroup) {
        }
        public void VisitUserGroupsSyncCurrentPart(WireUserGroupsSyncCurrentPart userGroupsSyncCurrentPart) {
        }
        public void VisitUserGroupsSyncResponse(WireUserGroupsSyncResponse userGroupsSyncResponse) {
        }
        public void VisitRfiSync(WireRfiSync rfiSync) {
        }
        public void VisitWorkflowRfiSync(WireWorkflowRfiSyncResponse rfiSync) {
        }
        public void VisitWorkflowRfiSettings(WireWorkflowRfiSettings settings) {
        }
        public void VisitMissingResources(WireMissingResources missingResources) {
        }
        public void VisitSheetLimitEntitlement(WireSheetLimitEntitlement wireSheetLimitEntitlement) {}

        public void VisitFieldReportType(WireFieldReportType wireFieldReportType) {
        }

        public void VisitFieldReport(WireFieldReport wireFieldReport) {
            // The weather row is written only when weather data is present, keyed by the report's
            // `WeatherId`. The report row below stores `WeatherId` either way.
            if (wireFieldReport.Weather != null)
            {
                changer.Upsert<DbWeather>(o => 
                {
                    o.Set(x => x.Uid, wireFieldReport.WeatherId);
                    o.Set(x => x.WindSpeed, wireFieldReport.Weather.WindSpeed);
                    o.Set(x => x.WindBearingKey, wireFieldReport.Weather.WindBearingKey);
                    o.Set(x => x.MaxTemperature, wireFieldReport.Weather.MaxTemperature);
                    o.Set(x => x.MinTemperature, wireFieldReport.Weather.MinTemperature);
                    o.Set(x => x.FetchedAt, wireFieldReport.Weather.FetchedAt);
                    o.Set(x => x.SummaryKey, wireFieldReport.Weather.SummaryKey);
                    o.Set(x => x.PrecipType, wireFieldReport.Weather.PrecipType);
                    o.Set(x => x.Humidity, wireFieldReport.Weather.Humidity);
                    o.Set(x => x.Accumulation, wireFieldReport.Weather.Accumulation);
                });
            }

            // The file row stores only the file and thumbnail URLs; a missing `Urls` object stores
            // both as null.
            if (wireFieldReport.File != null)
            {
                changer.Upsert<DbFieldReportFile>(o =>
                {
                    o.Set(x => x.Uid, wireFieldReport.File.Uid);
                    o.Set(x => x.FileUrl, wireFieldReport.File.Urls?.File);
                    o.Set(x => x.ThumbnailUrl, wireFieldReport.File.Urls?.Thumbnail);
                });
            }

            // Set before the report upsert because each reference's `Accept` call inside the
            // lambda may call back into `VisitFieldReportReference`, which reads this field.
            currentFieldReportUid = wireFieldReport.Id;
            changer.Upsert<DbFieldReport>(o =>
            {
                o.Set(x => x.Uid, wireFieldReport.Id);
                o.Set(x => x.WeatherId, wireFieldReport.WeatherId);
                // Null when the report has no file, matching the skipped file upsert above.
                o.Set(x => x.FieldReportFileId, wireFieldReport.File?.Uid);
                o.Set(x => x.CreatedAt, wireFieldReport.CreatedAt);
                o.Set(x => x.UpdatedAt, wireFieldReport.UpdatedAt);
                o.Set(x => x.ReportNumber, wireFieldReport.ReportNumber);

                foreach (var reference in wireFieldReport.References.EmptyIfNull())
                {
                    // The reference's own `Accept` picks which visit method runs, with this mapper
                    // as the visitor. Unlike the RFI loops, this goes through the visitor dispatch
                    // rather than a direct call.
                    reference.Accept(this);
                }
            });

            // Form values are written after the report row and before `currentFieldReportUid` is
            // cleared.
            var pgForm = wireFieldReport.PgForm;
            if (pgForm != null) {
                VisitPgForm(pgForm);
            }
            
            currentFieldReportUid = null;
        }

        /// <summary>
        /// Writes one `DbPgFormValue` row for each value field of each row under each schema key.
        /// It returns early when the form has no file or no values. For example, one key with two
        /// rows of three fields each gives six upserts. Only the field's key is stored as
        /// `ValueName`, together with its schema id and row data.
        /// </summary>
        private void VisitPgForm(WirePgForm pgForm) {
            var formFile = pgForm.File;
            if (formFile == null) {
                return;
            }

            var valuesPerSchemaId = formFile.Values;
            if (valuesPerSchemaId == null) {
                return;
            }

            foreach (var valuePair in valuesPerSchemaId) {
                foreach (var valueRow in valuePair.Value.EmptyIfNull()) {

                    // The dictionary key is mapped through `SchemaUids` to the schema id stored on
                    // each row. It is looked up once per row, although it depends only on the
                    // outer key.
                    var schemaId = formFile.SchemaUids.Get(valuePair.Key);

                    foreach (var value in valueRow.ValueFields.EmptyIfNull()) {
                        changer.Upsert<DbPgFormValue>(o => {
                            o.Set(x => x.ValueName, value.Key);
                            o.Set(x => x.SchemaId, schemaId);
                            // All fields from one row share the row's uid, update time and
                            // updating user.
                            o.Set(x => x.RowUid, valueRow.Uid);
                            o.Set(x => x.UpdatedAt, valueRow.UpdatedAt);
                            o.Set(x => x.UpdatedBy, valueRow.UpdatedBy);
                        });
                    }
                }
            }
        }

        public void VisitFieldReportTypeSync(WireFieldReportTypeSync wireFieldReportTypeSync) {
        }

        public void VisitFieldReportSync(WireFieldReportSync wireFieldReportSync) {
        }

        public void VisitWorkflowRfiHistoryEvent(WireWorkflowRfiHistoryEvent wireHistoryEvent) {}

        public void VisitFieldReportReference(WireFieldReportReference wireReference) {
            changer.Upsert<DbFieldReportReference>(o =>
            {
                // The id is a new GUID string on every call, not taken from the wire data. The
                // same reference visited twice therefore gets two different `Uid` values.
                o.Set(x => x.Uid, $"{Guid.NewGuid()}");
                // Reads `currentFieldReportUid`, so this only links to a report when it is reached
                // through the reference loop in `VisitFieldReport`.
                o.Set(x => x.FieldReportId, currentFieldReportUid);
                // The wire reference's `Uid` identifies the referenced target, not this row, which
                // is why the row id above is generated.
                o.Set(x => x.TargetUid, wireReference.Uid);
                o.Set(x => x.CreatedAt, wireReference.CreatedAt);
                o.Set(x => x.Type, wireReference.Type);
            });
        }

        public void VisitTasksSyncCurrentPart(WireTasksSyncCurrentPart tasksSyncCurrentPart) {}

        public void VisitTasksSyncDeletedPart(WireTasksSyncDeletedPart tasksSyncDeletedPart) {}

        public void VisitTasksSyncResponse(WireTasksSyncResponse tasksSyncResponse) {}

        public void VisitBimLocationSyncResponse(WireBimLocationSyncResponse bimLocationSyncResponse) {
        }
        public void VisitBimLocation(WireBimLocation bimLocation) {
        }
        public void VisitBimModelsResponse(WireBimModelsResponse bimModels) {
        }
        public void VisitBimModel(WireBimModel bimModel) {
        }

        public void VisitRestrictedUserList(WireRestrictedUserList userList) {}

        public void VisitRestrictedUser(WireRestrictedUser user) {}

        public void VisitWeatherSyncResponse(WireWeatherSyncResponse weatherSyncResponse)
        {
        }

        public void VisitWeatherSyncResponseCurrentPart(WireWeatherSyncResponseCurrentPart weatherCurrentPart)
        {
        }

        public void VisitWeather(WireWeather weather)
        {
        }

        public void VisitHourlyWeather(WireHourlyWeather hourlyWeather)
        {
        }

        public void VisitProjectEntitlement(WireProjectEntitlement entitlement) {}

        public void VisitSheetSyncResponse(WireSheetSyncResponse sheetSyncResponse) {}

        public void VisitSheetDeletedUids(WireSheetDeletedUids deletedUids) {}

        public void VisitHistorySetSyncResponse(WireHistorySetSyncResponse historySetSyncResponse) {}

        public void VisitHistorySetDeletedUids(WireHistorySetDeletedUids historySetDeletedUids) {}

        public void VisitSnapshotSyncResponse(WireSnapshotSyncResponse snapshotSyncResponse) {}

        public void VisitVersionSetSyncResponse(WireVersionSetSyncResponse versionSetSyncResponse) {}

        public void VisitProjectEventsDigest(WireProjectHistoryEventsDigest historyEvents) {}

        public void VisitProjectEvent(WireProjectHistoryEvent historyEvent) {}

        public void VisitPhotoSyncResponse(WirePhotoSyncResponse photos) {}

        public void VisitRootCauseResponse(WireRootCauseResponse response) {}

        public void VisitRootCauseCategory(WireRootCauseCategory category) {}

        public void VisitRootCause(WireRootCause rootCause) {}
    }
}
