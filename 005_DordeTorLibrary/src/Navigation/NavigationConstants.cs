/*
 * Holds the string constants used to build and read app navigation URLs: a custom URL scheme, path
 * segments for each record kind, query parameter names and the values the action parameter can
 * take. Because they are const, their values are copied into every referencing assembly when it is
 * compiled.
 */
namespace DordeTor.Library.Navigation
{
    public static class NavigationConstants
    {
        public const string DordeTorWindowsUrl = "https://www.app.example/windows/";
        public const string DordetorUrlScheme = "dordetor";

        public const string ProjectUrlSegment = "projects";
        public const string SnapshotUrlSegment = "snapshots";
        public const string DocumentUrlSegment = "documents";
        public const string UsersUrlSegment = "users";
        public const string HistorySetsUrlSegment = "history_sets";
        public const string SheetsUrlSegment = "sheets";
        /// <summary>
        /// Task links use the path segment "issues", not "tasks", so match incoming paths on this
        /// value rather than on the constant's name.
        /// </summary>
        public const string TasksUrlSegment = "issues";
        public const string CommentsUrlSegment = "comments";
        public const string SettingsUrlSegment = "settings";
        
        //workflow
        public const string RfisUrlSegment = "rfis";

        
        //field reports 
        public const string GroupsUrlSegment = "groups";
        public const string PhotosUrlSegment = "photos";
        public const string FieldReportsUrlSegment = "field_reports";
        
        
        public const string VersionSetQueryName = "version_set";
        public const string SearchQueryName = "search";
        public const string ActionQueryName = "action";
        public const string NavigationActionOpen = "open";
        public const string NavigationActionUpload = "upload";
        public const string NavigationSkipUpdateQuery = "skipUpdate";
        
    }
}
