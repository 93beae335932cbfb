/*
 * Wraps two kinds of native model objects for .NET code: a folder record and a project's document
 * settings. Each class follows the same path. A public constructor converts its arguments, and
 * BuildNative creates the native object. The internal constructor then keeps the handle in pointer
 * and registers one Lazy getter per property, which reads from the shared library model on first
 * access and caches the value. Casts check the native type through Lib.instance.IsInstance before
 * wrapping a new reference. Disposal releases the handle, and in the folder case also the
 * FolderUid wrappers that were already created.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models
{
    public class FolderModel : KotlinWrapper
    {
        /// <summary>
        /// The reference this wrapper owns; every native call passes pointer.Ref, and OnDispose
        /// releases it.
        /// </summary>
        internal readonly KotlinRef<DocumentsModelsFolderModel__Internal> pointer;
        
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Each Lazy runs its factory at most once. A property read before disposal keeps returning
        /// its cached value afterwards, and a first read after disposal throws
        /// ObjectDisposedException.
        /// </summary>
        private readonly Lazy<DateTime> lazyCreatedAt;

        private readonly Lazy<string> lazyCreatedByName;

        private readonly Lazy<bool> lazyHidden;

        private readonly Lazy<bool> lazyIsRoot;

        private readonly Lazy<string> lazyName;

        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.FolderUid> lazyParentUid;

        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.FolderUid> lazyUid;

        private readonly Lazy<string> lazyUidPath;

        private readonly Lazy<DateTime> lazyUpdatedAt;

        private readonly Lazy<string> lazyUpdatedByName;

        private readonly Lazy<string> lazyUrn;

        public DateTime CreatedAt => lazyCreatedAt.Value;

        public string CreatedByName => lazyCreatedByName.Value;

        public bool Hidden => lazyHidden.Value;

        public bool IsRoot => lazyIsRoot.Value;

        public string Name => lazyName.Value;

        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.FolderUid ParentUid => lazyParentUid.Value;

        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.FolderUid Uid => lazyUid.Value;

        public string UidPath => lazyUidPath.Value;

        public DateTime UpdatedAt => lazyUpdatedAt.Value;

        public string UpdatedByName => lazyUpdatedByName.Value;

        public string Urn => lazyUrn.Value;

        /// <summary>
        /// The factories capture item, the raw internal handle, and not pointer. Their isDisposed
        /// check is what keeps them from reading a released object. Dates are converted with
        /// ToDateTimeAndDispose, strings with UnwrapStringAndDispose, and booleans are returned as
        /// they are.
        /// </summary>
        internal FolderModel(DocumentsModelsFolderModel__Internal item) 
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.folderModel;
            lazyCreatedAt = new Lazy<DateTime>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
                var _result = model.Get_CreatedAt(item);
                return (_result).ToDateTimeAndDispose();
            });
            lazyCreatedByName = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
                var _result = model.Get_CreatedByName(item);
                return (_result).UnwrapStringAndDispose();
            });
            lazyHidden = new Lazy<bool>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
                var _result = model.Get_Hidden(item);
                return (_result);
            });
            lazyIsRoot = new Lazy<bool>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
                var _result = model.Get_IsRoot(item);
                return (_result);
            });
            lazyName = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
                var _result = model.Get_Name(item);
                return (_result).UnwrapStringAndDispose();
            });
            // ParentUid and Uid produce FolderUid wrappers that this model creates and later
            // disposes in OnDispose. A caller must not use them after disposing the FolderModel.
            lazyParentUid = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.FolderUid>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
                var _result = model.Get_ParentUid(item);
                return new Root.Com.Dordetor.Galbevan.FolderUid(_result);
            });
            lazyUid = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.FolderUid>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
                var _result = model.Get_Uid(item);
                return new Root.Com.Dordetor.Galbevan.FolderUid(_result);
            });
            lazyUidPath = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
                var _result = model.Get_UidPath(item);
                return (_result).UnwrapStringAndDispose();
            });
            lazyUpdatedAt = new Lazy<DateTime>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
                var _result = model.Get_UpdatedAt(item);
                return (_result).ToDateTimeAndDispose();
            });
            lazyUpdatedByName = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
                var _result = model.Get_UpdatedByName(item);
                return (_result).UnwrapStringAndDispose();
            });
            lazyUrn = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
                var _result = model.Get_Urn(item);
                return (_result).UnwrapStringAndDispose();
            });
        }
        
        /// <summary>
        /// Disposes the handle and then the FolderUid wrappers this model created.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // IsValueCreated is checked first, so a UID that was never read is not fetched from
            // native code just to be disposed.
            if (lazyParentUid.IsValueCreated) lazyParentUid.Value?.Dispose();
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
        }
        
        /// <summary>
        /// When disposed, returns a marked default string instead of calling KotlinToString, which
        /// would throw.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
        
        /// <summary>
        /// Null is reported as castable, so TryCastFrom(null) goes to FromPinned(null) and yields
        /// null. For any other object, the runtime checks whether its pinned handle is an instance
        /// of the folder model type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.folderModel.Type());

        public static new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.FolderModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null; 

        /// <summary>
        /// Returns null for null input. An object of a different native type throws
        /// InvalidCastException, while TryCastFrom returns null for it.
        /// </summary>
        public static new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.FolderModel CastFrom(KotlinWrapper other) => 
            other == null ? null :
            (TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to FolderModel"));

        /// <summary>
        /// The handle is taken from the object found for the stable reference, with no check for a
        /// zero handle.
        /// </summary>
        internal static new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.FolderModel FromStableRef(IntPtr stableRef) => 
            new Root.Com.Dordetor.Galbevan.Documents.Models.FolderModel
            (
                new DocumentsModelsFolderModel__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                }
            );
        
        /// <summary>
        /// A null wrapper or a zero handle gives null. Otherwise the result gets its own reference
        /// from CreateNewRef, so disposing it releases that reference and not the source's pointer.
        /// </summary>
        internal static new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.FolderModel FromPinned(IKotlinPinned kotlinPinned) => 
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : 
            new Root.Com.Dordetor.Galbevan.Documents.Models.FolderModel
            (
                new DocumentsModelsFolderModel__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                }
            );
        
        /// <summary>
        /// Returns a second wrapper over the same native object; both wrappers must be disposed
        /// separately.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.FolderModel CreateNewRef() => FromPinned(this);
        
        /// <summary>
        /// Static because it runs in the constructor initializer, before the instance exists. The
        /// two native dates exist only for the duration of the native constructor call, after which
        /// the using blocks dispose them. uid and parentUid must not be null, because their
        /// pointer.Ref is read directly.
        /// </summary>
        private static DocumentsModelsFolderModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.FolderUid uid, string urn, string name, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.FolderUid parentUid, bool hidden, bool isRoot, string uidPath, DateTime createdAt, string createdByName, DateTime updatedAt, string updatedByName) {
            using (var _p_createdAt = createdAt.ToNative())
            using (var _p_updatedAt = updatedAt.ToNative())
            return Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.folderModel.FolderModel(uid.pointer.Ref, urn, name, parentUid.pointer.Ref, hidden, isRoot, uidPath, _p_createdAt.Ref, createdByName, _p_updatedAt.Ref, updatedByName);
        }
        
        /// <summary>
        /// Parameter order is uid, urn, name, parentUid, hidden, isRoot, uidPath, created fields,
        /// updated fields, which differs from the alphabetical order of the properties above.
        /// </summary>
        public FolderModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.FolderUid uid, string urn, string name, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.FolderUid parentUid, bool hidden, bool isRoot, string uidPath, DateTime createdAt, string createdByName, DateTime updatedAt, string updatedByName) : this(BuildNative(uid, urn, name, parentUid, hidden, isRoot, uidPath, createdAt, createdByName, updatedAt, updatedByName)) {}

        /// <summary>
        /// Creates a new native folder from this object's handle and the full set of new values,
        /// and returns it in a new wrapper that the caller owns. The same null rules for uid and
        /// parentUid apply as in the constructor.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.FolderModel Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.FolderUid uid, string urn, string name, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.FolderUid parentUid, bool hidden, bool isRoot, string uidPath, DateTime createdAt, string createdByName, DateTime updatedAt, string updatedByName) {
            if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
            using (var _p_createdAt = createdAt.ToNative())
            using (var _p_updatedAt = updatedAt.ToNative())
            return new FolderModel(Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.folderModel.Copy(pointer.Ref, uid.pointer.Ref, urn, name, parentUid.pointer.Ref, hidden, isRoot, uidPath, _p_createdAt.Ref, createdByName, _p_updatedAt.Ref, updatedByName));
        }

        /// <summary>
        /// Compares on the native side against a raw internal handle, not against a wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
            return (Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.folderModel.KotlinEquals(pointer.Ref, other));
        }

        public int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
            return (Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.folderModel.KotlinHashCode(pointer.Ref));
        }

        /// <summary>
        /// Converts the native string result with UnwrapStringAndDispose.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException(nameof(FolderModel), "Accessing disposed object");
            return (Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.folderModel.KotlinToString(pointer.Ref)).UnwrapStringAndDispose();
        }
    }
    
    /// <summary>
    /// Holds two boolean flags read lazily from a native settings object, with the same cast,
    /// reference and disposal rules as FolderModel. It creates no child wrappers, so OnDispose only
    /// releases pointer.
    /// </summary>
    public class ProjectDocumentsSettingsModel : KotlinWrapper
    {
        internal readonly KotlinRef<DocumentsModelsProjectDocumentsSettingsModel__Internal> pointer;
        
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// The booleans are returned as they come from the model, with no conversion step.
        /// </summary>
        private readonly Lazy<bool> lazyFolderFullPathEnabled;

        private readonly Lazy<bool> lazyPublicLinkSharingEnabled;

        public bool FolderFullPathEnabled => lazyFolderFullPathEnabled.Value;

        public bool PublicLinkSharingEnabled => lazyPublicLinkSharingEnabled.Value;

        internal ProjectDocumentsSettingsModel(DocumentsModelsProjectDocumentsSettingsModel__Internal item) 
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.projectDocumentsSettingsModel;
            lazyFolderFullPathEnabled = new Lazy<bool>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ProjectDocumentsSettingsModel), "Accessing disposed object");
                var _result = model.Get_FolderFullPathEnabled(item);
                return (_result);
            });
            lazyPublicLinkSharingEnabled = new Lazy<bool>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ProjectDocumentsSettingsModel), "Accessing disposed object");
                var _result = model.Get_PublicLinkSharingEnabled(item);
                return (_result);
            });
        }
        
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
        
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
        
        public static bool IsCastableFrom(KotlinWrapper other) => other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.projectDocumentsSettingsModel.Type());

        public static new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.ProjectDocumentsSettingsModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null; 

        public static new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.ProjectDocumentsSettingsModel CastFrom(KotlinWrapper other) => 
            other == null ? null :
            (TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to ProjectDocumentsSettingsModel"));

        internal static new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.ProjectDocumentsSettingsModel FromStableRef(IntPtr stableRef) => 
            new Root.Com.Dordetor.Galbevan.Documents.Models.ProjectDocumentsSettingsModel
            (
                new DocumentsModelsProjectDocumentsSettingsModel__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                }
            );
        
        internal static new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.ProjectDocumentsSettingsModel FromPinned(IKotlinPinned kotlinPinned) => 
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : 
            new Root.Com.Dordetor.Galbevan.Documents.Models.ProjectDocumentsSettingsModel
            (
                new DocumentsModelsProjectDocumentsSettingsModel__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                }
            );
        
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.ProjectDocumentsSettingsModel CreateNewRef() => FromPinned(this);
        
        /// <summary>
        /// Arguments go in as publicLinkSharingEnabled, then folderFullPathEnabled, which is the
        /// reverse of the property order above; swapping them would silently exchange the two
        /// flags.
        /// </summary>
        private static DocumentsModelsProjectDocumentsSettingsModel__Internal BuildNative(bool publicLinkSharingEnabled, bool folderFullPathEnabled) => 
            Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.projectDocumentsSettingsModel.ProjectDocumentsSettingsModel(publicLinkSharingEnabled, folderFullPathEnabled);

        public ProjectDocumentsSettingsModel(bool publicLinkSharingEnabled, bool folderFullPathEnabled) : this(BuildNative(publicLinkSharingEnabled, folderFullPathEnabled)) {}

        /// <summary>
        /// Uses the same argument order as the constructor and returns a new wrapper that must be
        /// disposed on its own.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.ProjectDocumentsSettingsModel Copy(bool publicLinkSharingEnabled, bool folderFullPathEnabled) {
            if (isDisposed) throw new ObjectDisposedException(nameof(ProjectDocumentsSettingsModel), "Accessing disposed object");
            return new ProjectDocumentsSettingsModel(Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.projectDocumentsSettingsModel.Copy(pointer.Ref, publicLinkSharingEnabled, folderFullPathEnabled));
        }

        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException(nameof(ProjectDocumentsSettingsModel), "Accessing disposed object");
            return (Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.projectDocumentsSettingsModel.KotlinEquals(pointer.Ref, other));
        }

        public int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException(nameof(ProjectDocumentsSettingsModel), "Accessing disposed object");
            return (Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.projectDocumentsSettingsModel.KotlinHashCode(pointer.Ref));
        }

        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException(nameof(ProjectDocumentsSettingsModel), "Accessing disposed object");
            return (Lib.instance.kotlin.root.com.dordetor.galbevan.documents.models.projectDocumentsSettingsModel.KotlinToString(pointer.Ref)).UnwrapStringAndDispose();
        }
    }
}
