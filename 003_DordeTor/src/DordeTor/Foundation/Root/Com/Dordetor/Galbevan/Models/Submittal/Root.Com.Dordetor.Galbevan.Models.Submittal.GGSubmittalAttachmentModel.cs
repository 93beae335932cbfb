/*
 * Wraps a native Kotlin submittal attachment object behind a pinned handle and exposes its fields
 * as read-only properties. Each property calls into the native model the first time it is read and
 * caches the result in a Lazy, so later reads make no native calls. Instances come from an
 * existing native handle (the internal constructor, FromPinned, FromStableRef, the cast helpers)
 * or from managed arguments through BuildNative and the public constructor; Copy makes a new
 * native object from this one. Disposal releases the handle plus the wrapper objects already
 * created for ItemId and Uid. After that, Copy, KotlinEquals, KotlinHashCode, KotlinToString and
 * any property not yet read throw ObjectDisposedException.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {
	public class GGSubmittalAttachmentModel : KotlinWrapper {
        /// <summary>
        /// Owned handle to the native object, created in the internal constructor and released in
        /// OnDispose. It hides the base member of the same name. GetPinned returns its pinned
        /// pointer, which IsCastableFrom checks for type.
        /// </summary>
        internal new readonly KotlinRef<ModelsSubmittalGGSubmittalAttachmentModel__Internal> pointer;

        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string AsyncState { get { return lazyAsyncState.Value; } }
        /// <summary>
        /// Each lazy field like this one is filled by a factory built in the internal constructor.
        /// The default Lazy mode runs the factory at most once, even when several threads read at
        /// the same time. A value cached before disposal can still be read afterwards, because the
        /// disposed check lives only inside the factory.
        /// </summary>
        private readonly Lazy<string> lazyAsyncState;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string AttachmentTypeId { get { return lazyAttachmentTypeId.Value; } }
        private readonly Lazy<string> lazyAttachmentTypeId;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string CategoryId { get { return lazyCategoryId.Value; } }
        private readonly Lazy<string> lazyCategoryId;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public DateTime? CreatedAt { get { return lazyCreatedAt.Value; } }
        /// <summary>
        /// Nullable because the native timestamp may be absent; ToNullableDateTimeAndDispose maps
        /// an absent value to null. UpdatedAt below works the same way.
        /// </summary>
        private readonly Lazy<DateTime?> lazyCreatedAt;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string CreatedBy { get { return lazyCreatedBy.Value; } }
        private readonly Lazy<string> lazyCreatedBy;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public Foundation.Models.BinaryDownloadStatus? DownloadStatus { get { return lazyDownloadStatus.Value; } }
        /// <summary>
        /// Nullable enum converted by ToManagedNullableAndDispose, so an absent native status reads
        /// as null.
        /// </summary>
        private readonly Lazy<Foundation.Models.BinaryDownloadStatus?> lazyDownloadStatus;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string FilePath { get { return lazyFilePath.Value; } }
        private readonly Lazy<string> lazyFilePath;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public bool IsFileUploaded { get { return lazyIsFileUploaded.Value; } }
        /// <summary>
        /// Boolean properties like this one take the native return value directly, with no
        /// conversion or disposal step.
        /// </summary>
        private readonly Lazy<bool> lazyIsFileUploaded;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public bool IsResponse { get { return lazyIsResponse.Value; } }
        private readonly Lazy<bool> lazyIsResponse;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public bool IsReview { get { return lazyIsReview.Value; } }
        private readonly Lazy<bool> lazyIsReview;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public Root.Com.Dordetor.Galbevan.GGSubmittalItemUid ItemId { get { return lazyItemId.Value; } }
        /// <summary>
        /// Declared nullable because the factory returns null when the native item id pointer is
        /// zero. So ItemId can be null even though the property type carries no marker.
        /// </summary>
        private readonly Lazy<Root.Com.Dordetor.Galbevan.GGSubmittalItemUid?> lazyItemId;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string Name { get { return lazyName.Value; } }
        private readonly Lazy<string> lazyName;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string ResourceUrns { get { return lazyResourceUrns.Value; } }
        private readonly Lazy<string> lazyResourceUrns;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public int? Revision { get { return lazyRevision.Value; } }
        /// <summary>
        /// Nullable int read through a wrapped Kotlin nullable; UrnVersion below uses the same
        /// path.
        /// </summary>
        private readonly Lazy<int?> lazyRevision;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string RevisionFolderUrn { get { return lazyRevisionFolderUrn.Value; } }
        private readonly Lazy<string> lazyRevisionFolderUrn;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public GGSubmittalAttachmentUid Uid { get { return lazyUid.Value; } }
        /// <summary>
        /// Never null as built: the factory always constructs a wrapper around whatever Get_Uid
        /// returns.
        /// </summary>
        private readonly Lazy<GGSubmittalAttachmentUid> lazyUid;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public DateTime? UpdatedAt { get { return lazyUpdatedAt.Value; } }
        private readonly Lazy<DateTime?> lazyUpdatedAt;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string UpdatedBy { get { return lazyUpdatedBy.Value; } }
        private readonly Lazy<string> lazyUpdatedBy;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string UploadUrn { get { return lazyUploadUrn.Value; } }
        private readonly Lazy<string> lazyUploadUrn;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string Url { get { return lazyUrl.Value; } }
        private readonly Lazy<string> lazyUrl;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string Urn { get { return lazyUrn.Value; } }
        private readonly Lazy<string> lazyUrn;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string UrnPage { get { return lazyUrnPage.Value; } }
        private readonly Lazy<string> lazyUrnPage;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public string UrnTypeId { get { return lazyUrnTypeId.Value; } }
        private readonly Lazy<string> lazyUrnTypeId;
        /// <summary>
        /// Generated from Kotlin attribute `readonly`
        /// </summary>
        public int? UrnVersion { get { return lazyUrnVersion.Value; } }
        private readonly Lazy<int?> lazyUrnVersion;

        /// <summary>
        /// Wraps the given native item and takes ownership of it through pointer. The factories
        /// capture the raw item and the model accessor resolved once here, so building an instance
        /// makes no property calls into the native side.
        /// </summary>
        internal GGSubmittalAttachmentModel(ModelsSubmittalGGSubmittalAttachmentModel__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModel;
            lazyAsyncState = new Lazy<string>(() => {
                // The disposed check runs only when a value is first computed. Without it, a first
                // read after disposal would pass the released item to the native getter.
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                // Converts the native string result to a managed string. Every string property
                // below follows this pattern.
                return model.Get_AsyncState(item).UnwrapStringAndDispose();
            });
            lazyAttachmentTypeId = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_AttachmentTypeId(item).UnwrapStringAndDispose();
            });
            lazyCategoryId = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_CategoryId(item).UnwrapStringAndDispose();
            });
            lazyCreatedAt = new Lazy<DateTime?>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
            });
            lazyCreatedBy = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            lazyDownloadStatus = new Lazy<Foundation.Models.BinaryDownloadStatus?>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_DownloadStatus(item).ToManagedNullableAndDispose();
            });
            lazyFilePath = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_FilePath(item).UnwrapStringAndDispose();
            });
            lazyIsFileUploaded = new Lazy<bool>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_IsFileUploaded(item);
            });
            lazyIsResponse = new Lazy<bool>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_IsResponse(item);
            });
            lazyIsReview = new Lazy<bool>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_IsReview(item);
            });
            lazyItemId = new Lazy<Root.Com.Dordetor.Galbevan.GGSubmittalItemUid?>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                // The native getter returns a raw struct, not a string or primitive, so null is
                // detected by its pinned pointer instead of a conversion helper.
                var _tmpRet = model.Get_ItemId(item);
                // A zero pointer means the Kotlin value is null. Otherwise a wrapper is created
                // that this model owns and disposes in OnDispose.
                return _tmpRet.pinned == IntPtr.Zero ? null : new Root.Com.Dordetor.Galbevan.GGSubmittalItemUid(_tmpRet);
            });
            lazyName = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            lazyResourceUrns = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_ResourceUrns(item).UnwrapStringAndDispose();
            });
            lazyRevision = new Lazy<int?>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                // The using disposes the temporary wrapped reference once the boxed value is
                // turned into int?. A null Kotlin value yields null.
                using var _tmpRet = model.Get_Revision(item).Wrap();
                return _tmpRet.AsAny().ToNullableInt();
            });
            lazyRevisionFolderUrn = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_RevisionFolderUrn(item).UnwrapStringAndDispose();
            });
            lazyUid = new Lazy<GGSubmittalAttachmentUid>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                // Creates a new wrapper owning the returned reference; OnDispose releases it.
                return new GGSubmittalAttachmentUid(model.Get_Uid(item));
            });
            lazyUpdatedAt = new Lazy<DateTime?>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
            });
            lazyUpdatedBy = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
            });
            lazyUploadUrn = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_UploadUrn(item).UnwrapStringAndDispose();
            });
            lazyUrl = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_Url(item).UnwrapStringAndDispose();
            });
            lazyUrn = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_Urn(item).UnwrapStringAndDispose();
            });
            lazyUrnPage = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_UrnPage(item).UnwrapStringAndDispose();
            });
            lazyUrnTypeId = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                return model.Get_UrnTypeId(item).UnwrapStringAndDispose();
            });
            lazyUrnVersion = new Lazy<int?>(() => {
                if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
                using var _tmpRet = model.Get_UrnVersion(item).Wrap();
                return _tmpRet.AsAny().ToNullableInt();
            });
        }

        /// <summary>
        /// Checking IsValueCreated first means disposal never runs a factory just to dispose its
        /// result. Only ItemId and Uid hold wrapper objects; the other cached values are plain
        /// managed values that need no cleanup.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if(lazyItemId.IsValueCreated) lazyItemId.Value?.Dispose();
            if(lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
        }

        /// <summary>
        /// Returns a marked base string instead of calling KotlinToString, which would throw once
        /// the object is disposed.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

        /// <summary>
        /// Asks the native runtime whether the wrapped object is an instance of the native
        /// attachment model type. A null argument counts as castable, so TryCastFrom(null) reaches
        /// FromPinned(null) and returns null without throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModel.Type());
        }

        /// <summary>
        /// On success the result holds its own new native reference, separate from the one held by
        /// other, and must be disposed independently of it.
        /// </summary>
        public static GGSubmittalAttachmentModel? TryCastFrom(KotlinWrapper? other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Unlike TryCastFrom, a non-null object of the wrong native type raises
        /// InvalidCastException. Null input still returns null.
        /// </summary>
        public static GGSubmittalAttachmentModel? CastFrom(KotlinWrapper? other) {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalAttachmentModel");
            return result;
        }


        /// <summary>
        /// Resolves a stable reference to the native object and wraps its pinned pointer. The new
        /// instance then owns that reference.
        /// </summary>
        internal static GGSubmittalAttachmentModel FromStableRef(IntPtr stableRef) => new GGSubmittalAttachmentModel(new ModelsSubmittalGGSubmittalAttachmentModel__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});

        /// <summary>
        /// Returns null for a null wrapper or a zero pointer. Otherwise it takes a fresh reference,
        /// so the new wrapper and the source can be disposed in either order.
        /// </summary>
        internal static GGSubmittalAttachmentModel? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GGSubmittalAttachmentModel(new ModelsSubmittalGGSubmittalAttachmentModel__Internal {pinned = kotlinPinned.CreateNewRef()});

        /// <summary>
        /// Gives a second wrapper over the same native object with its own reference; the
        /// null-forgiving operator relies on this instance passing FromPinned's checks.
        /// </summary>
        public GGSubmittalAttachmentModel CreateNewRef() => FromPinned(this)!;

        /// <summary>
        /// Converts the nullable ints, timestamps and enum into native temporaries held by using
        /// declarations. They stay alive until the native constructor has returned and are then
        /// released. Strings and bools are passed as they are.
        /// </summary>
        private static ModelsSubmittalGGSubmittalAttachmentModel__Internal BuildNative(GGSubmittalAttachmentUid uid, GGSubmittalItemUid? itemId, string name, bool isFileUploaded, string url, string asyncState, string uploadUrn, string urn, int? urnVersion, string revisionFolderUrn, bool isResponse, int? revision, string urnTypeId, string categoryId, string attachmentTypeId, string urnPage, string resourceUrns, string createdBy, DateTime? createdAt, DateTime? updatedAt, string updatedBy, bool isReview, string filePath, Foundation.Models.BinaryDownloadStatus? downloadStatus) {
            using var _tmpUrnVersion = urnVersion.ToKotlinNullable();
            using var _tmpRevision = revision.ToKotlinNullable();
            using var _tmpCreatedAt = createdAt.ToNative();
            using var _tmpUpdatedAt = updatedAt.ToNative();
            using var _tmpDownloadStatus = downloadStatus.ToNative();
            // A null itemId becomes an empty KotlinRef whose Ref is passed instead. Calling the
            // method with a null uid throws NullReferenceException, because uid.pointer is read
            // unconditionally.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModel.GGSubmittalAttachmentModel(uid.pointer.Ref, (itemId?.pointer ?? new CodeGen.KotlinRef<GGSubmittalItemUid__Internal>()).Ref, name, isFileUploaded, url, asyncState, uploadUrn, urn, _tmpUrnVersion.Ref, revisionFolderUrn, isResponse, _tmpRevision.Ref, urnTypeId, categoryId, attachmentTypeId, urnPage, resourceUrns, createdBy, _tmpCreatedAt.Ref, _tmpUpdatedAt.Ref, updatedBy, isReview, filePath, _tmpDownloadStatus.Ref);
        }

        /// <summary>
        /// Builds the native object first, then chains to the internal constructor, so the new
        /// wrapper owns the native instance BuildNative returned.
        /// </summary>
        public GGSubmittalAttachmentModel(GGSubmittalAttachmentUid uid, GGSubmittalItemUid? itemId, string name, bool isFileUploaded, string url, string asyncState, string uploadUrn, string urn, int? urnVersion, string revisionFolderUrn, bool isResponse, int? revision, string urnTypeId, string categoryId, string attachmentTypeId, string urnPage, string resourceUrns, string createdBy, DateTime? createdAt, DateTime? updatedAt, string updatedBy, bool isReview, string filePath, Foundation.Models.BinaryDownloadStatus? downloadStatus) : this(BuildNative(uid, itemId, name, isFileUploaded, url, asyncState, uploadUrn, urn, urnVersion, revisionFolderUrn, isResponse, revision, urnTypeId, categoryId, attachmentTypeId, urnPage, resourceUrns, createdBy, createdAt, updatedAt, updatedBy, isReview, filePath, downloadStatus)) {}

        /// <summary>
        /// Every field must be supplied; no parameter keeps the current value by default. The
        /// result is a new wrapper over a new native object, and this instance is left unchanged.
        /// </summary>
        public GGSubmittalAttachmentModel Copy( GGSubmittalAttachmentUid uid,  GGSubmittalItemUid? itemId,  string name,  bool isFileUploaded,  string url,  string asyncState,  string uploadUrn,  string urn,  int? urnVersion,  string revisionFolderUrn,  bool isResponse,  int? revision,  string urnTypeId,  string categoryId,  string attachmentTypeId,  string urnPage,  string resourceUrns,  string createdBy,  DateTime? createdAt,  DateTime? updatedAt,  string updatedBy,  bool isReview,  string filePath,  Foundation.Models.BinaryDownloadStatus? downloadStatus) {
            if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
            using var _tmpUrnVersion = urnVersion.ToKotlinNullable();
            using var _tmpRevision = revision.ToKotlinNullable();
            using var _tmpCreatedAt = createdAt.ToNative();
            using var _tmpUpdatedAt = updatedAt.ToNative();
            using var _tmpDownloadStatus = downloadStatus.ToNative();
            // Uses the same temporary conversions as BuildNative, and also passes this object's
            // own reference as the copy source. A null itemId is again replaced by an empty
            // KotlinRef.
            return new GGSubmittalAttachmentModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModel.Copy(pointer.Ref, uid.pointer.Ref, (itemId?.pointer ?? new CodeGen.KotlinRef<GGSubmittalItemUid__Internal>()).Ref, name, isFileUploaded, url, asyncState, uploadUrn, urn, _tmpUrnVersion.Ref, revisionFolderUrn, isResponse, _tmpRevision.Ref, urnTypeId, categoryId, attachmentTypeId, urnPage, resourceUrns, createdBy, _tmpCreatedAt.Ref, _tmpUpdatedAt.Ref, updatedBy, isReview, filePath, _tmpDownloadStatus.Ref));
        }

        /// <summary>
        /// Equality is decided by the native side against a raw native value, not by comparing
        /// cached managed properties.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Hash code from the native side, consistent with KotlinEquals rather than with reference
        /// identity of the wrapper.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Fetches the native string form on every call without caching; ToString uses it while the
        /// object is not disposed.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException("GGSubmittalAttachmentModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

    }
}
