/*
 * Wraps a document record that lives on the Kotlin side behind a native reference and exposes its
 * fields as read-only .NET properties. Every property is backed by a Lazy that calls the matching
 * native getter on first read, converts the result and caches it, so each field crosses the native
 * boundary at most once per wrapper. Instances come either from an existing native handle (the
 * internal constructor, FromPinned, FromStableRef) or from plain values through BuildNative.
 * Dispose releases the held reference and any wrapper-typed property values already created, so
 * callers should finish reading before disposing.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models
{
    public class DocumentModel : KotlinWrapper
    {
        
/// <summary>
/// The native reference this wrapper owns; every native call below passes its Ref, and OnDispose
/// releases it.
/// </summary>
internal readonly KotlinRef<DocumentsModelsDocumentModel__Internal> pointer;
        /// <summary>
        /// Exposes the raw handle so IsCastableFrom and FromPinned can inspect or re-reference this
        /// object without reaching into the private state.
        /// </summary>
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        private readonly Lazy<string> lazyAssetPath;
        public string AssetPath => lazyAssetPath.Value;
        private readonly Lazy<DateTime> lazyCreatedAt;
        public DateTime CreatedAt => lazyCreatedAt.Value;
        private readonly Lazy<string> lazyCreatedBy;
        public string CreatedBy => lazyCreatedBy.Value;
        private readonly Lazy<string> lazyCreatedByName;
        public string CreatedByName => lazyCreatedByName.Value;
        private readonly Lazy<string> lazyDescription;
        public string Description => lazyDescription.Value;
        private readonly Lazy<long?> lazyDisplayVersion;
        public long? DisplayVersion => lazyDisplayVersion.Value;
        private readonly Lazy<bool> lazyHasViewableBubble;
        public bool HasViewableBubble => lazyHasViewableBubble.Value;
        private readonly Lazy<bool> lazyHidden;
        public bool Hidden => lazyHidden.Value;
        private readonly Lazy<long> lazyInternalVersion;
        public long InternalVersion => lazyInternalVersion.Value;
        private readonly Lazy<bool> lazyIsFDX;
        public bool IsFDX => lazyIsFDX.Value;
        private readonly Lazy<bool> lazyIsRelevantToAEC3DViewerExperience;
        public bool IsRelevantToAEC3DViewerExperience => lazyIsRelevantToAEC3DViewerExperience.Value;
        private readonly Lazy<Urn> lazyLatestBubbleUrn;
        public Urn LatestBubbleUrn => lazyLatestBubbleUrn.Value;
        private readonly Lazy<Urn> lazyLineageUrn;
        public Urn LineageUrn => lazyLineageUrn.Value;
        private readonly Lazy<string> lazyMimeType;
        public string MimeType => lazyMimeType.Value;
        private readonly Lazy<string> lazyName;
        public string Name => lazyName.Value;
        private readonly Lazy<FolderUid> lazyParentFolderUid;
        public FolderUid ParentFolderUid => lazyParentFolderUid.Value;
        private readonly Lazy<string> lazyStorageBucketKey;
        public string StorageBucketKey => lazyStorageBucketKey.Value;
        private readonly Lazy<string> lazyStorageObjectKey;
        public string StorageObjectKey => lazyStorageObjectKey.Value;
        private readonly Lazy<long> lazyStorageSize;
        public long StorageSize => lazyStorageSize.Value;
        private readonly Lazy<DocumentUid> lazyUid;
        public DocumentUid Uid => lazyUid.Value;
        private readonly Lazy<string> lazyUidPath;
        public string UidPath => lazyUidPath.Value;
        private readonly Lazy<DateTime> lazyUpdatedAt;
        public DateTime UpdatedAt => lazyUpdatedAt.Value;
        private readonly Lazy<string> lazyUpdatedBy;
        public string UpdatedBy => lazyUpdatedBy.Value;
        private readonly Lazy<string> lazyUpdatedByName;
        public string UpdatedByName => lazyUpdatedByName.Value;
        private readonly Lazy<DocumentVersionUid> lazyVersionUid;
        public DocumentVersionUid VersionUid => lazyVersionUid.Value;
        /// <summary>
        /// Builds no values up front: each Lazy captures item and the function table, so a property
        /// that is never read never triggers a native call. With the default Lazy mode, a factory
        /// that throws, such as one run after disposal, has that exception cached and rethrown on
        /// every later read. A value read before disposal stays cached and is still returned
        /// afterwards without the disposed check.
        /// </summary>
        internal DocumentModel(DocumentsModelsDocumentModel__Internal item)
        {
            pointer = item.Wrap();
            // The function table is looked up once here and shared by every getter closure instead
            // of being resolved again on each first read.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.documentModel;
            lazyAssetPath = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                // The native getter returns a string handle; UnwrapStringAndDispose converts it
                // and frees the handle in one step, so the .NET string owns no native memory.
                return model.Get_AssetPath.Invoke(item).UnwrapStringAndDispose();
            });
            lazyCreatedAt = new Lazy<DateTime>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                // CreatedAt arrives as a native date object that ToDateTimeAndDispose converts to
                // a DateTime and then releases.
                return model.Get_CreatedAt.Invoke(item).ToDateTimeAndDispose();
            });
            lazyCreatedBy = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_CreatedBy.Invoke(item).UnwrapStringAndDispose();
            });
            lazyCreatedByName = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_CreatedByName.Invoke(item).UnwrapStringAndDispose();
            });
            lazyDescription = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_Description.Invoke(item).UnwrapStringAndDispose();
            });
            lazyDisplayVersion = new Lazy<long?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                // The nullable number comes back boxed; the using block releases that box once
                // ToNullableLong has read it, and a null box yields a null long.
                using (var kotlinRef = model.Get_DisplayVersion.Invoke(item).Wrap())
                {
                    return kotlinRef.AsAny().ToNullableLong();
                }
            });
            lazyHasViewableBubble = new Lazy<bool>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                // Booleans and longs come back as plain values, so these getters need no
                // conversion or release.
                return model.Get_HasViewableBubble.Invoke(item);
            });
            lazyHidden = new Lazy<bool>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_Hidden.Invoke(item);
            });
            lazyInternalVersion = new Lazy<long>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_InternalVersion.Invoke(item);
            });
            lazyIsFDX = new Lazy<bool>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_IsFDX.Invoke(item);
            });
            lazyIsRelevantToAEC3DViewerExperience = new Lazy<bool>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_IsRelevantToAEC3DViewerExperience.Invoke(item);
            });
            lazyLatestBubbleUrn = new Lazy<Urn>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                // LatestBubbleUrn is optional: a zero handle maps to a null Urn instead of a
                // wrapper around nothing.
                var it = model.Get_LatestBubbleUrn.Invoke(item);
                return it.pinned == IntPtr.Zero ? null : new Urn(it);
            });
            lazyLineageUrn = new Lazy<Urn>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                // LineageUrn, unlike LatestBubbleUrn, is wrapped without a zero check, so a zero
                // handle would still produce an Urn instance.
                return new Urn(model.Get_LineageUrn.Invoke(item));
            });
            lazyMimeType = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_MimeType.Invoke(item).UnwrapStringAndDispose();
            });
            lazyName = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_Name.Invoke(item).UnwrapStringAndDispose();
            });
            lazyParentFolderUid = new Lazy<FolderUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                // The FolderUid wrapper created here belongs to this object and is released in
                // OnDispose, so callers must not keep it past this object's disposal.
                return new FolderUid(model.Get_ParentFolderUid.Invoke(item));
            });
            lazyStorageBucketKey = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_StorageBucketKey.Invoke(item).UnwrapStringAndDispose();
            });
            lazyStorageObjectKey = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_StorageObjectKey.Invoke(item).UnwrapStringAndDispose();
            });
            lazyStorageSize = new Lazy<long>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_StorageSize.Invoke(item);
            });
            lazyUid = new Lazy<DocumentUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                // Same ownership as ParentFolderUid: this DocumentUid is disposed together with
                // this DocumentModel.
                return new DocumentUid(model.Get_Uid.Invoke(item));
            });
            lazyUidPath = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_UidPath.Invoke(item).UnwrapStringAndDispose();
            });
            lazyUpdatedAt = new Lazy<DateTime>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_UpdatedAt.Invoke(item).ToDateTimeAndDispose();
            });
            lazyUpdatedBy = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_UpdatedBy.Invoke(item).UnwrapStringAndDispose();
            });
            lazyUpdatedByName = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return model.Get_UpdatedByName.Invoke(item).UnwrapStringAndDispose();
            });
            lazyVersionUid = new Lazy<DocumentVersionUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
                return new DocumentVersionUid(model.Get_VersionUid.Invoke(item));
            });
        }
        /// <summary>
        /// Releases the owned reference, then only the wrapper-typed values that were already
        /// created. Checking IsValueCreated keeps disposal from running a factory just to free its
        /// result. Strings, dates and primitives hold no native resource and are skipped.
        /// </summary>
        protected override void OnDispose()
        {
            
pointer?.Dispose();
            if (lazyLatestBubbleUrn.IsValueCreated) lazyLatestBubbleUrn.Value?.Dispose();
            if (lazyLineageUrn.IsValueCreated) lazyLineageUrn.Value?.Dispose();
            if (lazyParentFolderUid.IsValueCreated) lazyParentFolderUid.Value?.Dispose();
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
            if (lazyVersionUid.IsValueCreated) lazyVersionUid.Value?.Dispose();
        }
        /// <summary>
        /// Stays callable after disposal by falling back to the base text with a marker, whereas
        /// KotlinToString throws in that state.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        
/// <summary>
/// Null counts as castable, so TryCastFrom(null) goes on to FromPinned, which returns null.
/// Otherwise the native runtime checks the other object's handle against this type's type handle.
/// </summary>
public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.documentModel.Type.Invoke());
        }
        public static DocumentModel TryCastFrom(KotlinWrapper other)
        {
            if (!IsCastableFrom(other))
                return null;
            return FromPinned(other);
        }
        /// <summary>
        /// For example, null yields null, a matching wrapper yields a new DocumentModel, and any
        /// other non-null wrapper throws InvalidCastException naming its .NET type.
        /// </summary>
        public static DocumentModel CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;
            var res = TryCastFrom(other);
            if (res == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to DocumentModel");
            return res;
        }
        /// <summary>
        /// Resolves a stable reference into a native object handle and wraps that handle directly,
        /// without taking an extra reference.
        /// </summary>
        internal static DocumentModel FromStableRef(IntPtr stableRef)
        {
            
            var fptr = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef);
            return new DocumentModel(new DocumentsModelsDocumentModel__Internal { pinned = fptr.pinned });
        }
        /// <summary>
        /// Takes a fresh reference through CreateNewRef, so the returned wrapper and the source can
        /// be disposed independently. A null source or a zero handle gives null.
        /// </summary>
        internal static DocumentModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null)
                return null;
            if (kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            var fptr = kotlinPinned.CreateNewRef();
            return new DocumentModel(new DocumentsModelsDocumentModel__Internal { pinned = fptr });
        }
        /// <summary>
        /// Returns a second wrapper over the same native object with its own reference and its own
        /// empty property cache.
        /// </summary>
        public DocumentModel CreateNewRef()
        {
            
            return FromPinned(this);
        }
        /// <summary>
        /// The nullable number and both dates need temporary native forms. The using blocks free
        /// them once the native constructor returns. latestBubbleUrn may be null and is sent as an
        /// empty reference, but uid, lineageUrn, parentFolderUid and versionUid are dereferenced
        /// directly, so passing null for any of them throws NullReferenceException.
        /// </summary>
        private static DocumentsModelsDocumentModel__Internal BuildNative(DocumentUid uid, Urn lineageUrn, Urn latestBubbleUrn, string uidPath, string name, string description, bool hidden, string storageBucketKey, string storageObjectKey, long storageSize, string mimeType, FolderUid parentFolderUid, long internalVersion, long? displayVersion, DocumentVersionUid versionUid, DateTime createdAt, string createdBy, string createdByName, DateTime updatedAt, string updatedBy, string updatedByName, string assetPath, bool hasViewableBubble)
        {
            using (var iP_displayVersion = displayVersion.ToKotlinNullable())
            using (var iP_createdAt = createdAt.ToNative())
            using (var iP_updatedAt = updatedAt.ToNative())
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.documentModel.DocumentModel.Invoke(uid.pointer.Ref, lineageUrn.pointer.Ref, (latestBubbleUrn?.pointer ?? new KotlinRef<ModelsUrn__Internal>()).Ref, uidPath, name, description, hidden, storageBucketKey, storageObjectKey, storageSize, mimeType, parentFolderUid.pointer.Ref, internalVersion, iP_displayVersion.Ref, versionUid.pointer.Ref, iP_createdAt.Ref, createdBy, createdByName, iP_updatedAt.Ref, updatedBy, updatedByName, assetPath, hasViewableBubble);
            }
        }
        /// <summary>
        /// Creates the native object first through BuildNative, then hands the resulting handle to
        /// the internal constructor, which wraps it and sets up the lazy getters.
        /// </summary>
        public DocumentModel(DocumentUid uid, Urn lineageUrn, Urn latestBubbleUrn, string uidPath, string name, string description, bool hidden, string storageBucketKey, string storageObjectKey, long storageSize, string mimeType, FolderUid parentFolderUid, long internalVersion, long? displayVersion, DocumentVersionUid versionUid, DateTime createdAt, string createdBy, string createdByName, DateTime updatedAt, string updatedBy, string updatedByName, string assetPath, bool hasViewableBubble) : this(BuildNative(uid, lineageUrn, latestBubbleUrn, uidPath, name, description, hidden, storageBucketKey, storageObjectKey, storageSize, mimeType, parentFolderUid, internalVersion, displayVersion, versionUid, createdAt, createdBy, createdByName, updatedAt, updatedBy, updatedByName, assetPath, hasViewableBubble))
        {
        }
        /// <summary>
        /// Every field must be supplied. The native copy call receives this object's reference plus
        /// all new values. The result is a separate wrapper that the caller must dispose. The same
        /// null rules as BuildNative apply to the wrapper arguments.
        /// </summary>
        public DocumentModel Copy(DocumentUid uid, Urn lineageUrn, Urn latestBubbleUrn, string uidPath, string name, string description, bool hidden, string storageBucketKey, string storageObjectKey, long storageSize, string mimeType, FolderUid parentFolderUid, long internalVersion, long? displayVersion, DocumentVersionUid versionUid, DateTime createdAt, string createdBy, string createdByName, DateTime updatedAt, string updatedBy, string updatedByName, string assetPath, bool hasViewableBubble)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
            using (var iP_displayVersion = displayVersion.ToKotlinNullable())
            using (var iP_createdAt = createdAt.ToNative())
            using (var iP_updatedAt = updatedAt.ToNative())
{
                return new DocumentModel(Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.documentModel.Copy.Invoke(pointer.Ref, uid.pointer.Ref, lineageUrn.pointer.Ref, (latestBubbleUrn?.pointer ?? new KotlinRef<ModelsUrn__Internal>()).Ref, uidPath, name, description, hidden, storageBucketKey, storageObjectKey, storageSize, mimeType, parentFolderUid.pointer.Ref, internalVersion, iP_displayVersion.Ref, versionUid.pointer.Ref, iP_createdAt.Ref, createdBy, createdByName, iP_updatedAt.Ref, updatedBy, updatedByName, assetPath, hasViewableBubble));
            }
        }
        /// <summary>
        /// Equality is decided by the native equals on the two objects, not by comparing the cached
        /// .NET property values.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.documentModel.KotlinEquals.Invoke(pointer.Ref, other);
        }
        /// <summary>
        /// The hash comes from the native side, so it agrees with KotlinEquals rather than with
        /// reference equality of the wrappers.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.documentModel.KotlinHashCode.Invoke(pointer.Ref);
        }
        /// <summary>
        /// The native text is a string handle that is converted and released here. ToString
        /// delegates to this method while the object is alive.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.documentModel.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
        }
        /// <summary>
        /// Passes the supplied native function through unchanged and wraps whatever document the
        /// native call returns in a new, separately owned DocumentModel.
        /// </summary>
        internal DocumentModel TransformingUidPathToSlashes(KotlinFunction1__Internal transform)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(DocumentModel), "Accessing disposed object");
            return new DocumentModel(Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.documentModel.TransformingUidPathToSlashes.Invoke(pointer.Ref, transform));
        }
    }
}
