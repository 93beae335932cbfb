/*
 * Declares the server's HTTP endpoints as an interface for the SexyHttp library. Each method's
 * attribute gives the verb and a path template, and the placeholders in braces are filled from
 * parameters of the same name, or from the name set by a Name attribute. The remaining parameter,
 * such as request, is sent as the body. Sync endpoints take an optional token, and results typed
 * as nullable may come back null.
 */
using System.Collections.Immutable;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SexyHttp;
using SexyProxy;
using DordeTor.Library.WireProtocol.UserGroupWires;
using DordeTor.Library.WireProtocol.WorkflowRfiWires;

namespace DordeTor.Library.WireProtocol
{
    public interface ICapiApi
    {
        /// <summary>
        /// The Name attribute binds syncToken to the sync_token placeholder; the parameter is
        /// nullable, so a call may be made with no token.
        /// </summary>
        [Get("user_events/sync?sync_token={syncToken}")]
        Task<WireUserEventListSyncResponse?> GetUserEvents([Name("sync_token")] string? syncToken);

        [Put("prototypes/device_sync/{projectUid}/{deviceUid}")]
        Task UpdateDeviceActivity(string projectUid, string deviceUid, WireDeviceActivityRequest request);

        /// <summary>
        /// The path is a constant on AccAuthLookupClient, and the request and response types are
        /// the same as in IAccAuthLookupApi.LookupAuthType.
        /// </summary>
        [Post(AccAuthLookupClient.AuthInitPath)]
        Task<WireAuthenticationInitResponse> AuthenticationInitialize(WireAuthInitRequest body);

        /// <summary>
        /// Syncing uses the groups_ path while the create and delete calls use groups;
        /// deletedAsInactive is true when the caller omits it.
        /// </summary>
        [Get("projects/{projectUid}/groups_/sync?sync_token={syncToken}&deleted_as_inactive={deletedAsInactive}")]
        Task<WireUserGroupsSyncResponse?> SyncUserGroups(string projectUid, [Name("sync_token")] string? syncToken = null, [Name("deleted_as_inactive")] bool deletedAsInactive = true);

        /// <summary>
        /// Creation is a PUT to a groupUid the caller supplies, so the caller chooses the uid
        /// before the group exists.
        /// </summary>
        [Put("projects/{projectUid}/groups/{groupUid}")]
        Task<WireUserGroup?> CreateUserGroup(string projectUid, string groupUid, WireUserGroup request);

        [Post("projects/{projectUid}/groups/{groupUid}/members")]
        Task AddUserToUserGroup(string projectUid, string groupUid, WireAddUserToUserGroupRequest request);

        [Delete("projects/{projectUid}/groups/{groupUid}")]
        Task DeleteUserGroup(string projectUid, string groupUid);

        [Delete("projects/{projectUid}/groups/{groupUid}/members/{userUid}")]
        Task DeleteUserFromUserGroup(string projectUid, string groupUid, string userUid);

        /// <summary>
        /// Paged by offset: skip is the number of entries to pass over and limit caps the page, so
        /// the second page of 500 is skip 500, limit 500.
        /// </summary>
        [Get("me/entitlements?skip={skip}&limit={limit}")]
        Task<WireEntitlementList?> GetEntitlements(int skip = 0, int limit = 500);

        /// <summary>
        /// The same PUT to a caller-chosen rfiUid serves both creating and updating.
        /// </summary>
        [Put("projects/{projectUid}/rfis2/{rfiUid}")]
        Task<WireWorkflowRfi?> CreateOrUpdateWorkflowRfi(string projectUid, string rfiUid, WireCreateOrUpdateWorkflowRfi request);

        [Delete("projects/{projectUid}/rfis2/{rfiUid}")]
        Task DeleteWorkflowRfi(string projectUid, string rfiUid);

        [Get("/projects/{projectUid}/rfis2_/sync?sync_token={syncToken}")]
        Task<WireWorkflowRfiSyncResponse?> SyncWorkflowRfis(string projectUid, [Name("sync_token")] string? syncToken = null);

        [Get("/projects/{projectUid}/rfis2/settings")]
        Task<WireWorkflowRfiSettings?> GetWorkflowRfiSettings(string projectUid);

        [Put("/projects/{projectUid}/rfis2/settings")]
        Task<WireWorkflowRfiSettings?> SetWorkflowRfiSettings(string projectUid, WireWorkflowRfiSettings request);
        
        [Get("/projects/{projectUid}/entitlements")]
        Task<WireProjectEntitlementList?> GetProjectEntitlements(string projectUid);

        [Post("/projects/{projectUid}/reports")]
        Task<WireReport?> CreateReport(string projectUid, WireReport request);

        [Get("/projects/{projectUid}/reports/{reportUid}")]
        Task<WireReport?> GetReport(string projectUid, string reportUid);

        [Get("/bim-data/v1/locations/{projectUid}/sync?sync_token={syncToken}")] 
        Task<WireBimLocationSyncResponse?> SyncBimLocations(string projectUid, [Name("sync_token")] string? syncToken = null);

        [Get("/bim-data/v1/projects/{projectUid}/models?sync_token={syncToken}")]
        Task<WireBimModelsResponse?> GetBimModels(string projectUid, [Name("sync_token")] string? syncToken = null);
        
        /// <summary>
        /// Here limit comes before skip and neither has a default, so the page after the first 100
        /// is limit 100, skip 100.
        /// </summary>
        [Get("/projects/{projectUid}/restricted_users?limit={limit}&skip={skip}&include_deleted={includeDeleted}")]
        Task<WireRestrictedUserResponse?> GetRestrictedUsers(string projectUid, int limit, int skip, [Name("include_deleted")] bool includeDeleted = false);

        /// <summary>
        /// Returns categories with their root causes, a page at a time; the token of the last page
        /// asks for the next one.
        /// </summary>
        [Get("projects/{projectUid}/root_causes_/sync?sync_token={syncToken}")]
        Task<WireRootCauseResponse?> SyncRootCauses(string projectUid, [Name("sync_token")] string? syncToken = null);
        
        /// <summary>
        /// Unlike user groups, a category is created by POST without a uid in the path; its root
        /// causes are posted under the category's uid.
        /// </summary>
        [Post("projects/{projectUid}/root_causes")]
        Task<WireRootCauseCategory?> CreateRootCauseCategory(string projectUid, WireRootCauseCategory wireCategory);
        
        [Post("projects/{projectUid}/root_causes/{categoryUid}")]
        Task<WireRootCause?> CreateRootCause(string projectUid, string categoryUid, WireRootCause wireRootCause);
        
        /// <summary>
        /// Updates are PUTs addressed by uid, one level deep for a category and two for a root
        /// cause within it.
        /// </summary>
        [Put("projects/{projectUid}/root_causes/{categoryUid}")]
        Task<WireRootCauseCategory?> UpdateRootCauseCategory(string projectUid, string categoryUid, WireRootCauseCategory wireCategory);
        
        [Put("projects/{projectUid}/root_causes/{categoryUid}/{rootCauseUid}")]
        Task<WireRootCause?> UpdateRootCause(string projectUid, string categoryUid, string rootCauseUid, WireRootCause wireRootCause);
        
        [Delete("projects/{projectUid}/root_causes/{categoryUid}")]
        Task DeleteRootCauseCategory(string projectUid, string categoryUid);
        
        [Delete("projects/{projectUid}/root_causes/{categoryUid}/{rootCauseUid}")]
        Task DeleteRootCause(string projectUid, string categoryUid, string rootCauseUid);
    }
}
