/*
 * Keeps the application's settings in one process-wide object that mirrors a JSON file named
 * config.json under the configured root data directory. The private constructor loads that file
 * through Reload into a SettingsFile held in store. Each property reads a store field and
 * substitutes its own fallback when the field is null, and writes back through
 * SynchronizedRaiseAndSetIfChanged, which raises ReactiveUI change notifications. Setters only
 * change memory; nothing reaches disk until Save serializes the whole store. A single-count
 * semaphore serializes Save, Reload and setters, while feature flags and popup data are also
 * cached in fields built lazily from store.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Windows;
using Newtonsoft.Json;
using DordeTor.Localization;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using Configuration = DordeTor.Library.Configuration;

namespace DordeTor.Library.Properties
{
    using Resources = DordeTor.Localization.Resources;
    using WindowState = System.Windows.WindowState;
    public class DordeTorSettings : ReactiveObject, ISettings
    {
        /// <summary>
        /// Deserialized contents of config.json, replaced as a whole by Reload and written as a
        /// whole by Save. Setters pass its fields by ref, so the stored value and the notification
        /// change together.
        /// </summary>
        private SettingsFile store;
        /// <summary>
        /// Pushed to from the PopupData setter on every assignment, including one equal to the
        /// current list, with the newly assigned list.
        /// </summary>
        private readonly Subject<ImmutableList<PopupData>> popupDataChanged = new Subject<ImmutableList<PopupData>>();
        /// <summary>
        /// A count-of-one semaphore, not a lock, so it is not tied to a thread and does not allow
        /// reentry: code holding it must not call another member here that also waits on it.
        /// Getters read store without taking it.
        /// </summary>
        private readonly Semaphore sync = new Semaphore(1, 1);
        /// <summary>
        /// Cached popup list; null means it has not been built from store yet, or the last build
        /// threw. Reload does not clear it.
        /// </summary>
        private ImmutableList<PopupData> data;
        /// <summary>
        /// Cached parsed feature flags; null forces a rebuild on the next read. Reload clears it
        /// and the EnabledFeatureFlags setter rebuilds it.
        /// </summary>
        private ImmutableHashSet<FeatureFlag> enabledFeatureFlags;

        /// <summary>
        /// Built once in the constructor from the raw override strings; a later Reload does not
        /// refresh it.
        /// </summary>
        public IReadOnlyDictionary<string, string[]> ProjectFeaturesOverride { get; }

        /// <summary>
        /// Exposes the subject only as an observable, so callers can subscribe but cannot push
        /// values.
        /// </summary>
        public IObservable<ImmutableList<PopupData>> PopupDataChanged => popupDataChanged;

        public string FilePath { get; }

        private DordeTorSettings()
        {
            // The file location is fixed for the lifetime of the object; Save and Reload both use
            // it.
            FilePath = Path.Combine(Configuration.RootDataDirectory, "config.json");
            // Reload has to run first because the override parsing below reads store.
            Reload();

            // Each entry has the form target=features with the features comma separated, so
            // "Alpha=X,Y" becomes key "Alpha" mapped to ["X","Y"]. A null list yields an empty
            // dictionary. A target listed twice makes ToDictionary throw, which fails
            // construction.
            ProjectFeaturesOverride = store.ProjectFeaturesOverride.EmptyIfNull()
                .Select(x => x.Split('=').Collapse(parts => (ProjectTarget: parts[0], Features: parts[1])))
                .Select(x => (x.ProjectTarget, x.Features.Split(',')))
                .ToDictionary(x => x.Item1, x => x.Item2);
        }

        /// <summary>
        /// Created by the static initializer, so the file is read the first time the type is used;
        /// an exception from Reload surfaces there wrapped in a TypeInitializationException.
        /// </summary>
        public static DordeTorSettings Default { get; } = new DordeTorSettings();

        /// <summary>
        /// Persists the in-memory store to FilePath under the semaphore, so a concurrent Reload or
        /// setter cannot swap or change store mid-write.
        /// </summary>
        public void Save()
        {
            sync.WaitOne();
            try
            {
                var file = new FileInfo(FilePath);
                // Creates the folder on the first save, for example when Reload fell back to empty
                // settings because no file existed yet.
                if (!file.Directory.Exists)
                {
                    file.Directory.Create();
                }

                // Overwrites the whole file with indented JSON of store. Getter fallbacks are
                // never assigned to store, so a value that was never set is not written as its
                // fallback.
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(store, Formatting.Indented));
            }
            finally
            {
                sync.Release();
            }
        }

        /// <summary>
        /// Replaces store with the file's contents, retrying failed reads, and asks the user what
        /// to do when nothing can be loaded. It holds the semaphore throughout, so it waits for any
        /// Save or setter in progress.
        /// </summary>
        public void Reload()
        {
            sync.WaitOne();

            // reset the cached flags
            enabledFeatureFlags = null;

            try
            {
                Exception lastError = null;
                // Up to three attempts with no delay between them; only an exception causes
                // another attempt, and the first attempt that does not throw ends the loop.
                for (var i = 0; i < 3; i++)
                {
                    try
                    {
                        if (File.Exists(FilePath))
                        {
                            Logger.LogInfo($"{FilePath} exists, trying to read settings.");
                            var text = File.ReadAllText(FilePath);
                            // If deserialization yields null, the loop still ends here and the
                            // null check below handles it as a failed load.
                            store = JsonConvert.DeserializeObject<SettingsFile>(text);
                        }
                        else
                        {
                            Logger.LogInfo($"{FilePath} does not exist, using empty settings.");
                            // A missing file is not an error: every property then reports its
                            // getter fallback.
                            store = new SettingsFile();
                        }
                        break;
                    }
                    catch (Exception e)
                    {
                        lastError = e;
                        Logger.LogError("Unable to read config.json", e);
                    }
                }
                // store is not cleared before the loop, so on a later Reload where every attempt
                // throws, the earlier settings stay in place and no dialog appears. This branch
                // runs only when no usable settings are held.
                if (store == null)
                {
                    Logger.LogError("Failed to load config.json, defaulting to empty settings.");
                    // Shows a modal dialog on the calling thread. Yes swaps in empty settings in
                    // memory only, without saving; No throws.
                    var resetSettings = System.Windows.MessageBox.Show(
                        Resources.DialogCorruptSettings,
                        Resources.DialogCorruptSettingsTitle,
                        MessageBoxButton.YesNo, MessageBoxImage.Error) == MessageBoxResult.Yes;
                    // lastError stays null when the failure was a null deserialization result
                    // rather than an exception.
                    var error = new InvalidDataException("Unable to load config.json", lastError);
                    if (resetSettings)
                    {
                        store = new SettingsFile();
                    }
                    else
                    {
                        // Thrown while the semaphore is held; the finally block below still
                        // releases it.
                        throw error;
                    }
                }
            }
            finally
            {
                sync.Release();
            }
        }

        /// <summary>
        /// Resets usage counters, survey and feature-tip flags and some view preferences, then
        /// saves. Endpoints, DeviceId, window layout and export options are left as they are.
        /// </summary>
        public void UserLoggedOut()
        {
            ProjectOpenCount = 0;
            CrashCount = 0;
            SheetCompareAlignmentCount = 0;
            IssueReportGenerationCount = 0;
            HasSeenIssueReportSurvey = false;
            SheetViewSearchCount = 0;
            HasSeenSheetViewSearchSurvey = false;
            WatcherModificationCount = 0;
            HasSeenWatcherSurvey = false;
            HasDismissedAssigneesLimitFeatureTip = false;
            HasDismissedImportTasksFeatureTip = false;
            IntroVideoSplashViewCount = 0;
            HideIntroVideo = false;
            DefaultToSheetFinderListView = false;
            ShowConfirmOnWindowClose = false;
            // These two are set to true, matching their getters' fallbacks, while the other flags
            // above are set to false.
            ShowConfirmOnApplicationClose = true;
            EscapeClosesPage = true;
            // Goes through the PopupData setter, so subscribers of PopupDataChanged receive the
            // empty list.
            PopupData = ImmutableList<PopupData>.Empty;
            // Each assignment above took and released the semaphore separately; Save then persists
            // all of them in a single write.
            Save();
        }

        /// <summary>
        /// Shared by every setter: it locks, assigns the store field passed by ref, and notifies.
        /// CallerMemberName supplies the calling property's name as the notification name.
        /// </summary>
        private void SynchronizedRaiseAndSetIfChanged<TRet>(ref TRet backing, TRet newValue,
            [CallerMemberName] string propertyName = null)
        {
            sync.WaitOne();
            try
            {
                // ReactiveUI compares old and new values with the default equality comparer and
                // only assigns and raises notifications when they differ. The notification is
                // raised while the semaphore is still held.
                this.RaiseAndSetIfChanged(ref backing, newValue, propertyName);
            }
            finally
            {
                sync.Release();
            }
        }

        public int EndPoint
        {
            // Store fields are nullable to tell whether a value is absent from the file.
            // GetValueOrDefault turns a missing value into 0 here, and setting writes an explicit
            // value that Save then persists.
            get => store.EndPoint.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.EndPoint, value);
        }

        public string CustomEndPoint
        {
            get => store.CustomEndPoint ?? "";
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomEndPoint, value);
        }

        public string CustomCapiEndPoint
        {
            get => store.CustomCapiEndPoint ?? "";
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomCapiEndPoint, value);
        }

        public int LogVerbosityOverride
        {
            get => store.LogVerbosityOverride.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.LogVerbosityOverride, value);
        }

        public int HttpTimeoutOverride
        {
            get => store.HttpTimeoutOverride.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.HttpTimeoutOverride, value);
        }

        public string DeviceId
        {
            get => store.DeviceId ?? "";
            set => SynchronizedRaiseAndSetIfChanged(ref store.DeviceId, value);
        }

        public bool EnableDiskLog
        {
            // A value absent from the file counts as enabled.
            get => store.EnableDiskLog ?? true;
            set => SynchronizedRaiseAndSetIfChanged(ref store.EnableDiskLog, value);
        }

        public int BackgroundSyncFrequency
        {
            // The fallback is ten minutes expressed in seconds: 10 × 60 = 600.
            get => store.BackgroundSyncFrequency ?? (int)TimeSpan.FromMinutes(10).TotalSeconds;
            set => SynchronizedRaiseAndSetIfChanged(ref store.BackgroundSyncFrequency, value);
        }

        public int FieldReportPollFrequency
        {
            // Fallback used when the file has no value; setting the property replaces it with an
            // explicit stored value.
            get => store.FieldReportPollFrequency ?? 30;
            set => SynchronizedRaiseAndSetIfChanged(ref store.FieldReportPollFrequency, value);
        }

        public string UpdateManifestUrl
        {
            get => store.UpdateManifestUrl ?? "";
            set => SynchronizedRaiseAndSetIfChanged(ref store.UpdateManifestUrl, value);
        }

        public bool UpgradeRequired
        {
            // Absent from the file counts as true, like EnableDiskLog.
            get => store.UpgradeRequired ?? true;
            set => SynchronizedRaiseAndSetIfChanged(ref store.UpgradeRequired, value);
        }

        public int ProjectOpenCount
        {
            get => store.ProjectOpenCount.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.ProjectOpenCount, value);
        }

        public string AnalyticsLogFile
        {
            get => store.AnalyticsLogFile ?? "";
            set => SynchronizedRaiseAndSetIfChanged(ref store.AnalyticsLogFile, value);
        }

        public int CrashCount
        {
            get => store.CrashCount.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.CrashCount, value);
        }

        public uint SheetCompareAlignmentCount
        {
            get => store.SheetCompareAlignmentCount.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.SheetCompareAlignmentCount, value);
        }

        public uint IssueReportGenerationCount
        {
            get => store.IssueReportGenerationCount.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.IssueReportGenerationCount, value);
        }

        public bool HasSeenIssueReportSurvey
        {
            get => store.HasSeenIssueReportSurvey.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.HasSeenIssueReportSurvey, value);
        }

        public uint SheetViewSearchCount
        {
            get => store.SheetViewSearchCount.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.SheetViewSearchCount, value);
        }

        public bool HasSeenSheetViewSearchSurvey
        {
            get => store.HasSeenSheetViewSearchSurvey.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.HasSeenSheetViewSearchSurvey, value);
        }

        public bool WereTwoCyclesOnSnapInfoShown
        {
            get => store.WereTwoCyclesOnSnapInfoShown.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.WereTwoCyclesOnSnapInfoShown, value);
        }

        public uint WatcherModificationCount
        {
            get => store.WatcherModificationCount.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.WatcherModificationCount, value);
        }

        public bool HasSeenWatcherSurvey
        {
            get => store.HasSeenWatcherSurvey.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.HasSeenWatcherSurvey, value);
        }

        public bool HasDismissedAssigneesLimitFeatureTip
        {
            get => store.HasDismissedAssigneesLimitFeatureTip.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.HasDismissedAssigneesLimitFeatureTip, value);
        }

        public bool HasDismissedImportTasksFeatureTip
        {
            get => store.HasDismissedImportTasksFeatureTip.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.HasDismissedImportTasksFeatureTip, value);
        }

        public string DefaultCameraName
        {
            get => store.DefaultCameraName ?? "";
            set => SynchronizedRaiseAndSetIfChanged(ref store.DefaultCameraName, value);
        }

        public int IntroVideoSplashViewCount
        {
            get => store.IntroVideoSplashViewCount.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.IntroVideoSplashViewCount, value);
        }

        public bool HideIntroVideo
        {
            get => store.HideIntroVideo.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.HideIntroVideo, value);
        }

        public int DeviceInfoDebounce
        {
            get => store.DeviceInfoDebounce ?? 600;
            set => SynchronizedRaiseAndSetIfChanged(ref store.DeviceInfoDebounce, value);
        }

        public string ApplicationVersion
        {
            get => store.ApplicationVersion ?? "";
            set => SynchronizedRaiseAndSetIfChanged(ref store.ApplicationVersion, value);
        }

        public bool DefaultToSheetFinderListView
        {
            get => store.DefaultToSheetFinderListView.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.DefaultToSheetFinderListView, value);
        }

        /// <summary>
        /// Indicates whether hardware rendering is disabled.
        /// </summary>
        public bool IsHardwareRenderingDisabled
        {
            get => store.IsHardwareRenderingDisabled.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.IsHardwareRenderingDisabled, value);
        }

        public System.Drawing.Rectangle? MainWindowPosition
        {
            // A stored rectangle is copied field by field into a new System.Drawing.Rectangle; a
            // null field means no position has been saved.
            get =>
                store.MainWindowPosition != null
                    ? new System.Drawing.Rectangle(store.MainWindowPosition.Left, store.MainWindowPosition.Top, store.MainWindowPosition.Width, store.MainWindowPosition.Height)
                    : (System.Drawing.Rectangle?)null;
            // Assigning null clears the stored position. Otherwise a new SettingsFileRect is built
            // on each set, so whether an identical rectangle raises a notification depends on how
            // SettingsFileRect compares for equality.
            set => SynchronizedRaiseAndSetIfChanged(ref store.MainWindowPosition, value is System.Drawing.Rectangle v
                ? new SettingsFileRect
                {
                    Left = v.Left,
                    Top = v.Top,
                    Width = v.Width,
                    Height = v.Height,
                }
                : null);
        }

        public WindowState MainWindowState
        {
            // The main window falls back to Maximized, while the sheet window below falls back to
            // Normal.
            get => store.MainWindowState ?? WindowState.Maximized;
            set => SynchronizedRaiseAndSetIfChanged(ref store.MainWindowState, value);
        }

        public WindowState SheetWindowState
        {
            get => store.SheetWindowState ?? WindowState.Normal;
            set => SynchronizedRaiseAndSetIfChanged(ref store.SheetWindowState, value);
        }

        /// <summary>
        /// Maps each stored name, trimmed, to its FeatureFlag member, and any name it does not
        /// recognize becomes FeatureFlag.None. Names that differ only in surrounding spaces
        /// collapse into one set entry.
        /// </summary>
        private ImmutableHashSet<FeatureFlag> GetFeatureFlagsFromStore()
        {
            return store.EnabledFeatureFlags.EmptyIfNull()
                .Select(x => EnumMemberCache.GetEnumMemberByNameOrDefault(x.Trim(), FeatureFlag.None))
                .ToImmutableHashSet();
        }

        /// <summary>
        /// Specifies a set of enabled feature flags. It returns a cached version
        /// unless it has been updated.
        /// </summary>
        public ImmutableHashSet<FeatureFlag> EnabledFeatureFlags
        {
            get
            {
                // Built lazily on the first read after construction, Reload or set, without taking
                // the semaphore.
                if (enabledFeatureFlags == null)
                {
                    enabledFeatureFlags = GetFeatureFlagsFromStore();
                }
                return enabledFeatureFlags;
            }
            set
            {
                // Flags are stored as their enum member names so that the JSON file holds readable
                // strings.
                SynchronizedRaiseAndSetIfChanged(ref store.EnabledFeatureFlags,
                    value.Select(x => EnumMemberCache.GetEnumMemberName(x))
                        .ToArray());
                // Rebuilt from the stored names rather than copied from value, so the cache
                // matches what Save writes and what Reload would read back.
                enabledFeatureFlags = GetFeatureFlagsFromStore();
            }
        }

        /// <summary>
        /// The first time this is accessed, it will populate the list of popup data from the config file.
        /// If this value is manually set, it will be stored and put into the file.
        /// </summary>
        public ImmutableList<PopupData> PopupData
        {
            get
            {
                // Built on the first read; an exception leaves data null, so this read returns
                // null and the next read tries again.
                if (data == null)
                {
                    try
                    {
                        // A missing array in the file becomes an empty list, not null.
                        data = (store.PopupData ?? Array.Empty<PopupData>()).ToImmutableList();
                    }
                    catch (Exception e)
                    {
                        Logger.LogWarning($"Unable to deserialize popup data {e}");
                    }
                }
                return data;
            }
            set
            {
                // The cache is updated first, then the store array, then subscribers are notified.
                // The notification is sent even when the store comparison finds no change.
                data = value;
                SynchronizedRaiseAndSetIfChanged(ref store.PopupData, data.ToArray());
                popupDataChanged.OnNext(data);
            }
        }

        public string MinimumVersion
        {
            // Fallbacks used when the file has no value; assigning either property stores an
            // explicit value.
            get => store.MinimumVersion ?? "1.80";
            set => SynchronizedRaiseAndSetIfChanged(ref store.MinimumVersion, value);
        }

        public int MinimumApiVersion
        {
            get => store.MinimumApiVersion ?? 2;
            set => SynchronizedRaiseAndSetIfChanged(ref store.MinimumApiVersion, value);
        }

        public bool TabMenuExpanded
        {
            get => store.TabMenuExpanded ?? true;
            set => SynchronizedRaiseAndSetIfChanged(ref store.TabMenuExpanded, value);
        }

        public int MaxDownloadCount
        {
            get => store.MaxDownloadCount ?? 4;
            set => SynchronizedRaiseAndSetIfChanged(ref store.MaxDownloadCount, value);
        }

        /// <summary>
        /// Indicates whether the StampType filter is expanded.
        /// </summary>
        public bool StampTypeFilterExpanded
        {
            get => store.StampTypeFilterExpanded.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.StampTypeFilterExpanded, value);
        }

        /// <summary>
        /// Indicates whether a confirmation is shown when closing a window
        /// </summary>
        public bool ShowConfirmOnWindowClose
        {
            get => store.ShowConfirmOnWindowClose.GetValueOrDefault();
            set =>
                SynchronizedRaiseAndSetIfChanged(ref store.ShowConfirmOnWindowClose, value);
        }

        /// <summary>
        /// Indicates whether a confirmation is shown when closing the application
        /// </summary>
        public bool ShowConfirmOnApplicationClose
        {
            get => store.ShowConfirmOnAppClose ?? true;
            set =>
                SynchronizedRaiseAndSetIfChanged(ref store.ShowConfirmOnAppClose, value);
        }

        /// <summary>
        /// Indicates whether pressing 'Escape' closes the page
        /// </summary>
        public bool EscapeClosesPage
        {
            get => store.EscapeClosesPage ?? true;
            set =>
                SynchronizedRaiseAndSetIfChanged(ref store.EscapeClosesPage, value);
        }

        public string CustomExportsSortBy
        {
            get => store.CustomExportsSortBy ?? "";
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomExportsSortBy, value);
        }

        public int CustomExportsOrder
        {
            get => store.CustomExportsOrder.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomExportsOrder, value);
        }

        public bool CustomExportsProjectInfo
        {
            get => store.CustomExportsProjectInfo.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomExportsProjectInfo, value);
        }

        public bool CustomExportsProjectLogo
        {
            get => store.CustomExportsProjectLogo.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomExportsProjectLogo, value);
        }

        public ImmutableList<CustomRfiExportColumnViewModel> CustomExportsColumns
        {
            get
            {
                ImmutableList<CustomRfiExportColumnViewModel> columns = null;
                // Columns are stored as JSON text and deserialized on every read without caching,
                // so each read returns new instances. Parsing is attempted only when AnyAndNotNull
                // accepts the stored string; otherwise the result is null.
                if (store.CustomExportsColumns.AnyAndNotNull())
                {
                    try
                    {
                        columns = JsonConvert.DeserializeObject<ImmutableList<CustomRfiExportColumnViewModel>>(store.CustomExportsColumns);
                    }
                    catch (Exception e)
                    {
                        // A parse failure is logged together with the stored text, and the getter
                        // returns null.
                        Logger.LogWarning(
                            $"Error deserializing RFI custom export columns.\nStored string is {store.CustomExportsColumns}\nException is {e}");
                    }
                }
                return columns;
            }
            // Only Column, Position and IsSelected are written, through an anonymous type, so no
            // other property of the view model is persisted. Null is stored as an empty string.
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomExportsColumns,
                value is null
                    ? ""
                    : JsonConvert.SerializeObject(value.Select(x => new { x.Column, x.Position, x.IsSelected })));
        }

        /// <summary>
        /// The most recent directory that was used to open a photo file dialog
        /// </summary>
        public string PhotoFileDialogLastDirectory
        {
            // Returned as stored, with no fallback, so it is null until a directory has been
            // saved.
            get => store.PhotoFileDialogLastDirectory;
            set => SynchronizedRaiseAndSetIfChanged(ref store.PhotoFileDialogLastDirectory, value);
        }

        /// <summary>
        /// The most recent directory that was used to open a document file dialog
        /// </summary>
        public string DocumentFileDialogLastDirectory
        {
            get => store.DocumentFileDialogLastDirectory;
            set => SynchronizedRaiseAndSetIfChanged(ref store.DocumentFileDialogLastDirectory, value);
        }

        /// <summary>
        /// True if the DordeTor desktop app defaults to unified projects tab 
        /// </summary>
        public bool DefaultToUnifiedProjectsTab
        {
            // Returned as stored with no fallback substituted, unlike most boolean settings here.
            get => store.DefaultToUnifiedProjectsTab;
            set => SynchronizedRaiseAndSetIfChanged(ref store.DefaultToUnifiedProjectsTab, value);
        }

        public int CustomPhotoExportsSortOrder
        {
            get => store.CustomPhotoExportsSortOrder.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomPhotoExportsSortOrder, value);
        }

        public int CustomPhotoExportsPhotoPerRow
        {
            get => store.CustomPhotoExportsPhotoPerRow ?? 2;
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomPhotoExportsPhotoPerRow, value);
        }

        public int CustomPhotoExportsPageSize
        {
            get => store.CustomPhotoExportsPageSize ?? 1;
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomPhotoExportsPageSize, value);
        }

        public bool CustomPhotoExportsIncludeTitle
        {
            // Absent from the file counts as true, so titles are included by default.
            get => store.CustomPhotoExportsIncludeTitle.GetValueOrDefault(true);
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomPhotoExportsIncludeTitle, value);
        }

        public bool CustomPhotoExportsIncludeAddedOn
        {
            get => store.CustomPhotoExportsIncludeAddedOn.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomPhotoExportsIncludeAddedOn, value);
        }

        public bool CustomPhotoExportsIncludeAddedBy
        {
            get => store.CustomPhotoExportsIncludeAddedBy.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomPhotoExportsIncludeAddedBy, value);
        }

        public bool CustomPhotoExportsIncludeGPS
        {
            get => store.CustomPhotoExportsIncludeGPS.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomPhotoExportsIncludeGPS, value);
        }

        public string CustomPhotoExportsEmailTo
        {
            get => store.CustomPhotoExportsEmailTo ?? "";
            set => SynchronizedRaiseAndSetIfChanged(ref store.CustomPhotoExportsEmailTo, value);
        }

        public Dictionary<string, string> GalbeVanSettings
        {
            // Returns the stored dictionary itself, which may be null. Changing its entries alters
            // store without a notification, and Save still writes those changes.
            get => store.GalbeVanSettings;
            set => SynchronizedRaiseAndSetIfChanged(ref store.GalbeVanSettings, value);
        }

        public bool HideRFIAndFieldReportPhotosInPhotoGallery
        {
            // Absent from the file counts as false, so these photos are shown in the gallery by
            // default.
            get => store.HideRFIAndFieldReportPhotosInPhotoGallery.GetValueOrDefault();
            set => SynchronizedRaiseAndSetIfChanged(ref store.HideRFIAndFieldReportPhotosInPhotoGallery, value);
        }
    }
}
