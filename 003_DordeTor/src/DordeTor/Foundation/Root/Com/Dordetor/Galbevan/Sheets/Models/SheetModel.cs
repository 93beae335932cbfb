using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models {
    /// <summary>
    /// Wraps a native sheet object held by a pinned reference. Each property reads from the native
    /// side once, on first access, and keeps the result. After dispose, any property not yet read
    /// throws ObjectDisposedException, while a property already read still returns its kept value.
    /// </summary>
    public class SheetModel : KotlinWrapper {
        /// <summary>
        /// Owns the native reference for this wrapper. OnDispose releases it, and Copy,
        /// KotlinEquals, KotlinHashCode and KotlinToString all pass it to the native side, so those
        /// calls must not run after dispose.
        /// </summary>
        internal readonly KotlinRef<SheetsModelsSheetModel__Internal> pointer;

        /// <summary>
        /// Every Lazy here uses the default thread-safe mode. Its loader runs at most once, and if
        /// two threads read the same property at once, both see the same value.
        /// </summary>
        private readonly Lazy<System.DateTime> lazyCreatedAt;
        private readonly Lazy<string> lazyCreatedBy;
        private readonly Lazy<string> lazyCreatedByName;
        private readonly Lazy<bool> lazyIsCurrent;
        private readonly Lazy<bool> lazyIsFavorite;
        private readonly Lazy<string> lazyName;
        private readonly Lazy<string> lazyNaturalSortName;
        /// <summary>
        /// The only property that can be null. Its loader maps a zero native handle to null instead
        /// of wrapping it.
        /// </summary>
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size> lazyPaperSizeInInches;
        private readonly Lazy<string> lazyPugAssetPath;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size> lazyPugSize;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn> lazyPugUrn;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetHistoryUid> lazySheetHistoryUid;
        private readonly Lazy<string> lazyThumbnailAssetPath;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size> lazyThumbnailSize;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn> lazyThumbnailUrn;
        private readonly Lazy<string> lazyTitle;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid> lazyUid;
        private readonly Lazy<System.DateTime> lazyUpdatedAt;
        private readonly Lazy<string> lazyUpdatedBy;
        private readonly Lazy<string> lazyUpdatedByName;
        private readonly Lazy<System.DateTime> lazyVersionSetIssuanceDate;
        private readonly Lazy<string> lazyVersionSetName;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.VersionSetUid> lazyVersionSetUid;

        /// <summary>
        /// Hands the raw native handle to the base class. IsCastableFrom and FromPinned both rely
        /// on it.
        /// </summary>
        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// Created at datetime.
        /// </summary>
        public System.DateTime CreatedAt => lazyCreatedAt.Value;
        /// <summary>
        /// Sheet creator id.
        /// </summary>
        public string CreatedBy => lazyCreatedBy.Value;
        /// <summary>
        /// Sheet creator name.
        /// </summary>
        public string CreatedByName => lazyCreatedByName.Value;
        /// <summary>
        /// If the sheet is synced to the latest data? Think of the possibilities about offline sheets.
        /// </summary>
        public bool IsCurrent => lazyIsCurrent.Value;
        /// <summary>
        /// Flag indicating if the sheet is favorited.
        /// </summary>
        public bool IsFavorite => lazyIsFavorite.Value;
        /// <summary>
        /// Sheet file name.
        /// </summary>
        public string Name => lazyName.Value;
        /// <summary>
        /// Natural sort name.
        /// </summary>
        public string NaturalSortName => lazyNaturalSortName.Value;
        /// <summary>
        /// Paper size in inches.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size PaperSizeInInches => lazyPaperSizeInInches.Value;
        /// <summary>
        /// Sheet PUG asset path on S3.
        /// </summary>
        public string PugAssetPath => lazyPugAssetPath.Value;
        /// <summary>
        /// PUG size, in point. A point equals 1/72nd of an inch.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size PugSize => lazyPugSize.Value;
        /// <summary>
        /// PUG URN.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn PugUrn => lazyPugUrn.Value;
        /// <summary>
        /// Sheet history id.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetHistoryUid SheetHistoryUid => lazySheetHistoryUid.Value;
        /// <summary>
        /// Sheet thumbnail asset path on S3.
        /// </summary>
        public string ThumbnailAssetPath => lazyThumbnailAssetPath.Value;
        /// <summary>
        /// Thumbnail size, in pixels.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size ThumbnailSize => lazyThumbnailSize.Value;
        /// <summary>
        /// Thumbnail URN.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn ThumbnailUrn => lazyThumbnailUrn.Value;
        /// <summary>
        /// Sheet title.
        /// </summary>
        public string Title => lazyTitle.Value;
        /// <summary>
        /// Sheet id.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid Uid => lazyUid.Value;
        /// <summary>
        /// Updated at datetime.
        /// </summary>
        public System.DateTime UpdatedAt => lazyUpdatedAt.Value;
        /// <summary>
        /// Sheet updater id.
        /// </summary>
        public string UpdatedBy => lazyUpdatedBy.Value;
        /// <summary>
        /// Sheet updater name.
        /// </summary>
        public string UpdatedByName => lazyUpdatedByName.Value;
        /// <summary>
        /// VersionSet issuance date.
        /// </summary>
        public System.DateTime VersionSetIssuanceDate => lazyVersionSetIssuanceDate.Value;
        /// <summary>
        /// VersionSet name.
        /// </summary>
        public string VersionSetName => lazyVersionSetName.Value;
        /// <summary>
        /// VersionSet id.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.VersionSetUid VersionSetUid => lazyVersionSetUid.Value;
        /// <summary>
        /// Wraps the item before any loader is built, so pointer is set even if nothing is ever
        /// read. The loaders capture the raw item, not pointer, and each one checks isDisposed
        /// first so it never reads native memory that has been released.
        /// </summary>
        internal SheetModel(SheetsModelsSheetModel__Internal item) {
            pointer = item.Wrap();
            // Fetches the native accessor table once, and every loader closes over that same
            // table.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetModel;
            lazyCreatedAt = new Lazy<System.DateTime>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                // The native date comes back as a temporary handle. ToDateTimeAndDispose converts
                // it and then releases the handle, so the cached value is a plain DateTime with
                // nothing left to free.
                return model.Get_CreatedAt(item).ToDateTimeAndDispose();
            });
            lazyCreatedBy = new Lazy<string>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                // Native strings are handed back as temporary handles. UnwrapStringAndDispose
                // copies the text into a managed string and releases the handle, which is why
                // string properties are absent from OnDispose.
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            lazyCreatedByName = new Lazy<string>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return model.Get_CreatedByName(item).UnwrapStringAndDispose();
            });
            lazyIsCurrent = new Lazy<bool>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                // A bool comes back as a plain value, so there is no handle to release here.
                return model.Get_IsCurrent(item);
            });
            lazyIsFavorite = new Lazy<bool>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return model.Get_IsFavorite(item);
            });
            lazyName = new Lazy<string>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            lazyNaturalSortName = new Lazy<string>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return model.Get_NaturalSortName(item).UnwrapStringAndDispose();
            });
            lazyPaperSizeInInches = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                // A zero handle means the sheet has no paper size. In that case the property
                // returns null instead of a wrapper around a null pointer.
                global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size nullableResult;
                ModelsGraphicsSize__Internal nullableTmpResult= model.Get_PaperSizeInInches(item);
                if (nullableTmpResult.pinned != IntPtr.Zero) {
                    nullableResult =  new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size(nullableTmpResult);
                } else {
                    nullableResult = null;
                }
                return nullableResult;
            });
            lazyPugAssetPath = new Lazy<string>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return model.Get_PugAssetPath(item).UnwrapStringAndDispose();
            });
            lazyPugSize = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                // Returns a new wrapper that owns a native handle. OnDispose releases it, so
                // callers must not keep it past the life of this sheet.
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size(model.Get_PugSize(item));
            });
            lazyPugUrn = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn(model.Get_PugUrn(item));
            });
            lazySheetHistoryUid = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetHistoryUid>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetHistoryUid(model.Get_SheetHistoryUid(item));
            });
            lazyThumbnailAssetPath = new Lazy<string>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return model.Get_ThumbnailAssetPath(item).UnwrapStringAndDispose();
            });
            lazyThumbnailSize = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size(model.Get_ThumbnailSize(item));
            });
            lazyThumbnailUrn = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn(model.Get_ThumbnailUrn(item));
            });
            lazyTitle = new Lazy<string>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return model.Get_Title(item).UnwrapStringAndDispose();
            });
            lazyUid = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid(model.Get_Uid(item));
            });
            lazyUpdatedAt = new Lazy<System.DateTime>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return model.Get_UpdatedAt(item).ToDateTimeAndDispose();
            });
            lazyUpdatedBy = new Lazy<string>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
            });
            lazyUpdatedByName = new Lazy<string>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return model.Get_UpdatedByName(item).UnwrapStringAndDispose();
            });
            lazyVersionSetIssuanceDate = new Lazy<System.DateTime>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return model.Get_VersionSetIssuanceDate(item).ToDateTimeAndDispose();
            });
            lazyVersionSetName = new Lazy<string>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return model.Get_VersionSetName(item).UnwrapStringAndDispose();
            });
            lazyVersionSetUid = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.VersionSetUid>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.VersionSetUid(model.Get_VersionSetUid(item));
            });
        }
        /// <summary>
        /// Releases this sheet's own reference first, then every wrapper-typed value that was
        /// actually loaded. IsValueCreated is checked before each value so that dispose never
        /// triggers a loader, because a loader would throw once isDisposed is set. Strings, bools
        /// and DateTimes hold no native memory and are left alone.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            // The null-conditional operator is needed because this value may be null when the
            // native paper size was absent.
            if (lazyPaperSizeInInches.IsValueCreated) { lazyPaperSizeInInches.Value?.Dispose(); }
            if (lazyPugSize.IsValueCreated) { lazyPugSize.Value?.Dispose(); }
            if (lazyPugUrn.IsValueCreated) { lazyPugUrn.Value?.Dispose(); }
            if (lazySheetHistoryUid.IsValueCreated) { lazySheetHistoryUid.Value?.Dispose(); }
            if (lazyThumbnailSize.IsValueCreated) { lazyThumbnailSize.Value?.Dispose(); }
            if (lazyThumbnailUrn.IsValueCreated) { lazyThumbnailUrn.Value?.Dispose(); }
            if (lazyUid.IsValueCreated) { lazyUid.Value?.Dispose(); }
            if (lazyVersionSetUid.IsValueCreated) { lazyVersionSetUid.Value?.Dispose(); }
        }
        /// <summary>
        /// Avoids a native call on a disposed object. In that case it falls back to the managed
        /// ToString and adds a marker in front.
        /// </summary>
        public override string ToString() =>
            isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();
        #region Cast extensions
        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) returns null. Otherwise the
        /// native type check decides.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetModel.Type());

        /// <summary>
        /// Returns a new wrapper with its own native reference, or null when the type does not
        /// match or the argument is null. The caller owns the result and must dispose it.
        /// </summary>
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Null maps to null without an exception. Only a non-null object of the wrong native type
        /// throws InvalidCastException.
        /// </summary>
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SheetModel)}");
            }
            return result;
        }
        #endregion Cast extensions
        /// <summary>
        /// Builds a wrapper from a stable reference by resolving it to a native object first. The
        /// new wrapper owns that pinned handle.
        /// </summary>
        internal static SheetModel FromStableRef(IntPtr stableRef) {
            return new SheetModel(
                new SheetsModelsSheetModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// A null source or a zero handle gives null. Otherwise a fresh native reference is made,
        /// so the new wrapper and the source can be disposed independently.
        /// </summary>
        internal static SheetModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new SheetModel(
                new SheetsModelsSheetModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Returns a second owner of the same native object. Both this sheet and the returned one
        /// must be disposed.
        /// </summary>
        public SheetModel CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Builds the native object the public constructor wraps. The three DateTime arguments are
        /// turned into temporary native handles, which are released when the using blocks end,
        /// after the native constructor has returned. The uid, URN and size arguments are passed by
        /// their existing references, so they must not be null and must not be disposed. Only
        /// paperSizeInInches may be null.
        /// </summary>
        private static SheetsModelsSheetModel__Internal BuildNative (
            SheetUid uid, // Sheet id.
            string name, // Sheet file name.
            string naturalSortName, // Natural sort name.
            string title,// Sheet title.
            bool isCurrent, // If the sheet is synced to the latest data? Think of the possibilities about offline sheets.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn thumbnailUrn, // Thumbnail URN.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size thumbnailSize, // 	Thumbnail size, in pixels.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn pugUrn,// PUG URN.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size pugSize, //	PUG size, in point. A point equals 1/72nd of an inch.
            System.DateTime createdAt, // Created at datetime.
            string createdBy, // Sheet creator id.
            string createdByName, // Sheet creator name.
            System.DateTime updatedAt, // Updated at datetime.
            string updatedBy, // Sheet updater id.
            string updatedByName, // Sheet updater name.
            VersionSetUid versionSetUid, // VersionSet id.
            SheetHistoryUid sheetHistoryUid, // Sheet history id.
            string versionSetName, // VersionSet name.
            System.DateTime versionSetIssuanceDate, // VersionSet issuance date.
            string pugAssetPath, // Sheet PUG asset path on S3.
            string thumbnailAssetPath, // Sheet thumbnail asset path on S3.
            bool isFavorite, // Flag indicating if the sheet is favorited.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size paperSizeInInches) {
            // These using blocks free only the temporary date handles. The uid, URN and size
            // references passed below stay owned by the caller.
            using (KotlinRef<DatetimeAbsoluteDateTime__Internal> createdAt___Ref = createdAt.ToNative())
            using (KotlinRef<DatetimeAbsoluteDateTime__Internal> updatedAt___Ref = updatedAt.ToNative())
            using (KotlinRef<DatetimeAbsoluteDateTime__Internal> versionSetIssuanceDate___Ref = versionSetIssuanceDate.ToNative())
                return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetModel.SheetModel(
                uid.pointer.Ref,
            name,
            naturalSortName,
            title,
            isCurrent,
            thumbnailUrn.pointer.Ref,
            thumbnailSize.pointer.Ref,
            pugUrn.pointer.Ref,
            pugSize.pointer.Ref,
            createdAt___Ref.Ref,
            createdBy,
            createdByName,
            updatedAt___Ref.Ref,
            updatedBy,
            updatedByName,
            versionSetUid.pointer.Ref,
            sheetHistoryUid.pointer.Ref,
            versionSetName,
            versionSetIssuanceDate___Ref.Ref,
            pugAssetPath,
            thumbnailAssetPath,
            isFavorite,
            ((paperSizeInInches != null ? paperSizeInInches.pointer : null) ?? new KotlinRef<ModelsGraphicsSize__Internal>()).Ref
            );
        }
/// <summary>Initializes a new instance of <see cref="SheetModel"/> </summary>
/// <param name="uid"><summary  cref="SheetModel.Uid">Sheet id.</summary></param>
/// <param name="name"><summary  cref="SheetModel.Name">Sheet file name.</summary></param>
/// <param name="naturalSortName"><summary  cref="SheetModel.NaturalSortName">Natural sort name.</summary></param>
/// <param name="title"><summary  cref="SheetModel.Title">Sheet title.</summary></param>
/// <param name="isCurrent"><summary  cref="SheetModel.IsCurrent">If the sheet is synced to the latest data? Think of the possibilities about offline sheets.</summary></param>
/// <param name="thumbnailUrn"><summary  cref="SheetModel.ThumbnailUrn">Thumbnail URN.</summary></param>
/// <param name="thumbnailSize"><summary  cref="SheetModel.ThumbnailSize">Thumbnail size, in pixels.</summary></param>
/// <param name="pugUrn"><summary  cref="SheetModel.PugUrn">PUG URN.</summary></param>
/// <param name="pugSize"><summary  cref="SheetModel.PugSize">PUG size, in point. A point equals 1/72nd of an inch.</summary></param>
/// <param name="createdAt"><summary  cref="SheetModel.CreatedAt">Created at datetime.</summary></param>
/// <param name="createdBy"><summary  cref="SheetModel.CreatedBy">Sheet creator id.</summary></param>
/// <param name="createdByName"><summary  cref="SheetModel.CreatedByName">Sheet creator name.</summary></param>
/// <param name="updatedAt"><summary  cref="SheetModel.UpdatedAt">Updated at datetime.</summary></param>
/// <param name="updatedBy"><summary  cref="SheetModel.UpdatedBy">Sheet updater id.</summary></param>
/// <param name="updatedByName"><summary  cref="SheetModel.UpdatedByName">Sheet updater name.</summary></param>
/// <param name="versionSetUid"><summary  cref="SheetModel.VersionSetUid">VersionSet id.</summary></param>
/// <param name="sheetHistoryUid"><summary  cref="SheetModel.SheetHistoryUid">Sheet history id.</summary></param>
/// <param name="versionSetName"><summary  cref="SheetModel.VersionSetName">VersionSet name.</summary></param>
/// <param name="versionSetIssuanceDate"><summary  cref="SheetModel.VersionSetIssuanceDate">VersionSet issuance date.</summary></param>
/// <param name="pugAssetPath"><summary  cref="SheetModel.PugAssetPath">Sheet PUG asset path on S3.</summary></param>
/// <param name="thumbnailAssetPath"><summary  cref="SheetModel.ThumbnailAssetPath">Sheet thumbnail asset path on S3.</summary></param>
/// <param name="isFavorite"><summary  cref="SheetModel.IsFavorite">Flag indicating if the sheet is favorited.</summary></param>
/// <param name="paperSizeInInches"><summary  cref="SheetModel.PaperSizeInInches">Paper size in inches.</summary></param>
        public SheetModel(
            SheetUid uid, // Sheet id.
            string name, // Sheet file name.
            string naturalSortName, // Natural sort name.
            string title,// Sheet title.
            bool isCurrent, // If the sheet is synced to the latest data? Think of the possibilities about offline sheets.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn thumbnailUrn, // Thumbnail URN.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size thumbnailSize, // 	Thumbnail size, in pixels.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn pugUrn,// PUG URN.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size pugSize, //	PUG size, in point. A point equals 1/72nd of an inch.
            System.DateTime createdAt, // Created at datetime.
            string createdBy, // Sheet creator id.
            string createdByName, // Sheet creator name.
            System.DateTime updatedAt, // Updated at datetime.
            string updatedBy, // Sheet updater id.
            string updatedByName, // Sheet updater name.
            VersionSetUid versionSetUid, // VersionSet id.
            SheetHistoryUid sheetHistoryUid, // Sheet history id.
            string versionSetName, // VersionSet name.
            System.DateTime versionSetIssuanceDate, // VersionSet issuance date.
            string pugAssetPath, // Sheet PUG asset path on S3.
            string thumbnailAssetPath, // Sheet thumbnail asset path on S3.
            bool isFavorite, // Flag indicating if the sheet is favorited.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size paperSizeInInches
        ) : this(BuildNative(uid, name, naturalSortName, title, isCurrent, thumbnailUrn, thumbnailSize, pugUrn, pugSize, createdAt, createdBy, createdByName, updatedAt, updatedBy, updatedByName, versionSetUid, sheetHistoryUid, versionSetName, versionSetIssuanceDate, pugAssetPath, thumbnailAssetPath, isFavorite, paperSizeInInches)) {
        }

/// <summary>Returns a copy of this <see cref="SheetModel"/>, optionally changing block data</summary>
/// <param name="uid"><summary  cref="SheetModel.Uid">Sheet id.</summary></param>
/// <param name="name"><summary  cref="SheetModel.Name">Sheet file name.</summary></param>
/// <param name="naturalSortName"><summary  cref="SheetModel.NaturalSortName">Natural sort name.</summary></param>
/// <param name="title"><summary  cref="SheetModel.Title">Sheet title.</summary></param>
/// <param name="isCurrent"><summary  cref="SheetModel.IsCurrent">If the sheet is synced to the latest data? Think of the possibilities about offline sheets.</summary></param>
/// <param name="thumbnailUrn"><summary  cref="SheetModel.ThumbnailUrn">Thumbnail URN.</summary></param>
/// <param name="thumbnailSize"><summary  cref="SheetModel.ThumbnailSize">Thumbnail size, in pixels.</summary></param>
/// <param name="pugUrn"><summary  cref="SheetModel.PugUrn">PUG URN.</summary></param>
/// <param name="pugSize"><summary  cref="SheetModel.PugSize">PUG size, in point. A point equals 1/72nd of an inch.</summary></param>
/// <param name="createdAt"><summary  cref="SheetModel.CreatedAt">Created at datetime.</summary></param>
/// <param name="createdBy"><summary  cref="SheetModel.CreatedBy">Sheet creator id.</summary></param>
/// <param name="createdByName"><summary  cref="SheetModel.CreatedByName">Sheet creator name.</summary></param>
/// <param name="updatedAt"><summary  cref="SheetModel.UpdatedAt">Updated at datetime.</summary></param>
/// <param name="updatedBy"><summary  cref="SheetModel.UpdatedBy">Sheet updater id.</summary></param>
/// <param name="updatedByName"><summary  cref="SheetModel.UpdatedByName">Sheet updater name.</summary></param>
/// <param name="versionSetUid"><summary  cref="SheetModel.VersionSetUid">VersionSet id.</summary></param>
/// <param name="sheetHistoryUid"><summary  cref="SheetModel.SheetHistoryUid">Sheet history id.</summary></param>
/// <param name="versionSetName"><summary  cref="SheetModel.VersionSetName">VersionSet name.</summary></param>
/// <param name="versionSetIssuanceDate"><summary  cref="SheetModel.VersionSetIssuanceDate">VersionSet issuance date.</summary></param>
/// <param name="pugAssetPath"><summary  cref="SheetModel.PugAssetPath">Sheet PUG asset path on S3.</summary></param>
/// <param name="thumbnailAssetPath"><summary  cref="SheetModel.ThumbnailAssetPath">Sheet thumbnail asset path on S3.</summary></param>
/// <param name="isFavorite"><summary  cref="SheetModel.IsFavorite">Flag indicating if the sheet is favorited.</summary></param>
/// <param name="paperSizeInInches"><summary  cref="SheetModel.PaperSizeInInches">Paper size in inches.</summary></param>
        public SheetModel Copy(
            SheetUid uid, // Sheet id.
            string name, // Sheet file name.
            string naturalSortName, // Natural sort name.
            string title,// Sheet title.
            bool isCurrent, // If the sheet is synced to the latest data? Think of the possibilities about offline sheets.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn thumbnailUrn, // Thumbnail URN.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size thumbnailSize, // 	Thumbnail size, in pixels.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn pugUrn,// PUG URN.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size pugSize, //	PUG size, in point. A point equals 1/72nd of an inch.
            System.DateTime createdAt, // Created at datetime.
            string createdBy, // Sheet creator id.
            string createdByName, // Sheet creator name.
            System.DateTime updatedAt, // Updated at datetime.
            string updatedBy, // Sheet updater id.
            string updatedByName, // Sheet updater name.
            VersionSetUid versionSetUid, // VersionSet id.
            SheetHistoryUid sheetHistoryUid, // Sheet history id.
            string versionSetName, // VersionSet name.
            System.DateTime versionSetIssuanceDate, // VersionSet issuance date.
            string pugAssetPath, // Sheet PUG asset path on S3.
            string thumbnailAssetPath, // Sheet thumbnail asset path on S3.
            bool isFavorite, // Flag indicating if the sheet is favorited.
            global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size paperSizeInInches) {
            // Checks this sheet, not the arguments. A disposed argument wrapper is not caught
            // here.
            if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
            // Copy builds its date handles the same way as BuildNative and releases them after the
            // native copy returns. The result is a new SheetModel that the caller owns. This sheet
            // is left unchanged, and the argument wrappers are not taken over by the copy.
            using (KotlinRef<DatetimeAbsoluteDateTime__Internal> createdAt___Ref = createdAt.ToNative())
            using (KotlinRef<DatetimeAbsoluteDateTime__Internal> updatedAt___Ref = updatedAt.ToNative())
            using (KotlinRef<DatetimeAbsoluteDateTime__Internal> versionSetIssuanceDate___Ref = versionSetIssuanceDate.ToNative())
                return new SheetModel(Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetModel.Copy(
                pointer.Ref,
            uid.pointer.Ref,
            name,
            naturalSortName,
            title,
            isCurrent,
            thumbnailUrn.pointer.Ref,
            thumbnailSize.pointer.Ref,
            pugUrn.pointer.Ref,
            pugSize.pointer.Ref,
            createdAt___Ref.Ref,
            createdBy,
            createdByName,
            updatedAt___Ref.Ref,
            updatedBy,
            updatedByName,
            versionSetUid.pointer.Ref,
            sheetHistoryUid.pointer.Ref,
            versionSetName,
            versionSetIssuanceDate___Ref.Ref,
            pugAssetPath,
            thumbnailAssetPath,
            isFavorite,
            ((paperSizeInInches != null ? paperSizeInInches.pointer : null) ?? new KotlinRef<ModelsGraphicsSize__Internal>()).Ref
                ));
        }

        /// <summary>
        /// Compares by native equality, not by managed reference, so two different wrappers around
        /// equal sheets return true.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetModel.KotlinEquals(pointer.Ref, other);
        }
        /// <summary>
        /// The hash is computed on the native side, which keeps it consistent with KotlinEquals.
        /// Both throw after dispose.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetModel.KotlinHashCode(pointer.Ref);
        }
        /// <summary>
        /// Copies the native text into a managed string and releases the native string handle.
        /// ToString calls this only while the sheet is not disposed.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SheetModel), "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }

}
