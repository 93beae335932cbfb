/*
 * Declares the app's stored settings as read-write properties: endpoints, logging and timeouts,
 * sync and poll frequencies, usage counters with survey flags, feature-tip and popup state, export
 * preferences and last-used dialog folders. Save and UserLoggedOut are the only methods.
 */
namespace DordeTor.Library.Properties {

    public interface ISettings {
        int EndPoint { get; set; }
        string CustomEndPoint { get; set; }
        string CustomCapiEndPoint { get; set; }

        int LogVerbosityOverride { get; set; }
        int HttpTimeoutOverride { get; set; }
        /// <summary>
        /// GalbeVanSettings is a mutable Dictionary with a setter, so a caller can change its
        /// entries in place or replace the whole dictionary.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> GalbeVanSettings { get; set; }
        string DeviceId { get; set; }
        bool EnableDiskLog { get; set; }

        int BackgroundSyncFrequency { get; set; }

        int FieldReportPollFrequency { get; set; }

        string UpdateManifestUrl { get; set; }
        bool UpgradeRequired { get; set; }
        int ProjectOpenCount { get; set; }
        string AnalyticsLogFile { get; set; }
        int CrashCount { get; set; }
        
        /// <summary>
        /// The usage counters here are uint, so they cannot go negative; in an unchecked context,
        /// incrementing past uint.MaxValue wraps to 0.
        /// </summary>
        uint SheetCompareAlignmentCount { get; set; }
        uint IssueReportGenerationCount { get; set; }
        bool HasSeenIssueReportSurvey { get; set; }
        
        uint SheetViewSearchCount { get; set; }
        bool HasSeenSheetViewSearchSurvey { get; set; }
        
        uint WatcherModificationCount { get; set; }
        bool HasSeenWatcherSurvey { get; set; }

        bool HasDismissedAssigneesLimitFeatureTip { get; set; }
        
        bool HasDismissedImportTasksFeatureTip { get; set; }

        string DefaultCameraName { get; set; }
        int IntroVideoSplashViewCount { get; set; }
        bool HideIntroVideo { get; set; }

        int DeviceInfoDebounce { get; set; }

        string ApplicationVersion { get; set; }

        bool DefaultToSheetFinderListView { get; set; }
        bool DefaultToUnifiedProjectsTab { get; set; }

        bool ShowConfirmOnWindowClose { get; set; }
        bool ShowConfirmOnApplicationClose { get; set; }

        bool EscapeClosesPage { get; set; }

        /// <summary>
        /// An ImmutableList cannot change in place, so to add a popup you set PopupData to the list
        /// that Add returns, for example PopupData = PopupData.Add(item). PopupDataChanged exposes
        /// these lists as an observable stream.
        /// </summary>
        System.Collections.Immutable.ImmutableList<PopupData> PopupData { get; set; }
        System.IObservable<System.Collections.Immutable.ImmutableList<PopupData>> PopupDataChanged { get; }

        System.Collections.Generic.IReadOnlyDictionary<string, string[]> ProjectFeaturesOverride { get; }

        string CustomExportsSortBy { get; set; }
        int CustomExportsOrder { get; set; }

        string PhotoFileDialogLastDirectory { get; set; }
        string DocumentFileDialogLastDirectory { get; set; }

        System.Collections.Immutable.ImmutableList<Library.Feature.Controls.WorkflowRFIs.CustomRfiExportColumnViewModel>
            CustomExportsColumns { get; set; }

        bool CustomExportsProjectInfo { get; set; }
        bool CustomExportsProjectLogo { get; set; }

        /// <summary>
        /// The same rule as PopupData applies: to enable a flag, assign the set returned by
        /// EnabledFeatureFlags.Add(flag), which is the same set unchanged if the flag is already
        /// present.
        /// </summary>
        System.Collections.Immutable.ImmutableHashSet<FeatureFlag> EnabledFeatureFlags { get; set; }

        void Save();
        void UserLoggedOut();

        int CustomPhotoExportsSortOrder { get; set; }
        int CustomPhotoExportsPhotoPerRow { get; set; }
        int CustomPhotoExportsPageSize { get; set; }
        bool CustomPhotoExportsIncludeTitle { get; set; }
        bool CustomPhotoExportsIncludeAddedOn { get; set; }
        bool CustomPhotoExportsIncludeAddedBy { get; set; }
        bool CustomPhotoExportsIncludeGPS { get; set; }
        string CustomPhotoExportsEmailTo { get; set; }
    }
}
