/*
 * Wraps a native Kotlin binary-data record and exposes its fourteen fields through cached property
 * readers. Every instance passes through the internal constructor, either around an existing
 * native object (FromPinned, FromStableRef, Copy) or around one that BuildNative creates from
 * managed values. Strings, numbers and enums are converted to managed values on first read.
 * Headers, OwnerAndRevision, ParentUid and Uid keep native references, so OnDispose releases them,
 * but only if they were read. First reads, Copy and the Kotlin* methods throw
 * ObjectDisposedException on a disposed instance.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Project;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData
{
    public unsafe class BinaryDataModel : KotlinWrapper
    {
        /// <summary>
        /// Owns the handle to this native model; Copy and the Kotlin* methods pass its Ref, while
        /// the lazy readers pass the captured item.
        /// </summary>
        internal readonly unsafe KotlinRef<ModelsBinaryDataBinaryDataModel__Internal> pointer;
    
        private readonly Lazy<string> lazyBriefDescription;

        public string BriefDescription { get { return lazyBriefDescription.Value; } }

        private readonly Lazy<string> lazyDownloadUrl;

        public string DownloadUrl { get { return lazyDownloadUrl.Value; } }

        /// <summary>
        /// Kept as a raw KotlinRef, not a managed wrapper; this model owns it, and OnDispose
        /// releases it once it has been read.
        /// </summary>
        private readonly Lazy<KotlinRef<NetworkRequestHeaders__Internal>> lazyHeaders;

        internal KotlinRef<NetworkRequestHeaders__Internal> Headers { get { return lazyHeaders.Value; } }

        private readonly Lazy<bool> lazyOverwrite;

        public bool Overwrite { get { return lazyOverwrite.Value; } }

        /// <summary>
        /// OwnerAndRevision, ParentUid and Uid hand out wrappers that this model caches and owns.
        /// OnDispose disposes them, so a caller that keeps one after disposing the model holds an
        /// already-disposed object.
        /// </summary>
        private readonly Lazy<BinaryOwnerAndRevision> lazyOwnerAndRevision;

        public BinaryOwnerAndRevision OwnerAndRevision { get { return lazyOwnerAndRevision.Value; } }

        private readonly Lazy<string> lazyOwnerId;

        public string OwnerId { get { return lazyOwnerId.Value; } }

        private readonly Lazy<BinaryUid> lazyParentUid;

        public BinaryUid ParentUid { get { return lazyParentUid.Value; } }

        private readonly Lazy<BinaryDownloadPriority> lazyPriority;

        public BinaryDownloadPriority Priority { get { return lazyPriority.Value; } }

        private readonly Lazy<string> lazyRelativeFilePath;

        public string RelativeFilePath { get { return lazyRelativeFilePath.Value; } }

        private readonly Lazy<BinaryResourceRemote> lazyRemoteHost;

        public BinaryResourceRemote RemoteHost { get { return lazyRemoteHost.Value; } }

        private readonly Lazy<long> lazyRevision;

        public long Revision { get { return lazyRevision.Value; } }

        private readonly Lazy<BinaryDownloadStatus> lazyStatus;

        public BinaryDownloadStatus Status { get { return lazyStatus.Value; } }

        private readonly Lazy<BinaryType> lazyType;

        public BinaryType Type { get { return lazyType.Value; } }

        private readonly Lazy<BinaryUid> lazyUid;

        public BinaryUid Uid { get { return lazyUid.Value; } }

        internal override IntPtr GetPinned() => pointer.Pinned;

        internal unsafe BinaryDataModel(ModelsBinaryDataBinaryDataModel__Internal item)
        {
            this.pointer = item.Wrap();
            // Fetched once and captured, together with item, by all fourteen lambdas below.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryDataModelVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDataModel;
            // Each reader checks isDisposed only on its first run. A cached value is still
            // returned after disposal, and an exception thrown on the first read is kept by
            // Lazy<T> and rethrown on every later read.
            this.lazyBriefDescription = new Lazy<string>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                // The string getters below copy the native string into a managed one and free the
                // native string, so nothing from them needs later cleanup.
                return model.Get_BriefDescription(item).UnwrapStringAndDispose();
            });
            this.lazyDownloadUrl = new Lazy<string>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                return model.Get_DownloadUrl(item).UnwrapStringAndDispose();
            });
            this.lazyHeaders = new Lazy<KotlinRef<NetworkRequestHeaders__Internal>>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                // Wrap keeps the returned native headers unconverted; the resulting ref is what
                // OnDispose releases if this property was read.
                return model.Get_Headers(item).Wrap();
            });
            this.lazyOverwrite = new Lazy<bool>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                return model.Get_Overwrite(item);
            });
            this.lazyOwnerAndRevision = new Lazy<BinaryOwnerAndRevision>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                // The native getter result gets a new wrapper, but Lazy runs this only once per
                // model, so only one wrapper needs disposing.
                return new BinaryOwnerAndRevision(model.Get_OwnerAndRevision(item));
            });
            this.lazyOwnerId = new Lazy<string>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                return model.Get_OwnerId(item).UnwrapStringAndDispose();
            });
            this.lazyParentUid = new Lazy<BinaryUid>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                BinaryUid retVal;
                // ParentUid is optional. A zero pinned handle from the native getter yields null,
                // which the null-conditional call in OnDispose then skips.
                BinaryUid__Internal retPtr = model.Get_ParentUid(item);
                if (retPtr.pinned != IntPtr.Zero)
                {
                    retVal = new BinaryUid(retPtr);
                }
                else
                {
                    retVal = null;
                }
                return retVal;
            });
            this.lazyPriority = new Lazy<BinaryDownloadPriority>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                // Enum getters convert the native value and free it at once, so the cached value
                // holds no native reference.
                return model.Get_Priority(item).ToManagedAndDispose();
            });
            this.lazyRelativeFilePath = new Lazy<string>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                return model.Get_RelativeFilePath(item).UnwrapStringAndDispose();
            });
            this.lazyRemoteHost = new Lazy<BinaryResourceRemote>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                return model.Get_RemoteHost(item).ToManagedAndDispose();
            });
            this.lazyRevision = new Lazy<long>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                return model.Get_Revision(item);
            });
            this.lazyStatus = new Lazy<BinaryDownloadStatus>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                return model.Get_Status(item).ToManagedAndDispose();
            });
            this.lazyType = new Lazy<BinaryType>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                return model.Get_Type(item).ToManagedAndDispose();
            });
            this.lazyUid = new Lazy<BinaryUid>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
                // Unlike ParentUid, the result is wrapped without a zero-handle check.
                return new BinaryUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// Releases the model's own handle first, then each value that holds native state.
        /// IsValueCreated stops unread properties from running their factories, which would create
        /// native objects only to free them.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (lazyHeaders.IsValueCreated)
                lazyHeaders.Value?.Dispose();
            if (lazyOwnerAndRevision.IsValueCreated)
                lazyOwnerAndRevision.Value?.Dispose();
            if (lazyParentUid.IsValueCreated)
                lazyParentUid.Value?.Dispose();
            if (lazyUid.IsValueCreated)
                lazyUid.Value?.Dispose();
        }

        public override string ToString()
        {
            // KotlinToString throws once disposed, so this branch keeps ToString callable after
            // disposal.
            if (this.isDisposed)
                return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) yields null through FromPinned; otherwise
        /// the Kotlin runtime checks the native object's type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDataModel.Type());

        public static BinaryDataModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : default;

        /// <summary>
        /// Null returns null, while a non-null argument of the wrong Kotlin type raises
        /// InvalidCastException instead of returning null.
        /// </summary>
        public static BinaryDataModel CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to BinaryDataModel");
        }
    
        /// <summary>
        /// Wraps the resolved object's pinned handle directly, without the CreateNewRef step used
        /// by FromPinned.
        /// </summary>
        internal static BinaryDataModel FromStableRef(IntPtr stableRef) => new BinaryDataModel(new ModelsBinaryDataBinaryDataModel__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    
        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise the new instance gets its own
        /// KotlinRef from CreateNewRef instead of sharing the source's.
        /// </summary>
        internal static BinaryDataModel FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new BinaryDataModel(new ModelsBinaryDataBinaryDataModel__Internal() { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
    
        /// <summary>
        /// The new wrapper has its own lazy readers, so it creates and disposes its own Uid,
        /// ParentUid, OwnerAndRevision and Headers values.
        /// </summary>
        public BinaryDataModel CreateNewRef() => FromPinned(this);
        /// <summary>
        /// uid is dereferenced directly and must not be null, while a null parentUid is sent as the
        /// Ref of an empty KotlinRef. Strings, revision, overwrite and the headers struct pass
        /// through unchanged. The four enums become native refs that the using declarations free
        /// after the native constructor returns. The method does not dispose uid or parentUid.
        /// </summary>
        private static unsafe ModelsBinaryDataBinaryDataModel__Internal BuildNative(BinaryUid uid, string downloadUrl, NetworkRequestHeaders__Internal headers, string relativeFilePath, string ownerId, long revision, BinaryType type, BinaryDownloadStatus status, BinaryResourceRemote remoteHost, BinaryDownloadPriority priority, bool overwrite, BinaryUid parentUid) { using KotlinRef<ModelsBinaryDataBinaryType__Internal> typeconvertedTypeVariable = type.ToNative(); using KotlinRef<ModelsBinaryDataBinaryDownloadStatus__Internal> statusconvertedStatusVariable = status.ToNative(); using KotlinRef<ModelsBinaryDataBinaryResourceRemote__Internal> remoteHostconvertedRemoteHostVariable = remoteHost.ToNative(); using KotlinRef<ModelsBinaryDataBinaryDownloadPriority__Internal> priorityconvertedPriorityVariable = priority.ToNative(); return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDataModel.BinaryDataModel(uid.pointer.Ref, downloadUrl, headers, relativeFilePath, ownerId, revision, typeconvertedTypeVariable.Ref, statusconvertedStatusVariable.Ref, remoteHostconvertedRemoteHostVariable.Ref, priorityconvertedPriorityVariable.Ref, overwrite, (parentUid?.pointer ?? new KotlinRef<BinaryUid__Internal>()).Ref); }
        /// <summary>
        /// Internal because headers has an internal native type; BuildNative runs inside the
        /// initializer because the enum conversions need statements.
        /// </summary>
        internal unsafe BinaryDataModel(BinaryUid uid, string downloadUrl, NetworkRequestHeaders__Internal headers, string relativeFilePath, string ownerId, long revision, BinaryType type, BinaryDownloadStatus status, BinaryResourceRemote remoteHost, BinaryDownloadPriority priority, bool overwrite, BinaryUid parentUid) : this(BuildNative(uid, downloadUrl, headers, relativeFilePath, ownerId, revision, type, status, remoteHost, priority, overwrite, parentUid))
        {
        }

        /// <summary>
        /// Sends this model's ref and every field value to the native Copy and wraps the result as
        /// a separate model with its own pointer. As in BuildNative, uid must be non-null and a
        /// null parentUid becomes an empty ref.
        /// </summary>
        internal unsafe BinaryDataModel Copy(BinaryUid uid, string downloadUrl, NetworkRequestHeaders__Internal headers, string relativeFilePath, string ownerId, long revision, BinaryType type, BinaryDownloadStatus status, BinaryResourceRemote remoteHost, BinaryDownloadPriority priority, bool overwrite, BinaryUid parentUid)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
            using KotlinRef<ModelsBinaryDataBinaryType__Internal> typeconvertedTypeVariable = type.ToNative(); using KotlinRef<ModelsBinaryDataBinaryDownloadStatus__Internal> statusconvertedStatusVariable = status.ToNative(); using KotlinRef<ModelsBinaryDataBinaryResourceRemote__Internal> remoteHostconvertedRemoteHostVariable = remoteHost.ToNative(); using KotlinRef<ModelsBinaryDataBinaryDownloadPriority__Internal> priorityconvertedPriorityVariable = priority.ToNative(); return new BinaryDataModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDataModel.Copy(pointer.Ref, uid.pointer.Ref, downloadUrl, headers, relativeFilePath, ownerId, revision, typeconvertedTypeVariable.Ref, statusconvertedStatusVariable.Ref, remoteHostconvertedRemoteHostVariable.Ref, priorityconvertedPriorityVariable.Ref, overwrite, (parentUid?.pointer ?? new KotlinRef<BinaryUid__Internal>()).Ref));
        }

        /// <summary>
        /// Takes a raw native value rather than a wrapper, and the Kotlin side decides equality.
        /// </summary>
        internal unsafe bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDataModel.KotlinEquals(pointer.Ref, other);
        }
    
        /// <summary>
        /// Calls the native side on every use, unlike the cached properties.
        /// </summary>
        public unsafe int KotlinHashCode()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDataModel.KotlinHashCode(pointer.Ref);
        }
    
        public unsafe string KotlinToString()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(BinaryDataModel), "Accessing disposed object");
            // UnwrapStringAndDispose copies the native string into a managed one and frees the
            // native string.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDataModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }    
    }
}
