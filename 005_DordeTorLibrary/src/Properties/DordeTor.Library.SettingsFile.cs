/*
 * Data contract for the application's settings document. Each public member carries a DataMember
 * name identical to its field name, so a field can be renamed in code and keep its stored key only
 * if the Name string stays unchanged. Most values are nullable so that a missing key can be told
 * apart from a stored default, and window placement uses the nested SettingsFileRect. The class
 * only holds data and has no logic of its own.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using Newtonsoft.Json;

namespace DordeTor.Library.Properties
{
    [DataContract]
    public class SettingsFile
    {
        /// <summary>
        /// A nullable field stays null when its key is absent, which leaves callers free to apply
        /// their own default.
        /// </summary>
        [DataMember(Name = "EndPoint")]
        public int? EndPoint;

        /// <summary>
        /// This free-form string is stored separately from the numeric EndPoint; the two keys are
        /// independent.
        /// </summary>
        [DataMember(Name = "CustomEndPoint")]
        public string CustomEndPoint;

        /// <summary>
        /// Both overrides are nullable ints, so null means no override rather than zero.
        /// </summary>
        [DataMember(Name = "LogVerbosityOverride")]
        public int? LogVerbosityOverride;

        [DataMember(Name = "HttpTimeoutOverride")]
        public int? HttpTimeoutOverride;

        /// <summary>
        /// Plain string; nothing here generates or checks its format.
        /// </summary>
        [DataMember(Name = "DeviceId")]
        public string DeviceId;

        [DataMember(Name = "EnableDiskLog")]
        public bool? EnableDiskLog;

        /// <summary>
        /// Null when no position has been saved; otherwise it holds integer bounds.
        /// </summary>
        [DataMember(Name = "MainWindowPosition")]
        public SettingsFileRect MainWindowPosition;

        [DataMember(Name = "SheetWindowPosition")]
        public SettingsFileRect SheetWindowPosition;

        /// <summary>
        /// Uses the WPF WindowState enum. It is nullable so that an unsaved state can be told apart
        /// from Normal, the enum's default.
        /// </summary>
        [DataMember(Name = "MainWindowState")]
        public WindowState? MainWindowState;

        [DataMember(Name = "SheetWindowState")]
        public WindowState? SheetWindowState;

        [DataMember(Name = "UpgradeRequired")]
        public bool? UpgradeRequired;

        [DataMember(Name = "ProjectOpenCount")]
        public int? ProjectOpenCount;

        [DataMember(Name = "AnalyticsLogFile")]
        public string AnalyticsLogFile;

        [DataMember(Name = "CrashCount")]
        public int? CrashCount;

        [DataMember(Name = "ApplicationVersion")]
        public string ApplicationVersion;

        [DataMember(Name = "HideIntroVideo")]
        public bool? HideIntroVideo;

        [DataMember(Name = "IntroVideoSplashViewCount")]
        public int? IntroVideoSplashViewCount;

        /// <summary>
        /// Unsigned counters cannot go negative, but a uint that exceeds its maximum wraps to zero
        /// in unchecked code.
        /// </summary>
        [DataMember(Name = "SheetCompareAlignmentCount")]
        public uint? SheetCompareAlignmentCount;

        [DataMember(Name = "MaxDownloadCount")]
        public int? MaxDownloadCount;

        [DataMember(Name = "TabMenuExpanded")]
        public bool? TabMenuExpanded;

        /// <summary>
        /// Arrays are null until set, which is a distinct value from an empty array.
        /// </summary>
        [DataMember(Name = "ProjectFeaturesOverride")]
        public string[] ProjectFeaturesOverride;

        [DataMember(Name = "EnabledFeatureFlags")]
        public string[] EnabledFeatureFlags;

        [DataMember(Name = "IssueReportGenerationCount")]
        public uint? IssueReportGenerationCount;

        [DataMember(Name = "HasSeenIssueReportSurvey")]
        public bool? HasSeenIssueReportSurvey;

        [DataMember(Name = "UpdateManifestUrl")]
        public string UpdateManifestUrl;

        [DataMember(Name = "MinimumVersion")]
        public string MinimumVersion;

        [DataMember(Name = "MinimumApiVersion")]
        public int? MinimumApiVersion;

        [DataMember(Name = "StampTypeFilterExpanded")]
        public bool? StampTypeFilterExpanded;

        [DataMember(Name = "HasSeenSheetViewSearchSurvey")]
        public bool? HasSeenSheetViewSearchSurvey;

        [DataMember(Name = "SheetViewSearchCount")]
        public uint? SheetViewSearchCount;

        [DataMember(Name = "WereTwoCyclesOnSnapInfoShown")]
        public bool? WereTwoCyclesOnSnapInfoShown;

        [DataMember(Name = "HasSeenWatcherSurvey")]
        public bool? HasSeenWatcherSurvey;

        [DataMember(Name = "WatcherModificationCount")]
        public uint? WatcherModificationCount;

        /// <summary>
        /// The Name string is written without a space, but it is the same value as the field name.
        /// </summary>
        [DataMember(Name ="DeviceInfoDebounce")]
        public int? DeviceInfoDebounce;

        [DataMember(Name = "HasDismissedAssigneesLimitFeatureTip")]
        public bool? HasDismissedAssigneesLimitFeatureTip;

        [DataMember(Name = "IsHardwareRenderingDisabled")]
        public bool? IsHardwareRenderingDisabled;

        [DataMember(Name = "DefaultCameraName")]
        public string DefaultCameraName;

        [DataMember(Name = "ShowConfirmOnWindowClose")]
        public bool? ShowConfirmOnWindowClose;

        [DataMember(Name = "ShowConfirmOnAppClose")]
        public bool? ShowConfirmOnAppClose;

        [DataMember(Name = "EscapeClosesPage")]
        public bool? EscapeClosesPage;

        [DataMember(Name = "DefaultToSheetFinderListView")]
        public bool? DefaultToSheetFinderListView;

        /// <summary>
        /// The field has the same name as its element type; in this declaration PopupData still
        /// resolves as the type.
        /// </summary>
        [DataMember(Name = "PopupData")]
        public PopupData[] PopupData;

        [DataMember(Name = "HasDismissedImportTasksFeatureTip")]
        public bool? HasDismissedImportTasksFeatureTip;

        [DataMember(Name = "CustomExportsSortBy")]
        public string CustomExportsSortBy;

        [DataMember(Name = "CustomExportsOrder")]
        public int? CustomExportsOrder;

        [DataMember(Name = "CustomExportsProjectInfo")]
        public bool? CustomExportsProjectInfo;

        [DataMember(Name = "CustomExportsProjectLogo")]
        public bool? CustomExportsProjectLogo;

        [DataMember(Name = "CustomExportsColumns")]
        public string CustomExportsColumns;

        [DataMember(Name = "BackgroundSyncFrequency")]
        public int? BackgroundSyncFrequency;

        [DataMember(Name = "FieldReportPollFrequency")]
        public int? FieldReportPollFrequency;

        [DataMember(Name = "CustomCapiEndPoint")]
        public string CustomCapiEndPoint;

        [DataMember(Name = "PhotoFileDialogLastDirectory")]
        public string PhotoFileDialogLastDirectory;

        [DataMember(Name = "DocumentFileDialogLastDirectory")]
        public string DocumentFileDialogLastDirectory;

        /// <summary>
        /// Unlike its neighbours this bool is not nullable, so an absent key leaves it false.
        /// </summary>
        [DataMember(Name = "DefaultToUnifiedProjectsTab")]
        public bool DefaultToUnifiedProjectsTab;

        [DataMember(Name = "CustomPhotoExportsSortOrder")]
        public int? CustomPhotoExportsSortOrder;

        [DataMember(Name = "CustomPhotoExportsPhotoPerRow")]
        public int? CustomPhotoExportsPhotoPerRow;

        [DataMember(Name = "CustomPhotoExportsPageSize")]
        public int? CustomPhotoExportsPageSize;

        [DataMember(Name = "CustomPhotoExportsIncludeTitle")]
        public bool? CustomPhotoExportsIncludeTitle;

        [DataMember(Name = "CustomPhotoExportsIncludeAddedOn")]
        public bool? CustomPhotoExportsIncludeAddedOn;

        [DataMember(Name = "CustomPhotoExportsIncludeAddedBy")]
        public bool? CustomPhotoExportsIncludeAddedBy;

        [DataMember(Name = "CustomPhotoExportsIncludeGPS")]
        public bool? CustomPhotoExportsIncludeGPS;

        [DataMember(Name = "CustomPhotoExportsEmailTo")]
        public string CustomPhotoExportsEmailTo;

        [DataMember(Name = "HideRFIAndFieldReportPhotosInPhotoGallery")]
        public bool? HideRFIAndFieldReportPhotosInPhotoGallery;

        /// <summary>
        /// The field initializer gives a non-null empty dictionary whenever the object is built by
        /// its constructor; keys and values are both strings.
        /// </summary>
        [DataMember(Name = "GalbeVanSettings")]
        public Dictionary<string, string> GalbeVanSettings = new Dictionary<string, string>();
    }

    /// <summary>
    /// Window bounds as integers. Unlike SettingsFile, these are properties rather than fields, and
    /// each is serialized under its own name.
    /// </summary>
    [DataContract]
    public class SettingsFileRect
    {
        [DataMember(Name="Top")]
        public int Top { get; set; }

        [DataMember(Name="Left")]
        public int Left { get; set; }

        [DataMember(Name="Width")]
        public int Width { get; set; }

        [DataMember(Name="Height")]
        public int Height { get; set; }
    }
}
