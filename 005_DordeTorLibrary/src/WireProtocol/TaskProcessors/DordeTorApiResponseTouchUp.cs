/*
 * Visitor run over a wire object that an API call returned, before that object is mapped into the
 * local database. It holds the UpdateTask that produced the response. It changes only a WireUser,
 * whose RoleUid it takes from the task's recorded "Role" change. Every other Visit method is
 * empty, so those objects keep the values the server sent. Both CompleteTask implementations in
 * this folder call Accept with this visitor first and Accept with the mapper second, so the mapper
 * stores the patched role.
 */
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.AnnotationWires;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Library.WireProtocol.ProjectHistoryEventWires;
using DordeTor.Library.WireProtocol.TaskWires;
using DordeTor.Library.WireProtocol.UserGroupWires;
using DordeTor.Library.WireProtocol.UserWires;
using DordeTor.Library.WireProtocol.WorkflowRfiWires;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    /// <summary>
    /// Implements every IWireVisitor member, so it can be passed to Accept on any wire type, but
    /// the only work it does is inside VisitUser.
    /// </summary>
    public class DordeTorApiResponseTouchUp : IWireVisitor
    {
        /// <summary>
        /// The task whose Changes list supplies the values copied into the response. It is set once
        /// in the constructor and only read afterwards.
        /// </summary>
        private UpdateTask task;

        public DordeTorApiResponseTouchUp(UpdateTask task)
        {
            this.task = task;
        }

        public void VisitUser(WireUser user)
        {
            // Single requires exactly one change whose property is named "Role"; with none or more
            // than one it throws InvalidOperationException. The null-conditional skips changes
            // that have no Property instead of failing on them. Example: Changes [Name → "A", Role
            // → "r7"] sets RoleUid to "r7". The user then carries the role recorded in the local
            // change.
            user.RoleUid = task.Changes.Single(x => x.Property?.Name == "Role").NewValue;
        }

        /// <summary>
        /// A project digest needs no patch, so it reaches the mapper exactly as received.
        /// </summary>
        public void VisitProjectDigest(WireProjectDigest projectDigest)
        {
            
        }

        public void VisitStampMeta(WireStampMeta stampMeta)
        {
            
        }

        public void VisitPunch(WirePunch punch)
        {
            
        }

        /// <summary>
        /// This method does not reach into the response's current or deleted parts. Any adjustment
        /// to those would have to be written in their own Visit methods, which are also empty.
        /// </summary>
        public void VisitAnnotationsSyncResponse(WireAnnotationsSyncResponse annotationsSyncResponse)
        {
            
        }

        public void VisitAnnotationsSyncCurrentPart(WireAnnotationsSyncCurrentPart annotationsSyncCurrentPart)
        {
            
        }

        public void VisitAnnotationsSyncDeletedPart(WireAnnotationsSyncDeletedPart annotationsSyncDeletedPart)
        {
            
        }

        public void VisitSheetUrls(WireSheetUrls sheetUrls)
        {
            
        }

        public void VisitAnnotation(WireAnnotation annotation)
        {
            
        }

        /// <summary>
        /// A user response wrapper is left as is. Only a WireUser has its role overwritten, and
        /// this method does not visit any user it holds.
        /// </summary>
        public void VisitUserResponse(WireUserResponse userResponse)
        {
            
        }

        public void VisitPayment(WirePayment payment)
        {
            
        }

        public void VisitPunchPhoto(WirePunchPhoto punchPhoto)
        {
            
        }

        public void VisitRfi(WireRfi rfi)
        {
            
        }

        public void VisitWorkflowRfi(WireWorkflowRfi rfi)
        {
            
        }

        public void VisitWorkflowRfiStatus(WireWorkflowRfiStatus status)
        {
            
        }

        public void VisitWorkflowRfiAnswer(WireWorkflowRfiAnswer answer)
        {
            
        }

        public void VisitComment(WireComment comment)
        {
            
        }

        public void VisitProjectListItem(WireProjectListItem projectListItem)
        {
            
        }

        public void VisitRfiAssignedTo(WireRfiAssignedTo rfiAssignedTo)
        {
            
        }

        public void VisitRfiJournalEntry(WireRfiJournalEntry journalEntry)
        {
            
        }

        public void VisitRfiStatus(WireRfiStatus rfiStatus)
        {
            
        }

        public void VisitSheet(WireSheet sheet)
        {
            
        }

        public void VisitStamp(WireStamp stamp)
        {
            
        }

        public void VisitStampDefinition(WireStampDefinition stampDefinition)
        {
            
        }

        public void VisitTaskTypeDefinition(WireTaskTypeDefinition typeDefinition)
        {
            
        }

        /// <summary>
        /// User results are not touched, so no role from the task is applied to them.
        /// </summary>
        public void VisitUserResult(WireUserResult userResult)
        {
            
        }

        public void VisitPhoto(WirePhoto photo)
        {
            
        }

        public void VisitDocumentSyncResponse(WireDocumentSyncResponse response)
        {
            
        }

        public void VisitDocument(WireDocument document)
        {
            
        }

        public void VisitDocumentVersion(WireDocumentVersion documentVersion)
        {
            
        }

        public void VisitProjectList(WireProjectList projectList)
        {
            
        }

        /// <summary>
        /// Role objects pass through unchanged; the role change is applied to the user, not to the
        /// role definitions.
        /// </summary>
        public void VisitRole(WireRole role)
        {
            
        }

        public void VisitRfis(WireRfis rfis)
        {
            
        }

        public void VisitRfiStatusList(WireRfiStatusList rfiStatusList)
        {
            
        }

        /// <summary>
        /// The current user is not patched. The Role lookup therefore never runs for it, and a task
        /// without a "Role" change causes no error here.
        /// </summary>
        public void VisitCurrentUser(WireCurrentUser currentUser)
        {
            
        }

        public void VisitSignupResult(WireSignupResult signupResult)
        {
            
        }

        public void VisitUserSignupInfo(WireUserSignupInfo userSignupInfo)
        {
            
        }

        public void VisitCreateDocumentRequest(WireCreateDocumentRequest createDocumentRequest)
        {
            
        }

        public void VisitCreateAttachmentRequest(WireCreateAttachmentRequest createAttachmentRequest)
        {
            
        }

        public void VisitSnapshot(WireSnapshot snapshot)
        {
            
        }

        public void VisitCreateUserInitiatedFeedbackTicketRequest(WireCreateUserInitiatedFeedbackTicketRequest request)
        {
            
        }

        public void VisitMessageAcknowledgment(WireMessageAcknowledgment acknowledgment)
        {
            
        }

        public void VisitIssueList(WireIssueList issueList)
        {
            
        }

        public void VisitSheetText(WireSheetText sheetText)
        {
            
        }

        public void VisitIssueListsResponseCounts(WireIssueListsResponseCounts issueListsResponseCounts)
        {
            
        }

        public void VisitIssueCounts(WireIssueCounts issueCounts)
        {
            
        }

        public void VisitIssueListsResponse(WireIssueListsResponse issueListsResponse)
        {
            
        }

        public void VisitSheetTextResponse(WireSheetTextResponse sheetTextResponse)
        {
            
        }

        public void VisitIssueListsSyncResponse(WireIssueListsSyncResponse issueListsSyncResponse)
        {
            
        }

        public void VisitCreateIssueList(WireCreateIssueList issueList)
        {
            
        }

        public void VisitUpdateIssueList(WireUpdateIssueList issueList)
        {
            
        }

        public void VisitVersionSet(WireVersionSet versionSet)
        {
            
        }

        public void VisitHistorySetsResponse(WireHistorySetsResponse historySetsResponse)
        {
            
        }

        public void VisitHistorySet(WireHistorySet historySet)
        {
            
        }

        public void VisitSheetsList(WireSheetList sheetList)
        {
            
        }

        public void VisitUploadGroup(WireUploadGroup uploadGroup)
        {
            
        }

        public void VisitUploadGroupList(WireUploadGroupList uploadGroupList)
        {
            
        }

        public void VisitRfiReference(WireRfiReference rfiReference)
        {
            
        }

        public void VisitWorkflowRfiReference(WireWorkflowRfiReference rfiReference)
        {
            
        }

        public void VisitWorkflowRfiAnswerReference(WireWorkflowRfiAnswerReference rfiAnswerReference)
        {
            
        }

        /// <summary>
        /// A user update payload is left untouched, even though VisitUser rewrites the role on a
        /// full user.
        /// </summary>
        public void VisitUserUpdate(WireUserUpdate userUpdate)
        {
            
        }

        public void VisitAttachment(WireAttachment wireAttachment)
        {
            
        }

        public void VisitUserEvent(WireUserEvent userEvent)
        {
            
        }

        public void VisitUserEventListSyncResponse(WireUserEventListSyncResponse userEventListSyncResponse)
        {
            
        }

        public void VisitEntityIdentifier(WireEntityIdentifier wireEntityIdentifier)
        {
            
        }

        /// <summary>
        /// User groups and their sync parts keep the server's values; only individual users receive
        /// the role patch.
        /// </summary>
        public void VisitUserGroup(WireUserGroup userGroup)
        {
            
        }

        public void VisitUserGroupsSyncCurrentPart(WireUserGroupsSyncCurrentPart userGroupsSyncCurrentPart)
        {
            
        }

        public void VisitUserGroupsSyncResponse(WireUserGroupsSyncResponse userGroupsSyncResponse)
        {
            
        }

        public void VisitRfiSync(WireRfiSync rfiSync)
        {
            
        }

        public void VisitWorkflowRfiSync(WireWorkflowRfiSyncResponse rfiSync)
        {
            
        }

        public void VisitWorkflowRfiSettings(WireWorkflowRfiSettings settings)
        {
            
        }

        public void VisitMissingResources(WireMissingResources missingResources)
        {
            
        }

        public void VisitSheetLimitEntitlement(WireSheetLimitEntitlement wireSheetLimitEntitlement)
        {
            
        }

        public void VisitFieldReportType(WireFieldReportType wireFieldReportType)
        {
            
        }

        public void VisitFieldReport(WireFieldReport wireFieldReport)
        {
            
        }

        public void VisitFieldReportTypeSync(WireFieldReportTypeSync wireFieldReportTypeSync)
        {
            
        }

        public void VisitFieldReportSync(WireFieldReportSync wireFieldReportSync)
        {
            
        }

        public void VisitFieldReportReference(WireFieldReportReference wireReference)
        {
            
        }

        public void VisitWorkflowRfiHistoryEvent(WireWorkflowRfiHistoryEvent wireHistoryEvent)
        {
            
        }

        /// <summary>
        /// Task sync parts pass through unchanged, so sync responses are mapped as sent.
        /// </summary>
        public void VisitTasksSyncCurrentPart(WireTasksSyncCurrentPart tasksSyncCurrentPart)
        {
            
        }

        public void VisitTasksSyncDeletedPart(WireTasksSyncDeletedPart tasksSyncDeletedPart)
        {
            
        }

        public void VisitTasksSyncResponse(WireTasksSyncResponse tasksSyncResponse)
        {
            
        }

        public void VisitBimLocationSyncResponse(WireBimLocationSyncResponse bimLocationSyncRepsonse)
        {
            
        }

        public void VisitBimLocation(WireBimLocation bimLocation)
        {
            
        }

        public void VisitBimModelsResponse(WireBimModelsResponse bimModels)
        {
            
        }

        public void VisitBimModel(WireBimModel bimModel)
        {
            
        }

        public void VisitRestrictedUserList(WireRestrictedUserList userList)
        {
            
        }

        /// <summary>
        /// Restricted users are a separate wire type from WireUser, so the role lookup does not
        /// apply to them.
        /// </summary>
        public void VisitRestrictedUser(WireRestrictedUser user)
        {
            
        }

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

        public void VisitProjectEntitlement(WireProjectEntitlement entitlement)
        {
            
        }

        public void VisitSheetSyncResponse(WireSheetSyncResponse sheetSyncResponse)
        {
            
        }

        public void VisitSheetDeletedUids(WireSheetDeletedUids deletedUids)
        {
            
        }

        public void VisitHistorySetSyncResponse(WireHistorySetSyncResponse historySetSyncResponse)
        {
            
        }

        public void VisitHistorySetDeletedUids(WireHistorySetDeletedUids historySetDeletedUids)
        {
            
        }

        public void VisitSnapshotSyncResponse(WireSnapshotSyncResponse snapshotSyncResponse)
        {
            
        }

        public void VisitVersionSetSyncResponse(WireVersionSetSyncResponse versionSetSyncResponse)
        {
            
        }

        public void VisitProjectEventsDigest(WireProjectHistoryEventsDigest historyEvents)
        {
            
        }

        /// <summary>
        /// Project history events are left unmodified.
        /// </summary>
        public void VisitProjectEvent(WireProjectHistoryEvent historyEvent)
        {
            
        }

        public void VisitPhotoSyncResponse(WirePhotoSyncResponse photos)
        {
            
        }

        /// <summary>
        /// Root cause responses, categories and causes need no patch and pass through unchanged.
        /// </summary>
        public void VisitRootCauseResponse(WireRootCauseResponse response)
        {
        }

        public void VisitRootCauseCategory(WireRootCauseCategory category)
        {
        }

        public void VisitRootCause(WireRootCause rootCause)
        {
        }
    }
}
