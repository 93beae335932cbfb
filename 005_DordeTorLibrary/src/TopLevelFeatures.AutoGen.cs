/*
 * Top-level feature identifiers with no EnumMember strings and no explicit values, numbered in
 * order from PgFieldReports at 0 to RalnonoModels at 17.
 */
namespace DordeTor.Library
{
    public enum TopLevelFeatures
    {
        PgFieldReports,
        PgTasks,
        PgAnnotations,
        PgSheets,
        PgBim,
        PgSnapshots,
        PgComments,
        PgUserRolesAndPermissions,
        PgUserManagement,
        PgProjectHistory,
        PgRFIs,
        PgDocuments,
        PgPhotos,
        PgProjectHub,
        PgWhatsNew,
        PgActionCenter,
        RalnonoSubmittals,
        RalnonoModels
    }
}
