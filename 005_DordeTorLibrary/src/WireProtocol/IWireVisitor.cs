/*
 * Declares one Visit callback for each listed wire type, so that a single implementer can handle
 * all of them in one class. Each method is named after its type rather than overloaded, and its
 * parameter is strongly typed, so a mismatched pairing fails at compile time. Every method returns
 * void, so an implementer that builds a result must keep it in its own fields. Adding a method
 * here forces every implementer to add a matching one before it compiles.
 */
namespace DordeTor.Library.WireProtocol
{
	/// <summary>
	/// Parameter types in nested namespaces, such as AnnotationWires, UserWires and TaskWires,
	/// carry that prefix and resolve relative to DordeTor.Library.WireProtocol. The file has no
	/// usings, so unprefixed types resolve through this namespace or the namespaces that enclose
	/// it.
	/// </summary>
	public interface IWireVisitor
	{
		void VisitProjectDigest(WireProjectDigest projectDigest);
		void VisitStampMeta(WireStampMeta stampMeta);
		void VisitPunch(WirePunch punch);
		/// <summary>
		/// Annotation sync spans three types, the response and its current and deleted parts, and
		/// each needs its own handler here.
		/// </summary>
		void VisitAnnotationsSyncResponse(AnnotationWires.WireAnnotationsSyncResponse annotationsSyncResponse);
		void VisitAnnotationsSyncCurrentPart(AnnotationWires.WireAnnotationsSyncCurrentPart annotationsSyncCurrentPart);
		void VisitAnnotationsSyncDeletedPart(AnnotationWires.WireAnnotationsSyncDeletedPart annotationsSyncDeletedPart);
		void VisitSheetUrls(WireSheetUrls sheetUrls);
		void VisitAnnotation(AnnotationWires.WireAnnotation annotation);
        void VisitUserResponse(WireUserResponse userResponse);
        void VisitPayment(WirePayment payment);
        void VisitPunchPhoto(WirePunchPhoto punchPhoto);
        void VisitRfi(WireRfi rfi);
        /// <summary>
        /// Workflow RFI types are distinct from the plain Rfi types declared nearby, so VisitRfi
        /// and VisitWorkflowRfi each need separate handling.
        /// </summary>
        void VisitWorkflowRfi(WireWorkflowRfi rfi);
        void VisitWorkflowRfiStatus(WireWorkflowRfiStatus rfiStatus);
        void VisitWorkflowRfiAnswer(WireWorkflowRfiAnswer answer);
        void VisitComment(WireComment comment);
        void VisitProjectListItem(WireProjectListItem projectListItem);
        void VisitRfiAssignedTo(WireRfiAssignedTo rfiAssignedTo);
        void VisitRfiJournalEntry(WireRfiJournalEntry journalEntry);
        void VisitRfiStatus(WireRfiStatus rfiStatus);
        void VisitSheet(WireSheet sheet);
        void VisitStamp(WireStamp stamp);
        void VisitStampDefinition(WireStampDefinition stampDefinition);
        void VisitTaskTypeDefinition(WireTaskTypeDefinition typeDefinition);
        /// <summary>
        /// These user types come from UserWires, while VisitUserResponse, VisitCurrentUser and
        /// VisitRestrictedUser take types from the main namespace.
        /// </summary>
        void VisitUser(UserWires.WireUser user);
        void VisitUserResult(UserWires.WireUserResult userResult);
        void VisitPhoto(WirePhoto photo);
        void VisitDocumentSyncResponse(WireDocumentSyncResponse response);
        void VisitDocument(WireDocument document);
        void VisitDocumentVersion(WireDocumentVersion documentVersion);
        void VisitProjectList(WireProjectList projectList);
        void VisitRole(WireRole role);
        void VisitRfis(WireRfis rfis);
        void VisitRfiStatusList(WireRfiStatusList rfiStatusList);
        void VisitCurrentUser(WireCurrentUser currentUser);
        void VisitSignupResult(WireSignupResult signupResult);
        void VisitUserSignupInfo(WireUserSignupInfo userSignupInfo);
        void VisitCreateDocumentRequest(WireCreateDocumentRequest createDocumentRequest);
        void VisitCreateAttachmentRequest(WireCreateAttachmentRequest createAttachmentRequest);
        void VisitSnapshot(WireSnapshot snapshot);
        void VisitCreateUserInitiatedFeedbackTicketRequest(WireCreateUserInitiatedFeedbackTicketRequest request);
        void VisitMessageAcknowledgment(WireMessageAcknowledgment acknowledgment);
        void VisitIssueList(WireIssueList issueList);
        void VisitSheetText(WireSheetText sheetText);
        void VisitIssueListsResponseCounts(WireIssueListsResponseCounts issueListsResponseCounts);
        void VisitIssueCounts(WireIssueCounts issueCounts);
        void VisitIssueListsResponse(WireIssueListsResponse issueListsResponse);
        void VisitSheetTextResponse(WireSheetTextResponse sheetTextResponse);
        void VisitIssueListsSyncResponse(WireIssueListsSyncResponse issueListsSyncResponse);
        void VisitCreateIssueList(WireCreateIssueList issueList);
        void VisitUpdateIssueList(WireUpdateIssueList issueList);
        void VisitVersionSet(WireVersionSet versionSet);
        void VisitHistorySetsResponse(WireHistorySetsResponse historySetsResponse);
        void VisitHistorySet(WireHistorySet historySet);
        /// <summary>
        /// The method name says SheetsList but the parameter type is WireSheetList, so trace sheet
        /// lists by type rather than by method name.
        /// </summary>
        void VisitSheetsList(WireSheetList sheetList);
        void VisitUploadGroup(WireUploadGroup uploadGroup);
        void VisitUploadGroupList(WireUploadGroupList uploadGroupList);
        /// <summary>
        /// References to plain RFIs, workflow RFIs and workflow RFI answers each get their own
        /// callback. VisitFieldReportReference covers field reports further down.
        /// </summary>
        void VisitRfiReference(WireRfiReference wireRfiReference);
        void VisitWorkflowRfiReference(WireWorkflowRfiReference wireRfiReference);
        void VisitWorkflowRfiAnswerReference(WireWorkflowRfiAnswerReference answerReference);
        void VisitUserEvent(WireUserEvent userEvent);
        void VisitUserEventListSyncResponse(WireUserEventListSyncResponse userEventListSyncResponse);
        void VisitUserUpdate(WireUserUpdate userUpdate);
        void VisitAttachment(WireAttachment wireAttachment);
        void VisitEntityIdentifier(WireEntityIdentifier wireEntityIdentifier);
        void VisitUserGroup(UserGroupWires.WireUserGroup userGroup);
        /// <summary>
        /// User group sync has a response and a current part, like annotation sync, but no
        /// deleted-part callback.
        /// </summary>
        void VisitUserGroupsSyncCurrentPart(UserGroupWires.WireUserGroupsSyncCurrentPart userGroupsSyncCurrentPart);
        void VisitUserGroupsSyncResponse(UserGroupWires.WireUserGroupsSyncResponse userGroupsSyncResponse);
        void VisitRfiSync(WireRfiSync rfiSync);
        /// <summary>
        /// VisitWorkflowRfiSync takes WireWorkflowRfiSyncResponse from WorkflowRfiWires, whereas
        /// VisitRfiSync takes WireRfiSync, so the names do not line up one to one.
        /// </summary>
        void VisitWorkflowRfiSync(WorkflowRfiWires.WireWorkflowRfiSyncResponse rfiSync);
        void VisitWorkflowRfiSettings(WorkflowRfiWires.WireWorkflowRfiSettings settings);
        void VisitMissingResources(WireMissingResources missingResources);
        void VisitSheetLimitEntitlement(WireSheetLimitEntitlement wireSheetLimitEntitlement);
        /// <summary>
        /// All field report types come from FieldReportWires. Report types and reports each have an
        /// item callback and a sync callback.
        /// </summary>
        void VisitFieldReportType(FieldReportWires.WireFieldReportType wireFieldReportType);
        void VisitFieldReport(FieldReportWires.WireFieldReport wireFieldReport);
        void VisitFieldReportTypeSync(FieldReportWires.WireFieldReportTypeSync wireFieldReportTypeSync);
        void VisitFieldReportSync(FieldReportWires.WireFieldReportSync wireFieldReportSync);
        void VisitWorkflowRfiHistoryEvent(WireWorkflowRfiHistoryEvent wireHistoryEvent);
        void VisitFieldReportReference(FieldReportWires.WireFieldReportReference wireReference);
        /// <summary>
        /// Task sync has response, current-part and deleted-part callbacks, matching annotation
        /// sync.
        /// </summary>
        void VisitTasksSyncCurrentPart(TaskWires.WireTasksSyncCurrentPart tasksSyncCurrentPart);
        void VisitTasksSyncDeletedPart(TaskWires.WireTasksSyncDeletedPart tasksSyncDeletedPart);
        void VisitTasksSyncResponse(TaskWires.WireTasksSyncResponse tasksSyncResponse);
        void VisitBimLocationSyncResponse(WireBimLocationSyncResponse bimLocationSyncResponse);
        void VisitBimLocation(WireBimLocation bimLocation);
        void VisitBimModelsResponse(WireBimModelsResponse bimModels);
        void VisitBimModel(WireBimModel bimModel);
        void VisitRestrictedUserList(WireRestrictedUserList userList);
        void VisitRestrictedUser(WireRestrictedUser user);
        /// <summary>
        /// Weather sync has a current part but no deleted part. WireHourlyWeather is a separate
        /// type from WireWeather.
        /// </summary>
        void VisitWeatherSyncResponse(WireWeatherSyncResponse weatherSyncResponse);
        void VisitWeatherSyncResponseCurrentPart(WireWeatherSyncResponseCurrentPart weatherCurrentPart);
        void VisitWeather(WireWeather weather);
        void VisitHourlyWeather(WireHourlyWeather hourlyWeather);
        void VisitProjectEntitlement(WireProjectEntitlement entitlement);
        /// <summary>
        /// Sheet sync and history set sync each pair a response with a deleted-UIDs type, while
        /// snapshot sync and version set sync have only a response callback.
        /// </summary>
        void VisitSheetSyncResponse(WireSheetSyncResponse sheetSyncResponse);
        void VisitSheetDeletedUids(WireSheetDeletedUids deletedUids);
        void VisitHistorySetSyncResponse(WireHistorySetSyncResponse historySetSyncResponse);
        void VisitHistorySetDeletedUids(WireHistorySetDeletedUids historySetDeletedUids);
        void VisitSnapshotSyncResponse(WireSnapshotSyncResponse snapshotSyncResponse);
        void VisitVersionSetSyncResponse(WireVersionSetSyncResponse versionSetSyncResponse);
        /// <summary>
        /// The method names say ProjectEvents and ProjectEvent, but the types come from
        /// ProjectHistoryEventWires. VisitWorkflowRfiHistoryEvent handles a separate history type.
        /// </summary>
        void VisitProjectEventsDigest(ProjectHistoryEventWires.WireProjectHistoryEventsDigest historyEvents);
        void VisitProjectEvent(ProjectHistoryEventWires.WireProjectHistoryEvent historyEvent);
        void VisitPhotoSyncResponse(WirePhotoSyncResponse photos);
        /// <summary>
        /// Root cause handling spans three types, the response, the category and the single root
        /// cause, and each has its own callback.
        /// </summary>
        void VisitRootCauseResponse(WireRootCauseResponse response);
        void VisitRootCauseCategory(WireRootCauseCategory category);
        void VisitRootCause(WireRootCause rootCause);
	}
}
