/*
 * Whether a field report type permission entry targets a user or a group; User is the default.
 */
namespace DordeTor.Library.Database
{
    public enum FieldReportTypePermissionEntityType
    {
        User,
        Group
    }
}
