/*
 * Extension methods that convert enum values between managed C# enums and handles into the Kotlin
 * library reached through Lib.instance, for sheet log order, sheet permissions, sheet history
 * direction, sync service and sync step. Going out, ToNative uses a switch to pick the Kotlin
 * entry for a managed value and returns it wrapped; a null nullable becomes a wrapper around
 * IntPtr.Zero. Coming back, ToManaged identifies a native value by comparing its pinned pointer
 * with the pointer of each known Kotlin entry, and those entry handles are fetched fresh and
 * disposed when the method returns. The AndDispose variants do the same conversion and then
 * release the incoming stable pointer in a finally block, so the caller must not use that pointer
 * afterwards. A zero pointer means null for the nullable variants and raises ArgumentNullException
 * in the others, and a pointer that matches no entry raises NotImplementedException.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;

namespace DordeTor.Foundation.Models
{
    /// <summary>Convert an instance of type from its native representation to its managed representation.</summary>
    internal static partial class EnumConverters
    {
        
        /// <summary>
        /// Only reads the handle and does not release it, so the caller still owns its stable
        /// pointer.
        /// </summary>
        public static SheetLogOrder ToManaged(this SheetsModelsSheetLogOrder__Internal type)
{
    // A zero pointer stands for a null Kotlin reference, which this non-nullable overload cannot
    // express.
    if (type.pinned == IntPtr.Zero)
        throw new ArgumentNullException("type", "Enum value for CodeGen.SheetsModelsSheetLogOrder__Internal was null");

    // The entry handles are fetched on every call rather than cached, and the using declarations
    // release both on every exit path, including the throw at the end.
    var internalEnum = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetLogOrder;
    using var lexicographic = internalEnum.lexicographic.Get().Wrap();
    using var aiaDiscipline = internalEnum.aia_Discipline.Get().Wrap();
    // Identity is pointer equality: a value matches only if its pinned pointer equals the one the
    // entry's Get() yields. For example, the handle obtained from lexicographic.Get() maps back to
    // Lexicographic.
    if (type.pinned == lexicographic.Pinned)
        return SheetLogOrder.Lexicographic;
    if (type.pinned == aiaDiscipline.Pinned)
        return SheetLogOrder.AiaDiscipline;

    // Reached when the pointer equals neither entry's pointer.
    throw new NotImplementedException("Not implemented");
}
/// <summary>
/// Use only when ownership of the incoming pointer is being handed over, because it is released
/// before this returns.
/// </summary>
public static SheetLogOrder ToManagedAndDispose(this SheetsModelsSheetLogOrder__Internal type)
{
    try
    {
        return ToManaged(type);
    }
    finally
    {
        // Being in finally, the release also happens when ToManaged throws for an unmatched value,
        // so the exception never leaks the stable pointer.
        Lib.instance.DisposeStablePointer(type.pinned);
    }
}

        /// <summary>
        /// Null becomes a wrapper around IntPtr.Zero, which ToManagedNullable reads back as null,
        /// so null survives a round trip.
        /// </summary>
        public static KotlinRef<SheetsModelsSheetPermissions__Internal> ToNative(this SheetPermissions? type)
        {
            if (!type.HasValue)
                return new SheetsModelsSheetPermissions__Internal { pinned = IntPtr.Zero }.Wrap();

            return ToNative(type.Value);
        }
        /// <summary>
        /// Each case fetches its entry afresh and returns it still wrapped, without disposing it.
        /// Releasing it is left to the caller, in the way ToManaged's using declarations release
        /// the handles it fetches.
        /// </summary>
        public static KotlinRef<SheetsModelsSheetPermissions__Internal> ToNative(this SheetPermissions type)
{
    switch (type)
    {
        case SheetPermissions.View:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissions.view.Get().Wrap();
        case SheetPermissions.Download:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissions.download.Get().Wrap();
        case SheetPermissions.PublishMarkup:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissions.publish_Markup.Get().Wrap();
        case SheetPermissions.Publish:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissions.publish.Get().Wrap();
        case SheetPermissions.Edit:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissions.edit.Get().Wrap();
        case SheetPermissions.Control:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissions.control.Get().Wrap();
    }
    // Reached for any value the switch does not list, such as an integer cast to SheetPermissions
    // that matches no case.
    throw new NotImplementedException("Not implemented");
}

        /// <summary>
        /// Returns null for a zero pointer and otherwise defers to ToManaged, so a non-zero pointer
        /// that matches no entry still throws NotImplementedException.
        /// </summary>
        public static SheetPermissions? ToManagedNullable(this SheetsModelsSheetPermissions__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return default;

            return type.ToManaged();
        }
        public static SheetPermissions? ToManagedNullableAndDispose(this SheetsModelsSheetPermissions__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // The zero check skips the release for a null handle, which has no stable pointer
                // to free. A non-zero handle is released even when the conversion throws.
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// All six entry handles are fetched before any comparison and disposed on return,
        /// whichever one matches. The checks run in the order view, download, publish markup,
        /// publish, edit, control, and the first equal pointer wins. For example, an edit handle
        /// fails four comparisons and returns Edit on the fifth.
        /// </summary>
        public static SheetPermissions ToManaged(this SheetsModelsSheetPermissions__Internal type)
{
    if (type.pinned == IntPtr.Zero)
        throw new ArgumentNullException("type", "Enum value for CodeGen.SheetsModelsSheetPermissions__Internal was null");

    var internalEnum = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissions;
    using var view = internalEnum.view.Get().Wrap();
    using var download = internalEnum.download.Get().Wrap();
    using var publishMarkup = internalEnum.publish_Markup.Get().Wrap();
    using var publish = internalEnum.publish.Get().Wrap();
    using var edit = internalEnum.edit.Get().Wrap();
    using var control = internalEnum.control.Get().Wrap();
    if (type.pinned == view.Pinned)
        return SheetPermissions.View;
    if (type.pinned == download.Pinned)
        return SheetPermissions.Download;
    if (type.pinned == publishMarkup.Pinned)
        return SheetPermissions.PublishMarkup;
    if (type.pinned == publish.Pinned)
        return SheetPermissions.Publish;
    if (type.pinned == edit.Pinned)
        return SheetPermissions.Edit;
    if (type.pinned == control.Pinned)
        return SheetPermissions.Control;

    // Reached when the pointer belongs to none of the six fetched entries.
    throw new NotImplementedException("Not implemented");
}
/// <summary>
/// Disposes the incoming pointer after conversion, whether ToManaged returns or throws.
/// </summary>
public static SheetPermissions ToManagedAndDispose(this SheetsModelsSheetPermissions__Internal type)
{
    try
    {
        return ToManaged(type);
    }
    finally
    {
        Lib.instance.DisposeStablePointer(type.pinned);
    }
}
        /// <summary>
        /// A missing direction is passed on as a zero-pointer wrapper rather than as an exception.
        /// </summary>
        public static KotlinRef<SheetsRepositoriesSheetHistoryDirection__Internal> ToNative(this SheetHistoryDirection? type)
        {
            if (!type.HasValue)
                return new SheetsRepositoriesSheetHistoryDirection__Internal { pinned = IntPtr.Zero }.Wrap();

            return ToNative(type.Value);
        }
        /// <summary>
        /// Newer and Older each map to the matching entry of the repository's history direction;
        /// the returned wrapper is not disposed here.
        /// </summary>
        public static KotlinRef<SheetsRepositoriesSheetHistoryDirection__Internal> ToNative(this SheetHistoryDirection type)
{
    switch (type)
    {
        case SheetHistoryDirection.Newer:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetHistoryDirection.newer.Get().Wrap();
        case SheetHistoryDirection.Older:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetHistoryDirection.older.Get().Wrap();
    }
    throw new NotImplementedException("Not implemented");
}

        /// <summary>
        /// Zero yields null; anything else must match newer or older, or ToManaged throws.
        /// </summary>
        public static SheetHistoryDirection? ToManagedNullable(this SheetsRepositoriesSheetHistoryDirection__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return default;

            return type.ToManaged();
        }
        public static SheetHistoryDirection? ToManagedNullableAndDispose(this SheetsRepositoriesSheetHistoryDirection__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // The release is guarded so that a null handle, which owns nothing, is not passed
                // to DisposeStablePointer.
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Two handles are created and disposed per call; the order of the two checks only decides
        /// which enum value the matching pointer maps to.
        /// </summary>
        public static SheetHistoryDirection ToManaged(this SheetsRepositoriesSheetHistoryDirection__Internal type)
{
    if (type.pinned == IntPtr.Zero)
        throw new ArgumentNullException("type", "Enum value for CodeGen.SheetsRepositoriesSheetHistoryDirection__Internal was null");

    var internalEnum = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetHistoryDirection;
    using var newer = internalEnum.newer.Get().Wrap();
    using var older = internalEnum.older.Get().Wrap();
    if (type.pinned == newer.Pinned)
        return SheetHistoryDirection.Newer;
    if (type.pinned == older.Pinned)
        return SheetHistoryDirection.Older;

    throw new NotImplementedException("Not implemented");
}
/// <summary>
/// After this returns or throws, the struct's pinned value refers to a released pointer and must
/// not be converted again.
/// </summary>
public static SheetHistoryDirection ToManagedAndDispose(this SheetsRepositoriesSheetHistoryDirection__Internal type)
{
    try
    {
        return ToManaged(type);
    }
    finally
    {
        Lib.instance.DisposeStablePointer(type.pinned);
    }
}
        /// <summary>
        /// Same null convention as the other ToNative overloads: no value becomes a wrapper whose
        /// pinned field is IntPtr.Zero.
        /// </summary>
        public static KotlinRef<SyncBuildBESyncService__Internal> ToNative(this BuildBESyncService? type)
        {
            if (!type.HasValue)
                return new SyncBuildBESyncService__Internal { pinned = IntPtr.Zero }.Wrap();

            return ToNative(type.Value);
        }
        /// <summary>
        /// Twenty cases, each returning a freshly fetched entry from the sync service enum. Names
        /// in PascalCase map to entries with underscores, as in MobileFlags to mobile_Flags and
        /// SheetText to sheet_Text.
        /// </summary>
        public static KotlinRef<SyncBuildBESyncService__Internal> ToNative(this BuildBESyncService type)
{
    switch (type)
    {
        case BuildBESyncService.Admin:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.admin.Get().Wrap();
        case BuildBESyncService.Av2:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.av2.Get().Wrap();
        case BuildBESyncService.Assets:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.assets.Get().Wrap();
        case BuildBESyncService.Cacahuete:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.cacahuete.Get().Wrap();
        case BuildBESyncService.Capi:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.capi.Get().Wrap();
        case BuildBESyncService.Comments:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.comments.Get().Wrap();
        case BuildBESyncService.Docs:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.docs.Get().Wrap();
        case BuildBESyncService.Forms:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.forms.Get().Wrap();
        case BuildBESyncService.Issues:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.issues.Get().Wrap();
        case BuildBESyncService.Meetings:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.meetings.Get().Wrap();
        case BuildBESyncService.MobileFlags:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.mobile_Flags.Get().Wrap();
        case BuildBESyncService.Photos:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.photos.Get().Wrap();
        case BuildBESyncService.ProgressTracking:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.progress_Tracking.Get().Wrap();
        case BuildBESyncService.Relationships:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.relationships.Get().Wrap();
        case BuildBESyncService.Rfis:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.rfis.Get().Wrap();
        case BuildBESyncService.Sheets:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.sheets.Get().Wrap();
        case BuildBESyncService.SheetText:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.sheet_Text.Get().Wrap();
        case BuildBESyncService.Submittals:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.submittals.Get().Wrap();
        case BuildBESyncService.Schedule:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.schedule.Get().Wrap();
        case BuildBESyncService.Models:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService.models.Get().Wrap();
    }
    throw new NotImplementedException("Not implemented");
}

        /// <summary>
        /// Null-tolerant wrapper around the twenty-way ToManaged below.
        /// </summary>
        public static BuildBESyncService? ToManagedNullable(this SyncBuildBESyncService__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return default;

            return type.ToManaged();
        }
        public static BuildBESyncService? ToManagedNullableAndDispose(this SyncBuildBESyncService__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // Release happens only for a real pointer, and still runs if ToManaged throws for
                // an unmatched value.
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Every call fetches and later disposes twenty entry handles, even when the first
        /// comparison, against admin, already matches, so the cost grows with the number of entries
        /// rather than with the position of the match.
        /// </summary>
        public static BuildBESyncService ToManaged(this SyncBuildBESyncService__Internal type)
{
    if (type.pinned == IntPtr.Zero)
        throw new ArgumentNullException("type", "Enum value for CodeGen.SyncBuildBESyncService__Internal was null");

    // The enum object is read once and reused for all twenty entry fetches below.
    var internalEnum = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.buildBESyncService;
    using var admin = internalEnum.admin.Get().Wrap();
    using var av2 = internalEnum.av2.Get().Wrap();
    using var assets = internalEnum.assets.Get().Wrap();
    using var cacahuete = internalEnum.cacahuete.Get().Wrap();
    using var capi = internalEnum.capi.Get().Wrap();
    using var comments = internalEnum.comments.Get().Wrap();
    using var docs = internalEnum.docs.Get().Wrap();
    using var forms = internalEnum.forms.Get().Wrap();
    using var issues = internalEnum.issues.Get().Wrap();
    using var meetings = internalEnum.meetings.Get().Wrap();
    using var mobileFlags = internalEnum.mobile_Flags.Get().Wrap();
    using var photos = internalEnum.photos.Get().Wrap();
    using var progressTracking = internalEnum.progress_Tracking.Get().Wrap();
    using var relationships = internalEnum.relationships.Get().Wrap();
    using var rfis = internalEnum.rfis.Get().Wrap();
    using var sheets = internalEnum.sheets.Get().Wrap();
    using var sheetText = internalEnum.sheet_Text.Get().Wrap();
    using var submittals = internalEnum.submittals.Get().Wrap();
    using var schedule = internalEnum.schedule.Get().Wrap();
    using var models = internalEnum.models.Get().Wrap();
    if (type.pinned == admin.Pinned)
        return BuildBESyncService.Admin;
    if (type.pinned == av2.Pinned)
        return BuildBESyncService.Av2;
    if (type.pinned == assets.Pinned)
        return BuildBESyncService.Assets;
    if (type.pinned == cacahuete.Pinned)
        return BuildBESyncService.Cacahuete;
    if (type.pinned == capi.Pinned)
        return BuildBESyncService.Capi;
    if (type.pinned == comments.Pinned)
        return BuildBESyncService.Comments;
    if (type.pinned == docs.Pinned)
        return BuildBESyncService.Docs;
    if (type.pinned == forms.Pinned)
        return BuildBESyncService.Forms;
    if (type.pinned == issues.Pinned)
        return BuildBESyncService.Issues;
    if (type.pinned == meetings.Pinned)
        return BuildBESyncService.Meetings;
    if (type.pinned == mobileFlags.Pinned)
        return BuildBESyncService.MobileFlags;
    if (type.pinned == photos.Pinned)
        return BuildBESyncService.Photos;
    if (type.pinned == progressTracking.Pinned)
        return BuildBESyncService.ProgressTracking;
    if (type.pinned == relationships.Pinned)
        return BuildBESyncService.Relationships;
    if (type.pinned == rfis.Pinned)
        return BuildBESyncService.Rfis;
    if (type.pinned == sheets.Pinned)
        return BuildBESyncService.Sheets;
    if (type.pinned == sheetText.Pinned)
        return BuildBESyncService.SheetText;
    if (type.pinned == submittals.Pinned)
        return BuildBESyncService.Submittals;
    if (type.pinned == schedule.Pinned)
        return BuildBESyncService.Schedule;
    if (type.pinned == models.Pinned)
        return BuildBESyncService.Models;

    // Reached when none of the twenty fetched pointers equals the incoming one.
    throw new NotImplementedException("Not implemented");
}
/// <summary>
/// Combines the twenty-way lookup with an unconditional release of the incoming pointer in finally.
/// </summary>
public static BuildBESyncService ToManagedAndDispose(this SyncBuildBESyncService__Internal type)
{
    try
    {
        return ToManaged(type);
    }
    finally
    {
        Lib.instance.DisposeStablePointer(type.pinned);
    }
}
        /// <summary>
        /// A null step becomes a zero-pointer wrapper, the same form the nullable ToManaged
        /// overloads treat as null.
        /// </summary>
        public static KotlinRef<SyncDownloadSyncErrorOtherErrorSyncStep__Internal> ToNative(this SyncStep? type)
        {
            if (!type.HasValue)
                return new SyncDownloadSyncErrorOtherErrorSyncStep__Internal { pinned = IntPtr.Zero }.Wrap();

            return ToNative(type.Value);
        }
        /// <summary>
        /// Each case maps a step to its entry under the other-error branch of the download sync
        /// error enum, for example SaveResponse to save_Response, and returns it unreleased to the
        /// caller.
        /// </summary>
        public static KotlinRef<SyncDownloadSyncErrorOtherErrorSyncStep__Internal> ToNative(this SyncStep type)
{
    switch (type)
    {
        case SyncStep.PrepareRequest:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncError.otherError.syncStep.prepare_Request.Get().Wrap();
        case SyncStep.Request:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncError.otherError.syncStep.request.Get().Wrap();
        case SyncStep.SaveResponse:
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncError.otherError.syncStep.save_Response.Get().Wrap();
    }
    // Reached only for a value outside the three listed steps.
    throw new NotImplementedException("Not implemented");
}

        /// <summary>
        /// Zero yields null; any other pointer goes to the non-nullable ToManaged for SyncStep,
        /// which decides the result.
        /// </summary>
        public static SyncStep? ToManagedNullable(this SyncDownloadSyncErrorOtherErrorSyncStep__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return default;

            return type.ToManaged();
        }
        public static SyncStep? ToManagedNullableAndDispose(this SyncDownloadSyncErrorOtherErrorSyncStep__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // Frees the incoming pointer only when it is non-zero, so converting a null handle
                // releases nothing.
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

    }
}
