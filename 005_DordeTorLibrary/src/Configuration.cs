/*
 * Holds the desktop client's static settings. It fixes a local data root under %LOCALAPPDATA%,
 * derives the database, log, temp and per-project file paths from it, and builds web URLs from the
 * shared API environment. The static constructor assigns RootDataDirectory first, and that
 * property's setter derives RootProjectDataDirectory and the NTFS flag, so the project path
 * helpers depend on it. Most per-item helpers place files in subfolders named by the first one or
 * two characters of the item id. Many build on one another, as GetSheetPdfPath builds on
 * GetSheetPath. File names are sanitised, and attachment paths are capped at 259 characters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using BinaryResourceDownloaderCompanion = DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd.BinaryResourceDownloader.BinaryResourceDownloaderCompanion;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library
{
    public static class Configuration
    {
        /// <summary>
        /// TemplateDbFilename appends the sanitised app version to this prefix, so the template
        /// database name changes with the app version.
        /// </summary>
        public static string TemplateDbFilePrefix = "template_";

        public const string JpgExtension = ".jpg";
        public const string PngExtension = ".png";
        public const string ThumbnailExtension = "_t.png";
        public const string PugFileExtension = ".pug";
        public const string PhotoExtension = ".photo";
        public const string Mp4Extension = ".mp4";

        /// <summary>
        /// The static constructor sets this equal to RootDataDirectory, but it is a separate
        /// settable value, so a later change to RootDataDirectory does not move the database files.
        /// </summary>
        public static string DbFilesFolder { get; set; }

        /// <summary>
        /// Computed once at type load: each RequiredFeature value converted to its enum-member
        /// string.
        /// </summary>
        public static readonly IReadOnlyList<string> SupportedFeatures = EnumMemberCache.GetEnumValues(typeof(DataModels.RequiredFeature))
            .Select(enumValue => EnumMemberCache.ToEnumMemberString((DataModels.RequiredFeature) enumValue))
            .ToArray();

        public static string AppId => "autodesk.dordetor";
        /// <summary>
        /// Recomputed on every read, so these follow any later change to DbFilesFolder.
        /// </summary>
        public static string RootDbFile => Path.Combine(DbFilesFolder, "global.db");
        public static string AnalyticsDbFile => Path.Combine(DbFilesFolder, "analytics.db");

        private const string invalidFileNameCharReplacement = "_";

        /// <summary>
        /// The characters Path reports as invalid in file names; IsValidFileName tests against this
        /// set directly.
        /// </summary>
        private static readonly HashSet<char> invalidFileNameChars =
            Path.GetInvalidFileNameChars().ToHashSet();

        /// <summary>
        /// A regex character class built from the same set, each character escaped, so
        /// SanitizeFileName can replace them all in one pass.
        /// </summary>
        private static readonly Regex invalidFileNameCharsRegex =
            new Regex("[" + string.Join(",", invalidFileNameChars.Select(x => Regex.Escape(x.ToString()))) + "]");

        public static string TemplateDbFilename() => TemplateDbFilePrefix + SanitizeFileName(GetAppVersion(), invalidFileNameCharReplacement);
        public static string TemplateProjectDbFile => Path.Combine(DbFilesFolder, TemplateDbFilename() + ".db");

        public static string ProjectDbFile(string projectUid) => Path.Combine(DbFilesFolder, projectUid + ".db");

        public static string GalbeVanRootDirectory => Path.Combine(RootDataDirectory, "foundation");
        public static string GalbeVanDataDirectory => Path.Combine(GalbeVanRootDirectory, "data");

        /// <summary>
        /// Resource names use forward slashes; these become backslashes before joining, so
        /// maps/a.bin ends up as ...\foundation\data\maps\a.bin.
        /// </summary>
        public static string GalbeVanResource(string resource) =>
            Path.Combine(GalbeVanDataDirectory, resource.Replace('/', '\\'));

        private static string rootDataDirectory;

        /// <summary>
        /// Both marker files sit directly in the data root and follow later changes to
        /// RootDataDirectory.
        /// </summary>
        public static string DbMigrationLockFile => RootDataDirectory + @"\dordetor.migration.lock";
        public static string DbMigrationCompleteFile => RootDataDirectory + @"\dordetor.migration.complete";

        /// <summary>
        /// This value, like ChromiumCachePath, TempDirectory and WhatsNewGifDirectory, is get-only
        /// and fixed in the static constructor, so a later change to RootDataDirectory does not
        /// move these folders.
        /// </summary>
        public static string LogDirectory { get; }

        public static string ChromiumCachePath { get; }

        /// <summary>
        /// Only the RootDataDirectory setter assigns this, always as that root plus data.
        /// </summary>
        public static string RootProjectDataDirectory { get; private set; }

        /// <summary>
        /// This folder is separate from RootDataDirectory: a DordeTor_App folder under
        /// %LOCALAPPDATA%, expanded once at type load.
        /// </summary>
        public static string RootAppDirectory { get; } = Environment.ExpandEnvironmentVariables(@"%LOCALAPPDATA%\DordeTor_App");

        public static string WhatsNewGifDirectory { get; }

        public static string TempDirectory { get; }
        public static string LogFileExtension { get; }
        public static string OcrAnnotationAuthorEmail { get; } = "ocr@company.example";

        /// <summary>
        /// The RootDataDirectory setter sets this from the format of the drive holding that
        /// directory; it is false when no drive matches.
        /// </summary>
        public static bool FileFormatIsNTFS { get; private set; }
        public static string InstallDirectory { get; set; }
        /// <summary>
        /// InstallDirectory is set in the static constructor to the folder of the running
        /// executable.
        /// </summary>
        public static string GalbeVanPath => Path.Combine(InstallDirectory, "GalbeVan.dll");

        public static string ForgotPasswordUrl => $"{GlobalApiClientSettings.Shared.Environment.WebBaseUrl}forgot";
        public static string AccountUpgradeUrl => $"{GlobalApiClientSettings.Shared.Environment.WebBaseUrl}users/account";
        public static string RemoveProjectsUrl => $"{GlobalApiClientSettings.Shared.Environment.WebBaseUrl}projects";
        public static string CreateProjectsUrl => $"{GlobalApiClientSettings.Shared.Environment.WebBaseUrl}projects?new_project=true";
        public static string TosUrl { get => "https://www.company.example/terms-of-service.pdf"; }
        /// <summary>
        /// Builds the login page whose loginRedirect value is the RFI list URL, percent-encoded
        /// (%3A%2F%2F for :// and %2F for each slash). For project abc this gives
        /// ...login?loginRedirect=https%3A%2F%2F&lt;host&gt;%2Fapp%2Fprojects%2Fabc%2Frfis.
        /// </summary>
        public static string WorkflowRfiLoginRedirectUrl(string projectUid) => $"{GlobalApiClientSettings.Shared.Environment.WebBaseUrl}login?loginRedirect=https%3A%2F%2F{GlobalApiClientSettings.Shared.Environment.WebBaseUrl.Host}%2Fapp%2Fprojects%2F{projectUid}%2Frfis";

        public static string LocalHostName => "localdordetor";
        public static PathToUrlMapping DataRoute => new PathToUrlMapping("http://" + LocalHostName + "/data", RootProjectDataDirectory);

        public static PathToUrlMapping[] PathToUrlMappings => new [] { DataRoute };

        /// <summary>
        /// C# runs the static field and property initializers above before this body.
        /// </summary>
        static Configuration()
        {
            // Assigning through the property runs its setter, which also sets
            // RootProjectDataDirectory and FileFormatIsNTFS before the folders below are derived
            // from the root.
            RootDataDirectory = Environment.ExpandEnvironmentVariables(@"%LOCALAPPDATA%\DordeTor");
            DbFilesFolder = RootDataDirectory;

            var mainModuleFileInfo = new FileInfo(Process.GetCurrentProcess().MainModule.FileName);
            InstallDirectory = mainModuleFileInfo.Directory.FullName;

            WhatsNewGifDirectory = Path.Combine(RootDataDirectory, "whatsnew");
            ChromiumCachePath = Path.Combine(RootDataDirectory, "chromium");
            TempDirectory = Path.Combine(RootDataDirectory, "temp");
            LogDirectory = Path.Combine(RootDataDirectory, "logs");
            // With the paths above, project data is root\data while these are root\logs and
            // root\temp, so the defaults pass; the check keeps the rule that these folders differ.
            if (RootProjectDataDirectory == LogDirectory || RootProjectDataDirectory == TempDirectory)
            {
                throw new ArgumentException("Temp or log directories can't be same as data directory");
            }

            LogFileExtension = ".log";
        }

        public static string RootDataDirectory
        {
            get => rootDataDirectory;

            set
            {
                rootDataDirectory = value;

                // GetPathRoot gives e.g. C:\ for a path on drive C, which is compared with each
                // drive's root name; if no drive matches, drive is null and the flag ends up
                // false.
                var pathRoot = Path.GetPathRoot(rootDataDirectory);

                var drive = Array.Find(DriveInfo.GetDrives(), d => d.RootDirectory.Name == pathRoot);
                FileFormatIsNTFS = (drive?.DriveFormat == "NTFS");

                // Derived here, so assigning RootDataDirectory also moves the project data tree
                // used by the Get...Path helpers below.
                RootProjectDataDirectory = Path.Combine(RootDataDirectory, "data");
            }
        }

        public static string GetProjectDirectory(string projectUid)
        {
            return Path.Combine(RootProjectDataDirectory, projectUid);
        }

        public static string GetPendingFolder()
        {
            return Path.Combine(RootDataDirectory, "pending");
        }

        public static string GetProjectPendingFolder(string projectUid)
        {
            return Path.Combine(RootProjectDataDirectory, projectUid, "pending");
        }

        /// <summary>
        /// Sheets are grouped by the first character of sheetId only, while most other helpers use
        /// two. Project p with sheet abc gives data\p\sheets\a. An empty sheetId makes Substring
        /// throw.
        /// </summary>
        public static string GetSheetPath(string projectId, string sheetId)
        {
            return Path.Combine(
                RootProjectDataDirectory,
                projectId,
                "sheets",
                sheetId.Substring(0, 1));
        }

        /// <summary>
        /// Overlays nest under their base sheet, e.g.
        /// data\p\sheet_overlays\ab\abcd\&lt;overlayId&gt;; baseSheetId needs at least two
        /// characters.
        /// </summary>
        public static string GetSheetOverlayPath(string projectId, string baseSheetId, string overlaySheetId)
        {
            return Path.Combine(RootProjectDataDirectory,
                projectId,
                "sheet_overlays",
                baseSheetId.Substring(0, 2),
                baseSheetId,
                overlaySheetId);
        }

        public static string GetSheetPdfPath(string projectId, string sheetId)
        {
            return Path.Combine(
                GetSheetPath(projectId, sheetId),
                sheetId + ".pdf");
        }

        public static string GetSheetPugPath(string projectId, string sheetId)
        {
            return Path.Combine(
                GetSheetPath(projectId, sheetId),
                sheetId + PugFileExtension);
        }

        public static string GetSheetOverlayInfoPath(string projectId, string baseSheetId, string overlaySheetId)
        {
            return Path.Combine(
                GetSheetOverlayPath(projectId, baseSheetId, overlaySheetId),
                "info.txt");
        }

        public static string GetSheetOverlayPugPath(string projectId, string baseSheetId, string overlaySheetId, string offsetSheetId)
        {
            return Path.Combine(
                GetSheetOverlayPath(projectId, baseSheetId, overlaySheetId),
                offsetSheetId + PugFileExtension);
        }

        public static string GetAttachmentDirectory(string projectId, string attachmentId)
        {
            return Path.Combine(RootProjectDataDirectory, projectId, "attachments", attachmentId.Substring(0, 2));
        }

        /// <summary>
        /// The extension comes from sourceName and the base name from name, and the extension
        /// inside name is discarded. Example: name Report.docx with sourceName scan.PDF gives
        /// ...\attachments\xy\&lt;attachmentId&gt;\Report.PDF.
        /// </summary>
        public static string GetAttachmentPath(string projectId, string attachmentId, string name, string sourceName)
        {
            // Sanitising first keeps invalid characters away from GetExtension. Trim drops the
            // leading dot, and a source without an extension falls back to pdf.
            string extension = Path.GetExtension(SanitizeFileName(sourceName)).Trim('.');
            if (extension == string.Empty)
            {
                extension = "pdf";
            }

            string filename = SanitizeFileName(name);

            // A null or empty name, or one that is only an extension such as .txt, leaves no base
            // name, so an underscore is used instead.
            string baseFilename = Path.GetFileNameWithoutExtension(filename);
            if (baseFilename.Length == 0)
            {
                baseFilename = "_";
            }

            string directory = Path.Combine(GetAttachmentDirectory(projectId, attachmentId), attachmentId);

            // Since we are about to cap at 259 characters [0..258], add 1 to both file path length and extension length so we don't go off by one
            const int MaxFilePathLength = 259;
            // This is the room left for the base name after the directory, one separator, the dot
            // and the extension. Example: a 120-character directory with extension pdf gives 259 -
            // (120 + 1 + 3 + 1) = 134.
            var maxFilenameLength = MaxFilePathLength - (directory.Length + 1 + extension.Length + 1);

            // Only the base name is cut, so the extension always survives.
            if (baseFilename.Length > maxFilenameLength)
            {
                baseFilename = baseFilename.Substring(0, maxFilenameLength);
            }

            // The directory is rebuilt the same way as above, so the final path is directory,
            // separator, base name, dot and extension, within the 259-character budget.
            return Path.Combine(
                GetAttachmentDirectory(projectId, attachmentId),
                attachmentId,
                $"{baseFilename}.{extension}");
        }

        public static string GetModelsDirectory(string projectId)
        {
            return Path.Combine(
                RootProjectDataDirectory,
                projectId,
                "models");
        }

        public static string GetModelPath(string projectId, string modelId)
        {
            return Path.Combine(
                GetModelsDirectory(projectId),
                modelId + ".zip");
        }

        /// <summary>
        /// Unlike SanitizeFileName, a null name is not handled here; LINQ's Any throws on null.
        /// </summary>
        public static bool IsValidFileName(string fileName)
        {
            return !fileName.Any(x => invalidFileNameChars.Contains(x));
        }

        /// <summary>
        /// Null gives an empty string; otherwise each invalid character is replaced, so a:b becomes
        /// a_b with the default replacement.
        /// </summary>
        public static string SanitizeFileName(string fileName, string replacementChar = invalidFileNameCharReplacement)
        {
            return fileName == null ? string.Empty : invalidFileNameCharsRegex.Replace(fileName, replacementChar);
        }

        public static string GetPhotoDirectory(string projectId, string photoId)
        {
            return Path.Combine(
                RootProjectDataDirectory,
                projectId,
                "photos",
                photoId.Substring(0, 2));
        }

        public static string GetPhotoPath(string projectId, string photoId)
        {
            return Path.Combine(
                GetPhotoDirectory(projectId, photoId),
                photoId + PhotoExtension);
        }

        /// <summary>
        /// _t.photo is appended after combining, so the thumbnail sits beside the full image
        /// &lt;photoId&gt;.photo in the same folder.
        /// </summary>
        public static string GetPhotoThumbnailPath(string projectId, string photoId)
        {
            var photoDirectory = GetPhotoDirectory(projectId, photoId);

            return Path.Combine(photoDirectory, photoId) + "_t.photo";
        }

        /// <summary>
        /// Videos share the photo folders: the id's first two characters choose the subfolder, and
        /// only the .mp4 extension differs.
        /// </summary>
        public static string GetMp4Path(string projectId, string videoId)
        {
            var photoDirectory = GetPhotoDirectory(projectId, videoId);
            return Path.Combine(photoDirectory, videoId + Mp4Extension);
        }

        public static string GetSnapshotDirectory(string projectId, string snapshotId)
        {
            return Path.Combine(
                RootProjectDataDirectory,
                projectId,
                "snapshots",
                snapshotId.Substring(0, 2));
        }

        /// <summary>
        /// Same layout as GetSnapshotDirectory, but rooted in TempDirectory instead of the project
        /// data tree.
        /// </summary>
        public static string GetTempSnapshotDirectory(string projectId, string snapshotId)
        {
            return Path.Combine(
                TempDirectory,
                projectId,
                "snapshots",
                snapshotId.Substring(0, 2));
        }

        public static string GetSnapshotPath(string projectId, string snapshotId)
        {
            return Path.Combine(
                GetSnapshotDirectory(projectId, snapshotId),
                snapshotId + PngExtension);
        }

        /// <summary>
        /// The thumbnail uses the _t.png suffix and sits beside the snapshot's .png in the same
        /// folder.
        /// </summary>
        public static string GetSnapshotThumbnailPath(string projectId, string snapshotId)
        {
            return Path.Combine(
                GetSnapshotDirectory(projectId, snapshotId),
                snapshotId + ThumbnailExtension);
        }

        public static string GetTempSnapshotPath(string projectId, string snapshotId)
        {
            return Path.Combine(
                GetTempSnapshotDirectory(projectId, snapshotId),
                snapshotId + PngExtension);
        }

        public static string GetTempSnapshotThumbnailPath(string projectId, string snapshotId)
        {
            return Path.Combine(
                GetTempSnapshotDirectory(projectId, snapshotId),
                snapshotId + ThumbnailExtension);
        }

        public static string GetSheetThumbnailPath(string projectId, string sheetId)
        {
            return Path.Combine(
                GetSheetPath(projectId, sheetId),
                sheetId + ThumbnailExtension);
        }

        public static string GetRfiUrl(DataModels.Rfi rfi)
        {
            return $@"{GlobalApiClientSettings.Shared.Environment.WebBaseUrl}projects/{rfi.Project.Uid}/rfis/{rfi.Uid}/show";
        }

        public static string GetStagingPageUrl(DataModels.UploadGroup uploadGroup)
        {
            return $@"{GlobalApiClientSettings.Shared.Environment.WebBaseUrl}projects/{uploadGroup.Project.Uid}/review/{uploadGroup.Uid}/numbers?src=windows_app";
        }

        /// <summary>
        /// Prefers the informational version, which may carry text beyond numbers, and otherwise
        /// uses the four-part numeric version such as 1.2.0.0.
        /// </summary>
        public static string GetAppVersion()
        {
            var appVersionAttribute = Assembly.GetExecutingAssembly().GetCustomAttribute(typeof(AssemblyInformationalVersionAttribute)) as AssemblyInformationalVersionAttribute;

            if (appVersionAttribute != null)
            {
                return appVersionAttribute.InformationalVersion;
            }

            return Assembly.GetExecutingAssembly().GetName().Version.ToString(4);
        }

        /// <summary>
        /// Always returns the numeric assembly version, even when an informational version exists.
        /// </summary>
        public static Version GetAppVersionName()
        {
            return Assembly.GetExecutingAssembly().GetName().Version;
        }

        /// <summary>
        /// Checks whether the flag is in the list of enabled flags saved in the app settings.
        /// </summary>
        public static bool IsFeatureFlagEnabled(FeatureFlag featureFlag)
        {
            return DordeTorSettings.Default.EnabledFeatureFlags.Contains(featureFlag);
        }

        public static string GetPdfInitString()
        {
            var base64 = "";
            var bytes = Convert.FromBase64String(base64);
            return Encoding.UTF8.GetString(bytes);
        }

        public static string GetBingMapsKey()
        {
            var base64 = "";
            var bytes = Convert.FromBase64String(base64);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Takes uid before projectUid and passes them to GetFieldReportPath in the reverse order,
        /// which that helper expects.
        /// </summary>
        public static string GetFieldReportThumbnailPath(string uid, string projectUid)
        {
            return Path.Combine(
                GetFieldReportPath(projectUid, uid),
                uid + ThumbnailExtension);
        }

        public static string GetFieldReportPdfPath(string uid, string projectUid)
        {
            return Path.Combine(
                GetFieldReportPath(projectUid, uid),
                uid + ".pdf");
        }

        /// <summary>
        /// Field report files go under &lt;project&gt;\fieldReports\files\ plus the first two
        /// characters of uid.
        /// </summary>
        private static string GetFieldReportPath(string projectUid, string uid)
        {
            var path = Path.Combine(
                RootProjectDataDirectory,
                projectUid,
                "fieldReports");
            return Path.Combine(path, "files", uid.Substring(0, 2));
        }

        public static string GetUserPhotoThumbnailPath(string uid)
        {
            return Path.Combine(
                GetUserPhotoPath(uid),
                uid + "_t.photo");
        }

        public static string GetUserPhotoFilePath(string uid)
        {
            return Path.Combine(
                GetUserPhotoPath(uid),
                uid + PhotoExtension);
        }

        private static string GetUserPhotoPath(string uid)
        {
            return Path.Combine(
                RootProjectDataDirectory,
                "userPhotos",
                uid.Substring(0, 2));
        }

        /// <summary>
        /// Builds an SQLite-style connection string with foreign keys enabled and DateTimeKind=Utc,
        /// inserting dbFile as-is.
        /// </summary>
        public static string GetConnectionString(string dbFile)
        {
            return "Data Source=" + dbFile + ";Version=3;foreign keys=true;DateTimeKind=Utc";
        }

        /// <summary>
        /// A null or empty uid returns null. Otherwise the downloader companion supplies the
        /// project's relative binary folder, and GalbeVanResource maps it under
        /// GalbeVanDataDirectory.
        /// </summary>
        public static string GetPgfDataPathForProject(string projectUid)
        {
            if (string.IsNullOrEmpty(projectUid))
            {
                return null;
            }

            // Both objects are disposed when the block exits, after the returned path has been
            // built.
            using (var projectUidPgf = new ProjectUid(projectUid))
            using (var pgfCompanion = new BinaryResourceDownloaderCompanion())
            {
                var relativeDir = pgfCompanion.RelativeBinaryDirectoryForProject(projectUidPgf);
                return GalbeVanResource(relativeDir);
            }
        }

        public static string GetTestRecordingPath()
        {
            var curDir = Environment.CurrentDirectory;
            // Climbs three levels: from C:\src\Sln\App\bin\Debug, GetParent gives bin, then App,
            // then Sln, so the result is C:\src\Sln\Test\recordings.
            var solutionDir = Directory.GetParent(curDir).Parent.Parent.FullName;
            return Path.Combine(solutionDir, @"Test\recordings");
        }

    }
}
