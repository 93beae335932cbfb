using System;
using System.Linq;

namespace DordeTor.Utils
{
    public static class Constants
    {
        // Must match DordeTor.Project.DocumentsRoot in app. Any changes must be coordinated with an app/server release
        public const string DocumentsRootGuid = "9942CF08-E2B6-4477-A2D6-204575244FC1";

        // Duplicate of FieldReportFolder.RootGuid in DordeTor.Core.
        // Must match Cpp/Constants.h REPORTS_ROOT_GUID. Any changes must be coordinated with an app/server release
        public const string FieldReportFoldersRootGuid = "e904a96a-0954-40c8-a44a-f8417c4e725e";

        /// <summary>
        /// Reserved value kept out of user input for sample projects.
        /// </summary>
        public const string SampleProjectReservedString = "reserved";

        // Length of a comment in UTF8. Maximum however long a realtime MessageStatus message could be. AspDocumentComment is the longest.
        // The length here is conservatively calculated from the actual project to avoid breaking old clients. Changes should be coordinated with client releases
        public const int CommentMaxUTF8Length = 2000;

        /// <summary>
        /// Debounce windows used with Throttle on user input and saves; longer values mean fewer
        /// saves and server calls but a slower response.
        /// </summary>
        public static readonly TimeSpan TypingDebounce = TimeSpan.FromMilliseconds(300);
        public static readonly TimeSpan LongTypingDebounce = TimeSpan.FromMilliseconds(1500);
        public static readonly TimeSpan SaveWhenIdleTimeout = TimeSpan.FromSeconds(20);
        public static readonly TimeSpan ValidationDebounce = TimeSpan.FromMilliseconds(1000);
        public static readonly TimeSpan AnnotationMoveDebounce = TimeSpan.FromMilliseconds(1000);
        public static readonly TimeSpan AnalyticsTypingDebounce = TimeSpan.FromMilliseconds(1000);
        public static readonly TimeSpan AnalyticsSelectionDebounce = TimeSpan.FromMilliseconds(300);
        public static readonly TimeSpan TaskPropertyChangeDebounce = TimeSpan.FromMilliseconds(750);
        public static readonly TimeSpan MergedObservableDebounce = TimeSpan.FromMilliseconds(100);

        public static readonly TimeSpan AggregateStatusUpdateDebounce = TimeSpan.FromMilliseconds(1000);
        public static readonly TimeSpan SettingsChangeDebounce = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Thumbnail edge length in pixels.
        /// </summary>
        public static readonly int ThumbnailSize = 512;

        public static readonly TimeSpan GalleryOverlayAnimationDuration = TimeSpan.FromMilliseconds(200);

        /// <summary>
        /// Window width below which the navigation panel collapses.
        /// </summary>
        public static readonly double CollapseNavigationPanelWidth = 1000;

        /// <summary>
        /// The next three values are plain doubles with no unit in the type; callers decide how to
        /// read them.
        /// </summary>
        public static readonly double FocusFadeInDuration = 250;

        public static readonly double ToastDelay = 225;

        public static readonly double PreToastDelay = 750;

        /// <summary>
        /// Math.Sqrt(0.5), about 0.7071, computed once; it is also cos and sin of 45 degrees.
        /// </summary>
        public static double SqrtNaughtPointFive { get; } = Math.Sqrt(0.5);

        /// <summary>
        /// Runs in the static initializer: the resource is split on '|' and every character of each
        /// piece becomes a separator, e.g. " |,;" gives ' ', ',' and ';'.
        /// </summary>
        public static char[] LocalizedSearchSeparators =
            Localization.Resources.SearchSeparatorCharacters.Split('|').SelectMany(stringValue => stringValue.ToCharArray()).ToArray();

        // Unique constant Strings for Power Collaborator, Roster and Collaborator roles. Do not adjust these roles from configurator
        public static string PowerCollabLocalizationString = "projects.roles.power_collab";
        public static string AdminLocalizationString = "projects.roles.admin";
        public static string CollabLocalizationString = "projects.roles.collaborator";

        /// <summary>
        /// Forms format version the client is declared to support.
        /// </summary>
        public static readonly Version CurrentlySupportedPgFormsVersion = new Version("7.0");

        /// <summary>
        /// Only lowercase letters match in the local part and domain unless the caller passes
        /// RegexOptions.IgnoreCase.
        /// </summary>
        public static string EmailRegExPattern => "^(?!\\.)(\"([^\"\\r\\\\]|\\\\[\"\\r\\\\])*\"|"
            + "([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\\.)\\.)*)(?<!\\.)@[a-z0-9][\\w\\.-]*[a-z0-9]\\.[a-z][a-z\\.]*[a-z]$";

    }
}
