/*
 * Converts between managed enums and their Kotlin counterparts reached through Lib.instance for
 * EntitlementType, LocalizedString, LogLevel and ProjectType. ToNative looks up the Kotlin
 * constant for a managed value and wraps it in a KotlinRef. ToManaged takes a raw __Internal
 * handle and finds its value by comparing the handle's pointer with freshly fetched pointers for
 * the constants; the Nullable variants map a zero pointer to null, and the AndDispose variants
 * release the handle's stable pointer afterwards. Values outside the mapped set throw
 * NotImplementedException in both directions.
 */
using System;
using DordeTor.Foundation.ClientOperationDriver;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using CodeGen;

namespace DordeTor.Foundation.Models
{
    static partial class EnumConverters {
        /// <summary>
        /// Each case fetches the matching Kotlin constant with Get() and returns it wrapped as a
        /// KotlinRef. Unlike the other three enums here, EntitlementType has no nullable overload.
        /// </summary>
        public static KotlinRef<EntitlementType__Internal> ToNative(this EntitlementType type) {
            switch (type) {
                case EntitlementType.Assets:
                    // The constants are looked up through Lib.instance on each call, with no
                    // caching here.
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.assets.Get().Wrap();
                case EntitlementType.Documents:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.documents.Get().Wrap();
                case EntitlementType.Forms:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.forms.Get().Wrap();
                case EntitlementType.Meetings:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.meetings.Get().Wrap();
                case EntitlementType.Issues:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.issues.Get().Wrap();
                case EntitlementType.Home:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.home.Get().Wrap();
                case EntitlementType.Photos:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.photos.Get().Wrap();
                case EntitlementType.Progress:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.progress.Get().Wrap();
                case EntitlementType.Rfi:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.rfi.Get().Wrap();
                case EntitlementType.Sheets:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.sheets.Get().Wrap();
                case EntitlementType.Submittals:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.submittals.Get().Wrap();
                case EntitlementType.Team:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.team.Get().Wrap();
                case EntitlementType.Schedule:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.schedule.Get().Wrap();
                case EntitlementType.Models:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType.models.Get().Wrap();
                // Reached by an enum value with no case above, for example one cast from an
                // integer outside the named members.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// A zero pointer stands for a Kotlin null and maps to null; any other pointer goes through
        /// ToManaged and can still throw for an unknown constant.
        /// </summary>
        public static EntitlementType? ToManagedNullable(this EntitlementType__Internal type) {
            if (type.pinned == IntPtr.Zero) 
                return null;
            return ToManaged(type);
        }
        /// <summary>
        /// The finally block releases the handle even when ToManaged throws, and leaves a zero
        /// pointer alone.
        /// </summary>
        public static EntitlementType? ToManagedNullableAndDispose(this EntitlementType__Internal type) {
            try {
                return ToManagedNullable(type);
            }
            finally {
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// Matches by pointer identity only: a result is found only if the handle's pinned pointer
        /// equals the pointer wrapped from one of the constants fetched below.
        /// </summary>
        public static EntitlementType ToManaged(this EntitlementType__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.EntitlementType__Internal was null");
            }

            // All fourteen constants are fetched and wrapped on every call, and the using
            // declarations dispose them when the method returns, including on the throw at the
            // end.
            var values = Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementType;
            using var assetsPinned = values.assets.Get().Wrap();
            using var documentsPinned = values.documents.Get().Wrap();
            using var formsPinned = values.forms.Get().Wrap();
            using var meetingsPinned = values.meetings.Get().Wrap();
            using var issuesPinned = values.issues.Get().Wrap();
            using var homePinned = values.home.Get().Wrap();
            using var photosPinned = values.photos.Get().Wrap();
            using var progressPinned = values.progress.Get().Wrap();
            using var rfiPinned = values.rfi.Get().Wrap();
            using var sheetsPinned = values.sheets.Get().Wrap();
            using var submittalsPinned = values.submittals.Get().Wrap();
            using var teamPinned = values.team.Get().Wrap();
            using var schedulePinned = values.schedule.Get().Wrap();
            using var modelsPinned = values.models.Get().Wrap();

            // Checks run in declaration order and return on the first equal pointer; a handle for
            // the issues constant, say, fails the four earlier comparisons and returns Issues on
            // the fifth.
            if ((System.IntPtr)type.pinned == assetsPinned.Pinned) return EntitlementType.Assets;
            if ((System.IntPtr)type.pinned == documentsPinned.Pinned) return EntitlementType.Documents;
            if ((System.IntPtr)type.pinned == formsPinned.Pinned) return EntitlementType.Forms;
            if ((System.IntPtr)type.pinned == meetingsPinned.Pinned) return EntitlementType.Meetings;
            if ((System.IntPtr)type.pinned == issuesPinned.Pinned) return EntitlementType.Issues;
            if ((System.IntPtr)type.pinned == homePinned.Pinned) return EntitlementType.Home;
            if ((System.IntPtr)type.pinned == photosPinned.Pinned) return EntitlementType.Photos;
            if ((System.IntPtr)type.pinned == progressPinned.Pinned) return EntitlementType.Progress;
            if ((System.IntPtr)type.pinned == rfiPinned.Pinned) return EntitlementType.Rfi;
            if ((System.IntPtr)type.pinned == sheetsPinned.Pinned) return EntitlementType.Sheets;
            if ((System.IntPtr)type.pinned == submittalsPinned.Pinned) return EntitlementType.Submittals;
            if ((System.IntPtr)type.pinned == teamPinned.Pinned) return EntitlementType.Team;
            if ((System.IntPtr)type.pinned == schedulePinned.Pinned) return EntitlementType.Schedule;
            if ((System.IntPtr)type.pinned == modelsPinned.Pinned) return EntitlementType.Models;
            // A non-zero pointer matching none of the constants ends here.
            throw new NotImplementedException("Not implemented");
        }
        /// <summary>
        /// Releases the stable pointer in finally whether or not conversion succeeds; unlike the
        /// nullable variant it does not check for a zero pointer first.
        /// </summary>
        public static EntitlementType ToManagedAndDispose(this EntitlementType__Internal type) {
            try {
                return ToManaged(type);
            }
            finally {
                // Runs after ToManaged has finished comparing, so the comparison never sees a
                // released pointer.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Null becomes a wrapper around a zero pointer, the same form ToManagedNullable maps back
        /// to null.
        /// </summary>
        public static KotlinRef<LocalizedString__Internal> ToNative(this LocalizedString? type) {
            if (type == null) { return new LocalizedString__Internal { pinned = IntPtr.Zero }.Wrap(); }
            return ToNative(type.Value);
        }
        /// <summary>
        /// UnknownFolder is the only mapped value; anything else throws.
        /// </summary>
        public static KotlinRef<LocalizedString__Internal> ToNative(this LocalizedString type) {
            switch (type) {
                case LocalizedString.UnknownFolder:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.localizedString.unknown_Folder.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Mirrors the zero-pointer form that the nullable ToNative produces for null.
        /// </summary>
        public static LocalizedString? ToManagedNullable(this LocalizedString__Internal type) {
            if (type.pinned == IntPtr.Zero) 
                return null;
            return ToManaged(type);
        }
        /// <summary>
        /// Releases only a non-zero pointer, in finally so it happens even if the lookup throws.
        /// </summary>
        public static LocalizedString? ToManagedNullableAndDispose(this LocalizedString__Internal type) {
            try {
                return ToManagedNullable(type);
            }
            finally {
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// With a single constant, a non-zero pointer either equals unknown_Folder's pointer or
        /// throws NotImplementedException.
        /// </summary>
        public static LocalizedString ToManaged(this LocalizedString__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.LocalizedString__Internal was null");
            }

            var values = Lib.instance.kotlin.root.com.dordetor.galbevan.localizedString;
            using var unknown_FolderPinned = values.unknown_Folder.Get().Wrap();

            // A match returns at once; the using declaration still disposes the fetched wrapper on
            // the way out.
            if ((System.IntPtr)type.pinned == unknown_FolderPinned.Pinned) return LocalizedString.UnknownFolder;
            throw new NotImplementedException("Not implemented");
        }
        /// <summary>
        /// Same order as the other AndDispose methods: convert first, then free the pointer in
        /// finally.
        /// </summary>
        public static LocalizedString ToManagedAndDispose(this LocalizedString__Internal type) {
            try {
                return ToManaged(type);
            }
            finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// A null level is passed to the Kotlin side as a zero-pointer wrapper instead of being
        /// rejected.
        /// </summary>
        public static KotlinRef<LogLevel__Internal> ToNative(this LogLevel? type) {
            if (type == null) { return new LogLevel__Internal { pinned = IntPtr.Zero }.Wrap(); }
            return ToNative(type.Value);
        }
        /// <summary>
        /// Maps each of the six levels onto the logLevel constant of the matching name.
        /// </summary>
        public static KotlinRef<LogLevel__Internal> ToNative(this LogLevel type) {
            switch (type) {
                case LogLevel.Verbose:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.logLevel.verbose.Get().Wrap();
                case LogLevel.Perf:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.logLevel.perf.Get().Wrap();
                case LogLevel.Debug:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.logLevel.debug.Get().Wrap();
                case LogLevel.Info:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.logLevel.info.Get().Wrap();
                case LogLevel.Warn:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.logLevel.warn.Get().Wrap();
                case LogLevel.Error:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.logLevel.error.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Null only for a zero pointer; a non-zero pointer that matches no level throws
        /// NotImplementedException instead of returning null.
        /// </summary>
        public static LogLevel? ToManagedNullable(this LogLevel__Internal type) {
            if (type.pinned == IntPtr.Zero) 
                return null;
            return ToManaged(type);
        }
        public static LogLevel? ToManagedNullableAndDispose(this LogLevel__Internal type) {
            try {
                return ToManagedNullable(type);
            }
            finally {
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// Compares against the six level constants in the order Verbose, Perf, Debug, Info, Warn,
        /// Error; a handle for warn returns Warn after four failed comparisons.
        /// </summary>
        public static LogLevel ToManaged(this LogLevel__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.LogLevel__Internal was null");
            }

            var values = Lib.instance.kotlin.root.com.dordetor.galbevan.logLevel;
            using var verbosePinned = values.verbose.Get().Wrap();
            using var perfPinned = values.perf.Get().Wrap();
            using var debugPinned = values.debug.Get().Wrap();
            using var infoPinned = values.info.Get().Wrap();
            using var warnPinned = values.warn.Get().Wrap();
            using var errorPinned = values.error.Get().Wrap();

            if ((System.IntPtr)type.pinned == verbosePinned.Pinned) return LogLevel.Verbose;
            if ((System.IntPtr)type.pinned == perfPinned.Pinned) return LogLevel.Perf;
            if ((System.IntPtr)type.pinned == debugPinned.Pinned) return LogLevel.Debug;
            if ((System.IntPtr)type.pinned == infoPinned.Pinned) return LogLevel.Info;
            if ((System.IntPtr)type.pinned == warnPinned.Pinned) return LogLevel.Warn;
            if ((System.IntPtr)type.pinned == errorPinned.Pinned) return LogLevel.Error;
            throw new NotImplementedException("Not implemented");
        }
        public static LogLevel ToManagedAndDispose(this LogLevel__Internal type) {
            try {
                return ToManaged(type);
            }
            finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// ProjectType follows the same null-to-zero-pointer rule as LogLevel and LocalizedString.
        /// </summary>
        public static KotlinRef<ProjectType__Internal> ToNative(this ProjectType? type) {
            if (type == null) { return new ProjectType__Internal { pinned = IntPtr.Zero }.Wrap(); }
            return ToNative(type.Value);
        }
        /// <summary>
        /// The three project types map to the ralnono_Unified, bim_360 and dordetor constants;
        /// other values throw.
        /// </summary>
        public static KotlinRef<ProjectType__Internal> ToNative(this ProjectType type) {
            switch (type) {
                case ProjectType.RalnonoUnified:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.projectType.ralnono_Unified.Get().Wrap();
                case ProjectType.Bim360:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.projectType.bim_360.Get().Wrap();
                case ProjectType.Dordetor:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.projectType.dordetor.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Zero pointer gives null; otherwise ToManaged decides.
        /// </summary>
        public static ProjectType? ToManagedNullable(this ProjectType__Internal type) {
            if (type.pinned == IntPtr.Zero) 
                return null;
            return ToManaged(type);
        }
        /// <summary>
        /// Frees a non-zero pointer in finally, also when ToManaged throws for an unmapped
        /// constant.
        /// </summary>
        public static ProjectType? ToManagedNullableAndDispose(this ProjectType__Internal type) {
            try {
                return ToManagedNullable(type);
            }
            finally {
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// Fetches the three project constants on each call and returns the one whose pointer
        /// equals the handle's, checking RalnonoUnified, then Bim360, then Dordetor.
        /// </summary>
        public static ProjectType ToManaged(this ProjectType__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ProjectType__Internal was null");
            }

            var values = Lib.instance.kotlin.root.com.dordetor.galbevan.projectType;
            using var ralnono_UnifiedPinned = values.ralnono_Unified.Get().Wrap();
            using var bim_360Pinned = values.bim_360.Get().Wrap();
            using var dordetorPinned = values.dordetor.Get().Wrap();

            // A handle for bim_360 fails this first comparison and returns Bim360 on the next.
            if ((System.IntPtr)type.pinned == ralnono_UnifiedPinned.Pinned) return ProjectType.RalnonoUnified;
            if ((System.IntPtr)type.pinned == bim_360Pinned.Pinned) return ProjectType.Bim360;
            if ((System.IntPtr)type.pinned == dordetorPinned.Pinned) return ProjectType.Dordetor;
            throw new NotImplementedException("Not implemented");
        }
        /// <summary>
        /// Frees the handle's pointer in finally after the lookup, without a zero check.
        /// </summary>
        public static ProjectType ToManagedAndDispose(this ProjectType__Internal type) {
            try {
                return ToManaged(type);
            }
            finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
    }
}
