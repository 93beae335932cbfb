/*
 * Named user-level boolean flags, numbered from 0 in declaration order.
 */
namespace DordeTor.Foundation.Models
{
    public enum DordeTorUserFeatureFlag
    {
        /// <summary>
        /// AuDatacenterEnabled is 0 and so the default, and InAppReview is 29; inserting a member
        /// mid-list renumbers every later one, which matters wherever values are kept as integers.
        /// </summary>
        AuDatacenterEnabled,
        Build3dModelViewer,
        BuildOfflineModels,
        DisableAutomaticSslNetworkRetries,
        DisableFieldReports,
        DisableFieldReportExport,
        DisableFieldReportExportsV2,
        DisableFieldReportFiltering,
        DisableFieldReportQuickCreate,
        DisablePhotoCompression,
        DisableProjectHub,
        EnableNoisy4xx,
        FieldReportGantryUrl,
        ForceRefreshFieldReportTypes,
        GuestLicenseProjectLockoutKillSwitch,
        HideBuildTabText,
        HideSheetListView,
        Insider,
        InsightsProjectHub,
        NewSheetLogTiles,
        PgfDrivesNativePushQueue,
        ProjectHub,
        SheetActivity2ForPg,
        BimModelSyncDebugUi,
        AndroidVulkanAnalytics,
        SyncPlan,
        UserDebugMode,
        SyncDordetorSheetTextFromCapi,
        EnableBuild,
        InAppReview,
    }
}
