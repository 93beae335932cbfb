/*
 * Declares the client-side contract for the DordeTor REST service as one interface, where each
 * method stands for one HTTP call. An attribute on each method gives the verb and a relative route
 * template, and some also carry an ApiVersion number. Placeholders in braces match parameter
 * names, and parameters absent from the template, such as the Wire* request objects, are the
 * remaining inputs of the call. Most calls are scoped by a projectUid. Incremental "_/sync"
 * endpoints take an optional token that defaults to null. A small IWireHideableObject interface at
 * the end exposes a settable hidden flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.AnnotationWires;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Library.WireProtocol.TaskWires;
using DordeTor.Library.WireProtocol.UserWires;
using SexyHttp;

namespace DordeTor.Library.WireProtocol
{
	/// <summary>
	/// Every member returns a Task, so each call is asynchronous, and calls with a typed result
	/// yield the Wire* model for that response.
	/// </summary>
	public interface IDordeTorApi
	{
		/// <summary>
		/// The query fixes three include flags and varies only skip, which defaults to 0, so a bare
		/// call asks for the list from its start.
		/// </summary>
		[Get("projects?include_profiles=true&include_user_count=false&include_ralnono_unified=false&skip={skip}")]
		[ApiVersion(4)]
		Task<WireProjectList> GetProjects(
			int skip = 0);

		/// <summary>
		/// Shares its DELETE route with RemoveUser further down; the two differ only in the body
		/// type, here a WireUser.
		/// </summary>
		[Delete("project/{projectUid}/users")]
		Task RemoveUserFromProject(
			string projectUid,
			WireUser user);

		[ApiVersion(4)]
		[Get("project/{projectUid}/digest")]
		Task<WireProjectDigest> GetProjectDigest(string projectUid);

		/// <summary>
		/// afterProjectVersion defaults to 0L, so an omitted argument asks for events after version
		/// zero, and events_only=true is fixed in the query.
		/// </summary>
		[Get("project/{projectUid}/events?after_ver={afterProjectVersion}&events_only=true")]
		Task<ProjectHistoryEventWires.WireProjectHistoryEventsDigest> GetProjectEvents(string projectUid, [Name("after_ver")] long afterProjectVersion = 0L);

		[Get("project/{projectUid}/users")]
		Task<WireUserResult> GetProjectUsers(string projectUid);

		/// <summary>
		/// A POST to "users" signs a user up, while the PUT and GET on the same path below update
		/// and read the logged-in user.
		/// </summary>
		[Post("users")]
		Task<WireSignupResult> SignupUser(WireUserSignupInfo signupParams);

		[Put("users")]
		Task<WireUserResponse> UpdateLoggedInUser(WireUserUpdate request);

		/// <summary>
		/// Both this method and GetLoggedInUserRetryOn401 use the identical GET route and fixed
		/// acknowledgement query, differing only in name.
		/// </summary>
		[Get("users?message_acknowledgments=acknowledge_trial_end")]
		Task<WireUserResponse> GetLoggedInUser();

		[Get("users?message_acknowledgments=acknowledge_trial_end")]
		Task<WireUserResponse> GetLoggedInUserRetryOn401();

		#region Comments

		[Put("project/{projectUid}/comments/{commentUid}")]
		[Obsolete("This is longer being called except for in plans that are still stored in the db. This will be removed in a future version.")]
		Task<WireComment> CreateProjectComment(string projectUid, string commentUid, WireCommentRequest request);

		[Obsolete("This is longer being called except for in plans that are still stored in the db. This will be removed in a future version.")]
		[Put("project/{projectUid}/{type}/{targetUid}/comments/{commentUid}")]
		Task<WireComment> CreateNonProjectComment(
			string projectUid,
			CommentType type,
			string targetUid,
			string commentUid,
			WireCommentRequest request);

		#endregion

		#region Login/Logout

		/// <summary>
		/// The sync token is optional and defaults to null, so callers may omit it; the call is
		/// pinned to ApiVersion 6.
		/// </summary>
		[Get("project/{projectUid}/annotations_/sync?sync_token={syncToken}")]
		[ApiVersion(6)]
		Task<WireAnnotationsSyncResponse> SyncAnnotations(string projectUid, [Name("sync_token")] string syncToken = null);

		/// <summary>
		/// Neither email nor password appears in the route template, and the call yields a bool
		/// instead of a model.
		/// </summary>
		[Post("login")]
		Task<bool> Login(string email, string password);

		[Post("logout")]
		Task Logout();

		#endregion

		#region Uploads

		/// <summary>
		/// Requests the server to give us a url to upload a photo to
		/// </summary>
		[Post("project/{projectUid}/photo/{photoUid}/asset/{assetType}")]
		Task<WireUploadResponse> CreatePhotoUploadRequest(
			string projectUid,
			string photoUid,
			WireAssetType assetType,
			WireImageUploadRequest request);

		/// <summary>
		/// Unlike the photo upload request above, this returns a WireSignedUploadResponse and is
		/// pinned to ApiVersion 4.
		/// </summary>
		[Post("project/{projectUid}/attach/{attachmentUid}/asset")]
		[ApiVersion(4)]
		Task<WireSignedUploadResponse> CreateAttachmentUploadRequest(
			string projectUid,
			string attachmentUid,
			WireAttachmentUploadRequest request);

		#endregion

		#region Documents

		/// <summary>
		/// The token parameter here has no Name attribute, unlike the annotation and task sync
		/// calls, and the call uses ApiVersion 3.
		/// </summary>
		[Get("project/{projectUid}/documents_/sync?sync_token={syncToken}")]
		[ApiVersion(3)]
		Task<WireDocumentSyncResponse> SyncDocuments(string projectUid, string syncToken = null);

		[Post("project/{projectUid}/documents/{attachmentUid}")]
		[ApiVersion(4)]
		Task<WireDocument> CreateDocument(string projectUid, string attachmentUid, WireCreateDocumentRequest request);

		[Put("project/{projectUid}/documents/{attachmentId}")]
		Task<WireDocument> UpdateDocument(string projectUid, string attachmentId, WireUpdateDocumentRequest attachment);

		[Delete("project/{projectUid}/documents/{attachmentId}")]
		Task DeleteDocument(string projectUid, string attachmentId);

		/// <summary>
		/// The raw HttpResponseMessage is returned instead of a model, so the caller reads the
		/// content itself and owns disposal of this IDisposable object.
		/// </summary>
		[Get("project/{projectUid}/documents/{attachmentUid}")]
		Task<System.Net.Http.HttpResponseMessage> DownloadDocument(string projectUid, string attachmentUid);
		#endregion

		#region Attachments
		/// <summary>
		/// Creation uses PUT on "attached", while update and delete below use
		/// "attach/{attachmentId}".
		/// </summary>
		[Put("project/{projectUid}/attached")]
		Task CreateAttachment(string projectUid, WireCreateAttachmentRequest request);

		[Put("project/{projectUid}/attach/{attachmentId}")]
		Task UpdateAttachment(string projectUid, string attachmentId, WireUpdateAttachmentRequest attachment);

		[Delete("project/{projectUid}/attach/{attachmentId}")]
		Task DeleteAttachment(string projectUid, string attachmentId);

		/// <summary>
		/// As with DownloadDocument, the caller receives and must dispose the raw
		/// HttpResponseMessage.
		/// </summary>
		[Get("project/{projectUid}/attach/{attachmentUid}")]
		Task<System.Net.Http.HttpResponseMessage> DownloadAttachment(string projectUid, string attachmentUid);
		#endregion

		#region Annotations
		[Post("project/{projectUid}/page/{sheetUid}/annotations")]
		Task<WireAnnotation> CreateAnnotation(string projectUid, string sheetUid, WireAnnotation request);

		[Post("project/{projectUid}/annotation/punch")]
		Task CreateStamp(string projectUid, WireStamp stamp);

		/// <summary>
		/// The C# params array lets callers pass a single annotation or many, and all of them go to
		/// the same sheet in one PUT.
		/// </summary>
		[Put("project/{projectUid}/page/{sheetUid}/annotations")]
		Task UpdateAnnotations(string projectUid, string sheetUid, params WireAnnotation[] request);

		[Delete("project/{projectUid}/annotations/{annotationUid}")]
		Task DeleteAnnotation(string projectUid, string annotationUid);

		#endregion

		#region Gallery
		[Put("project/{projectUid}/photos/{photoUid}")]
		Task<WirePhoto> PutPhoto(string projectUid, string photoUid, WirePhoto photo);

		[Delete("project/{projectUid}/photos/{photoUid}")]
		Task DeletePhoto(string projectUid, string photoUid);

		/// <summary>
		/// Same route as DeletePhoto but with archive=false fixed in the query, so the two calls
		/// differ only by that flag.
		/// </summary>
		[Delete("project/{projectUid}/photos/{photoUid}?archive=false")]
		Task DeleteGalleryPhoto(string projectUid, string photoUid);

		#endregion

		#region Punchlist

		[Post("project/{projectUid}/punchlists/{punchUid}")]
		Task<WirePunch> CreatePunch(string projectUid, string punchUid, WirePunch punch);

		[Get("project/{projectUid}/punchlists/{punchUid}")]
		Task<WirePunch> GetPunch(string projectUid, string punchUid);

		/// <summary>
		/// Unlike the other punch calls, this update is pinned to ApiVersion 7 and returns no body.
		/// </summary>
		[Put("project/{projectUid}/punchlists/{punchUid}")]
		[ApiVersion(7)]
		Task UpdatePunch(string projectUid, string punchUid, WirePunch punch);

		/// <summary>
		/// Batch updates share one PUT with a request object and return a WireBatchUpdateResponse
		/// instead of individual punches.
		/// </summary>
		[Put("project/{projectUid}/punchlists/batch")]
		Task<WireBatchUpdateResponse> UpdatePunches(string projectUid, WirePunchBatchUpdateRequest request);

		[Post("project/{projectUid}/punchlists/{punchUid}/photos")]
		Task AddPunchPhoto(string projectUid, string punchUid, WirePunchPhoto photo);

		[Delete("project/{projectUid}/punchlists/{punchUid}")]
		Task DeletePunch(string projectUid, string punchUid);

		[Get("project/{projectUid}/punchlists/stamp_meta")]
		Task<WireStampMeta> GetStampMeta(string projectUid);
		#endregion

		#region Rfis

		/// <summary>
		/// Paging works through limit and skip, 1000 and 0 by default; a second page of 1000 would
		/// pass skip 1000.
		/// </summary>
		[Get("project/{projectUid}/rfis?limit={limit}&skip={skip}")]
		Task<WireRfis> GetRfisForProject(string projectUid, int limit = 1000, int skip = 0);

		[Get("project/{projectUid}/rfis/{rfiUid}")]
		Task<WireRfi> GetRfi(string projectUid, string rfiUid);

		/// <summary>
		/// The journal is read from a sequence number with a limit, and neither has a default, so
		/// callers must supply both.
		/// </summary>
		[Get("project/{projectUid}/journals/rfis?seq={sequence}&limit={limit}")]
		Task<WireRfiJournalEntry[]> GetRfisJournal(string projectUid, long sequence, int limit);

		[Get("project/{projectUid}/journals/rfis/{rfiUid}")]
		Task<WireRfiJournalEntry[]> GetRfisJournalForRfi(string projectUid, string rfiUid);

		/// <summary>
		/// PUT to a caller-chosen rfiUid both creates and updates, as the Upsert name and the
		/// returned WireRfi reflect.
		/// </summary>
		[Put("project/{projectUid}/rfis/{rfiUid}")]
		Task<WireRfi> UpsertRfi(string projectUid, string rfiUid, WireRfi rfi);

		[Put("project/{projectUid}/rfis/{rfiUid}/reference/{referenceUid}")]
		Task AddRfiReference(string projectUid, string rfiUid, string referenceUid, WireAddRfiReferenceRequest request);

		[Delete("project/{projectUid}/rfis/{rfiUid}/reference/{referenceUid}")]
		Task RemoveRfiReference(string projectUid, string rfiUid, string referenceUid);

		[Get("project/{projectUid}/rfi_status")]
		Task<WireRfiStatusList> GetRfiStatusLabels(string projectUid);

		[Put("project/{projectUid}/rfi_status/{statusLabelUid}")]
		Task UpdateRfiStatusLabel(string projectUid, string statusLabelUid, WireRfiStatus status);

		#endregion

		#region Issue Definitions
		[Post("project/{projectUid}/stamp_defaults")]
		Task<WireStampDefinition> CreatePunchDefinition(string projectUid, WireStampDefinition punchDefinition);

		[Put("project/{projectUid}/stamp_defaults/{punchDefinitionUid}")]
		Task<WireStampDefinition> UpdatePunchDefinition(string projectUid, string punchDefinitionUid, WireStampDefinition punchDefinition);

		[Delete("project/{projectUid}/stamp_defaults/{punchDefinitionUid}")]
		Task DeletePunchDefinition(string projectUid, string punchDefinitionUid);

		#endregion

		#region Users
		/// <summary>
		/// Invite, remove and update all target the same "project/{projectUid}/users" path,
		/// distinguished by POST, DELETE and PUT and by request type.
		/// </summary>
		[Post("project/{projectUid}/users")]
		Task<WireUser> InviteUserToProject(string projectUid, WireInviteUserToProject request);

		[Delete("project/{projectUid}/users")]
		Task RemoveUser(string projectUid, WireRemoveUserFromProject request);

		[Put("project/{projectUid}/users")]
		Task UpdateUser(string projectUid, WireUpdateUserOnProject request);
		#endregion

		#region Snapshots
		[ApiVersion(6)]
		[Get("project/{projectUid}/snapshots_/sync?sync_token={token}")]
		Task<WireSnapshotSyncResponse> SyncSnapshots(string projectUid, string token = null);

		/// <summary>
		/// CreateSnapshot and CreateSnapshotUploadRequest post to the same route; only the second
		/// sends a WireImageUploadRequest and reads back an upload response.
		/// </summary>
		[Post("project/{projectUid}/snapshots/{snapshotUid}")]
		Task CreateSnapshot(string projectUid, string snapshotUid);

		[Post("project/{projectUid}/snapshots/{snapshotUid}")]
		Task<WireSnapshotUploadResponse> CreateSnapshotUploadRequest(
			string projectUid,
			string snapshotUid,
			WireImageUploadRequest request);

		/// <summary>
		/// PUT to a snapshotUid inserts or replaces the snapshot and returns the stored
		/// WireSnapshot.
		/// </summary>
		[Put("project/{projectUid}/snapshots/{snapshotUid}")]
		Task<WireSnapshot> UpsertSnapshot(string projectUid, string snapshotUid, WireSnapshot snapshot);

		[Delete("project/{projectUid}/snapshots/{snapshotUid}")]
		Task DeleteSnapshot(string projectUid, string snapshotUid);

		[Post("project/{projectUid}/snapshots/email")]
		Task SendSnapshotEmail(string projectUid, WireSnapshotEmail request);
		#endregion

		#region Miscellaneous
		[Post("user_initiated_feedback/upload")]
		Task<WireUploadResponse> CreateUserInitiatedFeedbackUploadRequest(WireUserInitiatedFeedbackUploadRequest request);

		#region Staples

		/// <summary>
		/// Three overloads of CreateStaplePack post to the same route, and C# overload resolution
		/// picks one by the static type of the request argument.
		/// </summary>
		[Post("project/{projectUid}/staples")]
		Task<WireStaplePack> CreateStaplePack(string projectUid, WireCreateStaplePackRequest request);

		[Post("project/{projectUid}/staples")]
		Task<WireStaplePack> CreateStaplePack(string projectUid, WirePhotoReportParameters request);

		[Post("project/{projectUid}/staples")]
		Task<WireStaplePack> CreateStaplePack(string projectUid, WirePhotoAnnotationReportParameters request);

		[Get("project/{projectUid}/staples/{stapleUid}")]
		Task<WireStaplePack> GetStaplePack(string projectUid, string stapleUid);

		#endregion

		[Post("user_initiated_feedback/ticket")]
		Task CreateUserInitiatedFeedbackTicket(WireCreateUserInitiatedFeedbackTicketRequest request);

		[Post("message_acknowledgments")]
		Task AcknowledgeMessage(WireMessageAcknowledgment acknowledgement);

		#endregion

		#region Issue Lists
		/// <summary>
		/// All query values are nullable and default to null, so a bare call supplies only the
		/// projectUid; sortBy and sortOrder carry snake_case names.
		/// </summary>
		[Get("project/{projectUid}/issue_lists?skip={skip}&limit={limit}&deleted={deleted}&sort_by={sortBy}&sort_order={sortOrder}")]
		Task<WireIssueListsResponse> GetIssueLists(
			string projectUid,
			int? skip = null,
			int? limit = null,
			bool? deleted = null,
			[Name("sort_by")] string sortBy = null,
			[Name("sort_order")] string sortOrder = null);

		/// <summary>
		/// This sync uses "token" as its query key instead of "sync_token" and has no ApiVersion
		/// attribute.
		/// </summary>
		[Get("project/{projectUid}/issue_lists/sync?token={token}")]
		Task<WireIssueListsSyncResponse> SyncIssueLists(string projectUid, string token = null);

		[Post("project/{projectUid}/issue_lists/{issueListUid}")]
		Task<WireIssueList> CreateIssueList(string projectUid, string issueListUid, WireCreateIssueList issueList);

		[Put("project/{projectUid}/issue_lists/{issueListUid}")]
		Task<WireIssueList> UpdateIssueList(string projectUid, string issueListUid, WireUpdateIssueList issueList);

		[Delete("project/{projectUid}/issue_lists/{issueListUid}")]
		Task DeleteIssueList(string projectUid, string issueListUid);
		#endregion

		#region Sheets
		/// <summary>
		/// Version sets, history sets and sheets sync through "_/sync" routes at ApiVersion 5 with
		/// an optional token.
		/// </summary>
		[ApiVersion(5)]
		[Get("project/{projectUid}/version_sets_/sync?sync_token={token}")]
		Task<WireVersionSetSyncResponse> SyncVersionSets(string projectUid, string token = null);

		[ApiVersion(5)]
		[Get("project/{projectUid}/history_sets_/sync?sync_token={token}")]
		Task<WireHistorySetSyncResponse> SyncHistorySets(string projectUid, string token = null);

		[Put("project/{projectUid}/history_sets/{historySetUid}/favorite")]
		Task FavoriteHistorySet(string projectUid, string historySetUid);

		[Delete("project/{projectUid}/history_sets/{historySetUid}/favorite")]
		Task UnfavoriteHistorySet(string projectUid, string historySetUid);

		/// <summary>
		/// The limit defaults to 1000 and comes after token in the signature, although it precedes
		/// token in the query.
		/// </summary>
		[ApiVersion(5)]
		[Get("project/{projectUid}/sheets_/sync?limit={limit}&sync_token={token}")]
		Task<WireSheetSyncResponse> SyncSheets(string projectUid, string token = null, int limit = 1000);

		/// <summary>
		/// The uids array and the updates object carry Name attributes "uids" and "updates", and
		/// neither appears in the route.
		/// </summary>
		[Put("project/{projectUid}/sheetslist")]
		Task UpdateSheets(string projectUid, [Name("uids")] string[] uids, [Name("updates")] WireUpdateSheets updates);
		#endregion

		#region Uploads
		[Get("project/{projectUid}/uploads")]
		Task<WireUploadGroupList> GetUploadGroups(string projectUid);

		/// <summary>
		/// Creating and processing an upload group is a single POST that returns the resulting
		/// WireUploadGroup.
		/// </summary>
		[Post("project/{projectUid}/uploads")]
		Task<WireUploadGroup> CreateAndProcessUploadGroup(string projectUid, WireUploadGroupProcessRequest request);

		[Post("project/{projectUid}/upload_sheet_assets")]
		Task<WireMultipleUploadResponse> CreateSheetsUploadRequest(
			string projectUid,
			WireSheetsUploadRequest request);
		#endregion

		/// <summary>
		/// Asks the server for its supported versions, itself pinned to ApiVersion 4.
		/// </summary>
		[Get("supported")]
		[ApiVersion(4)]
		Task<WireSupported> GetSupportedVersions();

		[Get("project/{projectUid}/sheet_text/sync?token={token}")]
		Task<WireSheetTextResponse> SyncSheetTexts(string projectUid, string token);

		/// <summary>
		/// The uids array carries the partition attribute with 2048, and results come back as a
		/// dictionary keyed by string; field report photos are included by the fixed query flag.
		/// </summary>
		[Get("project/{projectUid}/resources/photos?include_field_report_photos=true&uids={uids}")]
		Task<Dictionary<string, WirePhoto>> GetMissingPhotoResources(string projectUid, [PartitionIntoMultipleRequestsBasedOnUrlLength(2048)] string[] uids);

		[Get("project/{projectUid}/resources/snapshots?uids={uids}")]
		Task<Dictionary<string, WireSnapshot>> GetMissingSnapshotResources(string projectUid, [PartitionIntoMultipleRequestsBasedOnUrlLength(2048)] string[] uids);

		/// <summary>
		/// The partition attribute here uses 550, well below the 2048 used for photos and
		/// snapshots.
		/// </summary>
		[Get("project/{projectUid}/resources/attachments?uids={uids}")]
		Task<Dictionary<string, WireAttachment>> GetMissingAttachmentResources(string projectUid, [PartitionIntoMultipleRequestsBasedOnUrlLength(550)] string[] uids);

		#region Field Reports
		/// <summary>
		/// The token and the archived flag are variable, while internal URL serialization and
		/// weatherkit data are fixed on in the query.
		/// </summary>
		[Get("project/{projectUid}/field-reports/sync?serialize_internal_urls=true&token={token}&inc_archived={includeArchived}&include_weatherkit=true")]
		[ApiVersion(5)]
		Task<WireFieldReportSync> GetFieldReports(string projectUid, string token, bool includeArchived);

		[Get("project/{projectUid}/field-report-types/sync?serialize_internal_urls=true&token={token}")]
		[ApiVersion(5)]
		Task<WireFieldReportTypeSync> GetFieldReportTypes(string projectUid, string token);

		/// <summary>
		/// The reference type is an enum placed in the route, and the PUT returns a whole
		/// WireFieldReportSync instead of a single report.
		/// </summary>
		[Put("project/{projectUid}/field-report-types/{fieldReportTypeId}/reports/{fieldReportId}/references/{type}/{referenceId}")]
		Task<WireFieldReportSync> SaveFieldReportReference(
			string projectUid,
			string fieldReportTypeId,
			string fieldReportId,
			FieldReportReferenceType type,
			string referenceId,
			WireAddFieldReportReferenceRequest request);

		[Delete("project/{projectUid}/field-report-types/{fieldReportTypeId}/reports/{fieldReportId}/references/{type}/{referenceId}")]
		Task<WireFieldReport> DeleteFieldReportReference(string projectUid, string fieldReportTypeId, string fieldReportId, FieldReportReferenceType type, string referenceId);

		[Put("/project/{projectUid}/field-report-types/{fieldReportTypeId}/reports/{fieldReportId}/photos/{photoUid}")]
		Task<WireUploadResponse> GetFieldReportPhotoUploadToken(string projectUid, string fieldReportTypeId, string fieldReportId, string photoUid);

		/// <summary>
		/// The uid, size and filename parameters are absent from the route template, so they are
		/// not part of the URL path.
		/// </summary>
		[Post("/project/{projectUid}/field-report-files")]
		Task<WireUploadResponse> GetFieldReportFileUploadResponse(string projectUid, string uid, long size, string filename);

		/// <summary>
		/// skip_processing=1 is fixed in the query, and the s3Key parameter is marked with Name
		/// "s3_key" and the Object attribute.
		/// </summary>
		[Post("/project/{projectUid}/field-report-types/{fieldReportTypeUid}/reports/{fieldReportUid}/files/{fileUid}?skip_processing=1")]
		Task AddFieldReportFile(string projectUid, string fieldReportTypeUid, string fieldReportUid, string fileUid, [Name("s3_key"), Object] string s3Key);

		/// <summary>
		/// Returns an HttpApiResponse instead of a typed model, so the caller interprets the body,
		/// and lastFetchedAt is passed as a string.
		/// </summary>
		[Get("project/{projectUid}/field-report-types/{fieldReportTypeId}/reports/{fieldReportId}?last_fetched_at={lastFetchedAt}&include_weatherkit=true")]
		[ApiVersion(5)]
		Task<HttpApiResponse> GetFieldReport(string projectUid, string fieldReportTypeId, string fieldReportId, string lastFetchedAt);

		/// <summary>
		/// Update uses PUT and SaveFieldReport below uses POST on the same forms/v8 route, both at
		/// ApiVersion -1.
		/// </summary>
		[Put("forms/v8/project/{projectUid}/field-report-types/{fieldReportTypeUid}/reports/{fieldReportUid}")]
		[ApiVersion(-1)]
		Task<WireFieldReport> UpdateFieldReport(string projectUid, string fieldReportTypeUid, string fieldReportUid, WireFieldReport fieldReport);

		[Post("forms/v8/project/{projectUid}/field-report-types/{fieldReportTypeUid}/reports/{fieldReportUid}")]
		[ApiVersion(-1)]
		Task<WireFieldReport> SaveFieldReport(string projectUid, string fieldReportTypeUid, string fieldReportUid, WireFieldReport fieldReport);
		#endregion

		#region Tasks
		/// <summary>
		/// pendingUpload defaults to false and syncToken to null, both mapped to snake_case query
		/// keys.
		/// </summary>
		[Get("project/{projectUid}/issues_/sync?pending_upload={pendingUpload}&sync_token={syncToken}")]
		[ApiVersion(7)]
		Task<WireTasksSyncResponse> SyncTasks(string projectUid, [Name("pending_upload")] bool pendingUpload = false, [Name("sync_token")] string syncToken = null);

		/// <summary>
		/// The four task import calls share the issues/upload/{uploadUid} path: POST .../asset
		/// requests an upload, PUT creates, POST updates status and GET reads status.
		/// </summary>
		[Post("project/{projectUid}/issues/upload/{uploadUid}/asset")]
		[ApiVersion(5)]
		Task<WireUploadResponse> CreateTaskImportUploadRequest(string projectUid, string uploadUid, WireTaskBulkImportUploadRequest request);

		[Put("project/{projectUid}/issues/upload/{uploadUid}")]
		[ApiVersion(5)]
		Task CreateTaskImport(string projectUid, string uploadUid, WireTaskImportCreateRequest request);

		[ApiVersion(5)]
		[Post("project/{projectUid}/issues/upload/{uploadUid}")]
		Task UpdateTaskImportStatus(string projectUid, string uploadUid, WireTaskImportUpdateStatusRequest request);

		[ApiVersion(5)]
		[Get("project/{projectUid}/issues/upload/{uploadUid}")]
		Task<WireTaskImportStatusResponse> GetTaskImportStatus(string projectUid, string uploadUid);
		#endregion

		#region Weather
		[ApiVersion(-1)] //Always get the latest version
		[Get("forms/v8/project/{projectUid}/weather_/sync?sync_token={syncToken}")]
		Task<WireWeatherSyncResponse> SyncWeather(string projectUid, [Name("sync_token")] string syncToken = null);

		/// <summary>
		/// Despite its name, this call is a GET on a single weather record and returns that
		/// WireWeather.
		/// </summary>
		[Get("forms/v8/project/{projectUid}/weather/{weatherId}")]
		[ApiVersion(-1)] //Always get the latest version
		Task<WireWeather> UpdateWeather(string projectUid, string weatherId);
		#endregion

		#region Photos
		/// <summary>
		/// The query fixes type=gallery, so only gallery photos are synced.
		/// </summary>
		[ApiVersion(7)]
		[Get("project/{projectUid}/photos_/sync?type=gallery&sync_token={syncToken}")]
		Task<WirePhotoSyncResponse> SyncPhotos(string projectUid, [Name("sync_token")] string syncToken = null);
		#endregion

		#region Project Profile
		[Put("project/{projectUid}/profile")]
		Task UpdateProjectProfile(string projectUid, WireProjectProfile profile);
		#endregion
	}

	/// <summary>
	/// A single settable flag that wire models can implement to mark themselves hidden.
	/// </summary>
	public interface IWireHideableObject
	{
		bool IsHidden { get; set; }
	}
}
