/*
 * Wraps Kotlin objects as .NET classes. Each wrapper keeps a KotlinRef in its pointer field,
 * exposes its handle through GetPinned, and forwards calls through Lib.instance to the Kotlin
 * side. A wrapper is built in one of three ways: from an internal struct through the internal
 * constructor, from a stable reference through FromStableRef, or from another pinned object
 * through FromPinned. The cast helpers first test the Kotlin type, then call FromPinned. Members
 * that reach Kotlin check isDisposed first. OnDispose disposes pointer along with any wrapper that
 * a lazy property has already created.
 */
using System;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Project;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Base;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Assets;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Base
{
    /// <summary>
    /// Version: 0.41.0
    /// C# API for Kotlin type com.dordetor.galbevan.sync.push.operations.base.PushOperation
    /// </summary>
    public  partial class PushOperation : KotlinWrapper   
    {
        /// <summary>
        /// Holds the Kotlin reference for this wrapper and is assigned once, in the internal
        /// constructor, from item.Wrap(). Its Pinned handle is what GetPinned returns, and both the
        /// cast checks and FromPinned read it.
        /// </summary>
        internal readonly KotlinRef<SyncPushOperationsBasePushOperation__Internal> pointer;
        #region Delegates
        #endregion Delegates
        
        /// <summary>
        /// The handle returned here is what IsCastableFrom passes to Lib.instance.IsInstance when
        /// another wrapper is cast to this type.
        /// </summary>
        internal override nint GetPinned() { return pointer.Pinned; }
        
         #region Properties getters
        /// <summary>
        /// Each property is fetched from Kotlin only on its first read, and Lazy then caches the
        /// result. A later change on the Kotlin side, for example to RetryCount or Failed, is
        /// therefore not visible through this wrapper; a fresh wrapper from CreateNewRef reads the
        /// current values again.
        /// </summary>
        private readonly Lazy<DateTime> lazyCreatedAt;
        public DateTime CreatedAt => lazyCreatedAt.Value;
        private readonly Lazy<string> lazyData;
        public string Data => lazyData.Value;
        private readonly Lazy<bool> lazyFailed;
        public bool Failed => lazyFailed.Value;
        private readonly Lazy<string> lazyLocalizedDescription;
        public string LocalizedDescription => lazyLocalizedDescription.Value;
        private readonly Lazy<DordeTor.Foundation.Models.OperationType> lazyOperationType;
        public DordeTor.Foundation.Models.OperationType OperationType => lazyOperationType.Value;
        private readonly Lazy<int> lazyRetryCount;
        public int RetryCount => lazyRetryCount.Value;
        private readonly Lazy<string> lazyTargetIdentifier;
        public string TargetIdentifier => lazyTargetIdentifier.Value;
        private readonly Lazy<OperationUid> lazyUid;
        public OperationUid Uid => lazyUid.Value;
        #endregion Properties getters
        
        #region Internal API
        /// <summary>
        /// Every other constructor and factory in this class ends here. The lambdas capture item
        /// and model, not pointer. Each lambda checks isDisposed only on the first read, so a value
        /// that was read before disposal is still returned from the cache afterwards without
        /// throwing.
        /// </summary>
        internal PushOperation(SyncPushOperationsBasePushOperation__Internal item): base()
        {
            pointer = item.Wrap();
            // This is the Kotlin-side accessor for PushOperation that all the getter lambdas below
            // call.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.pushOperation;
             #region Properties getters initialization
            // Failed and RetryCount come back as plain values. CreatedAt, the strings and
            // OperationType go through the conversion helpers before they are cached.
            lazyCreatedAt = new Lazy<DateTime>(() => isDisposed ? throw new ObjectDisposedException("PushOperation", "Accessing disposed object") : model.Get_CreatedAt(item).ToDateTimeAndDispose());
            lazyData = new Lazy<string>(() => isDisposed ? throw new ObjectDisposedException("PushOperation", "Accessing disposed object") : model.Get_Data(item).UnwrapStringAndDispose());
            lazyFailed = new Lazy<bool>(() => isDisposed ? throw new ObjectDisposedException("PushOperation", "Accessing disposed object") : model.Get_Failed(item));
            lazyLocalizedDescription = new Lazy<string>(() => isDisposed ? throw new ObjectDisposedException("PushOperation", "Accessing disposed object") : model.Get_LocalizedDescription(item).UnwrapStringAndDispose());
            lazyOperationType = new Lazy<DordeTor.Foundation.Models.OperationType>(() => isDisposed ? throw new ObjectDisposedException("PushOperation", "Accessing disposed object") : DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_OperationType(item)));
            lazyRetryCount = new Lazy<int>(() => isDisposed ? throw new ObjectDisposedException("PushOperation", "Accessing disposed object") : model.Get_RetryCount(item));
            lazyTargetIdentifier = new Lazy<string>(() => isDisposed ? throw new ObjectDisposedException("PushOperation", "Accessing disposed object") : model.Get_TargetIdentifier(item).UnwrapStringAndDispose());
            // Every PushOperation wrapper builds its own OperationUid around the result of
            // Get_Uid. OnDispose disposes that object, so a caller who still holds Uid after
            // disposing this wrapper holds a disposed object.
            lazyUid = new Lazy<OperationUid>(() => isDisposed ? throw new ObjectDisposedException("PushOperation", "Accessing disposed object") : new OperationUid(model.Get_Uid(item)));
             #endregion Properties getters initialization
        }
        #endregion Internal API
        
        #region Disposal
        /// <summary>
        /// The Uid is disposed only if IsValueCreated is true, so a Uid that was never read is not
        /// fetched just to be thrown away. The other cached values are strings, DateTime, bool, int
        /// and a managed enum, and they need no disposal here.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Free exposed wrappers
            
            if (lazyUid.IsValueCreated) { lazyUid.Value?.Dispose(); }
            
        }
        #endregion Disposal
        #region ToString
        /// <summary>
        /// This makes no Kotlin call, so it is usable after disposal. It only prepends the marker
        /// in that case.
        /// </summary>
        public override string ToString()
        {
            if(isDisposed) return "[Disposed!] "+base.ToString();
            return base.ToString();
        }
        #endregion ToString
        #region Object transfer (Kotlin -> C#)
        /// <summary>
        /// A null argument counts as castable, which sends TryCastFrom(null) to FromPinned(null),
        /// and that returns null. Any other argument is castable only if Kotlin reports its pinned
        /// object as an instance of the PushOperation type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.pushOperation.Type());
        /// <summary>
        /// On success this returns a new wrapper with its own reference from FromPinned. If the
        /// type test fails it returns null instead of throwing.
        /// </summary>
        public static PushOperation TryCastFrom(KotlinWrapper other) { if(IsCastableFrom(other)) { return FromPinned(other); } return default; }
        /// <summary>
        /// A null argument gives null. A non-null argument of the wrong Kotlin type throws
        /// InvalidCastException naming the .NET type of other, so passing an AssetFieldValue
        /// reports a cast from AssetFieldValue to PushOperation.
        /// </summary>
        public static PushOperation CastFrom(KotlinWrapper other) 
        {
            if(other == null) return default;
            var res = TryCastFrom(other);
            if(res == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to PushOperation");
            return res;
        }
        #endregion Object transfer (Kotlin -> C#)
        #region Companion members
        #endregion Companion members
        #region .Net wrapper for pinned object
        /// <summary>
        /// The object is looked up through GetObjectFromStableRef and its pinned handle is used
        /// directly. Unlike FromPinned, this path never calls CreateNewRef.
        /// </summary>
        internal static PushOperation FromStableRef(System.IntPtr stableRef) => new PushOperation(new SyncPushOperationsBasePushOperation__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        internal static PushOperation FromPinned(IKotlinPinned kotlinPinned) 
        {
            // A null source or a zero handle gives null, so no wrapper is ever built around a zero
            // handle.
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            // The new wrapper asks the source for a new reference instead of copying the source's
            // Pinned value.
            return new PushOperation(new SyncPushOperationsBasePushOperation__Internal{pinned=kotlinPinned.CreateNewRef()});
        }
        /// <summary>
        /// Produces a second, independent PushOperation wrapper over the same Kotlin object, with
        /// its own pointer and its own cache of lazy values.
        /// </summary>
        public PushOperation CreateNewRef() => FromPinned(this);
        #endregion .Net wrapper for pinned object
    }

    public  partial class PushOperation
    {
     #region Interface properties
     #endregion Interface properties
     #region Interface functions
     #endregion Interface functions

        #region Secondary constructors
        /// <summary>
        /// Calls the Kotlin constructor with the description, the native ref of uid and the target
        /// identifier. A null uid throws NullReferenceException at uid.pointer before Kotlin is
        /// reached. The caller's uid is not stored, because the Uid property later builds a
        /// separate OperationUid from Get_Uid.
        /// </summary>
        private static SyncPushOperationsBasePushOperation__Internal BuildNative(string localizedDescription, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OperationUid uid, string targetIdentifier) => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.pushOperation.PushOperation(localizedDescription, uid.pointer.Ref, targetIdentifier);
        /// <summary>
        /// The constructor-initializer argument BuildNative runs first, and its struct then goes
        /// through the internal constructor, which wraps it and sets up the lazy getters.
        /// </summary>
        public PushOperation(string localizedDescription, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OperationUid uid, string targetIdentifier) : this(BuildNative(localizedDescription, uid, targetIdentifier))  { }
        #endregion Secondary constructors
    }
}
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Assets
{
    /// <summary>
    /// Version: 0.41.0
    /// C# API for Kotlin type com.dordetor.galbevan.sync.push.operations.assets.AssetFieldValue
    /// </summary>
    public  partial class AssetFieldValue : KotlinWrapper   
    {
        /// <summary>
        /// Unlike PushOperation, this class has no property getters. Its pointer is created with
        /// new KotlinRef(item) rather than item.Wrap().
        /// </summary>
        internal readonly KotlinRef<SyncPushOperationsAssetsAssetFieldValue__Internal> pointer;

        /// <summary>
        /// FromPinned, FromStableRef and the serialization constructor below all reach this
        /// constructor. It only stores the reference.
        /// </summary>
        internal AssetFieldValue(SyncPushOperationsAssetsAssetFieldValue__Internal item)
        {
            pointer = new KotlinRef<SyncPushOperationsAssetsAssetFieldValue__Internal>(item);
        }
        #region Delegates
        #endregion Delegates
        
        /// <summary>
        /// IsCastableFrom reads this handle when some other wrapper is tested against the
        /// AssetFieldValue type.
        /// </summary>
        internal override nint GetPinned() { return pointer.Pinned; }
        #region Disposal
        /// <summary>
        /// pointer is the only resource to dispose, because this class creates no child wrappers.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Free exposed wrappers
            
        }
        #endregion Disposal
        #region ToString
        /// <summary>
        /// When the wrapper is live this returns base.ToString() and makes no Kotlin call.
        /// </summary>
        public override string ToString()
        {
            if(isDisposed) return "[Disposed!] "+base.ToString();
            return base.ToString();
        }
        #endregion ToString
        #region Object transfer (Kotlin -> C#)
        /// <summary>
        /// Null passes the test. A non-null wrapper passes only if Kotlin reports it as an
        /// AssetFieldValue instance.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.assets.assetFieldValue.Type());
        public static AssetFieldValue TryCastFrom(KotlinWrapper other) { if(IsCastableFrom(other)) { return FromPinned(other); } return default; }
        /// <summary>
        /// Null goes in and null comes out. A non-null wrapper that fails the type test throws
        /// InvalidCastException.
        /// </summary>
        public static AssetFieldValue CastFrom(KotlinWrapper other) 
        {
            if(other == null) return default;
            var res = TryCastFrom(other);
            if(res == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetFieldValue");
            return res;
        }
        #endregion Object transfer (Kotlin -> C#)
        #region Companion members
        public partial class AssetFieldValueCompanion : KotlinWrapper   
        {
            /// <summary>
            /// Wraps the Kotlin companion object of AssetFieldValue. It is disposed on its own and
            /// is not tied to any AssetFieldValue instance.
            /// </summary>
            internal readonly KotlinRef<SyncPushOperationsAssetsAssetFieldValueCompanion__Internal> pointer;

            /// <summary>
            /// FromPinned, FromStableRef and the public parameterless constructor all end in this
            /// constructor.
            /// </summary>
            internal AssetFieldValueCompanion(SyncPushOperationsAssetsAssetFieldValueCompanion__Internal item)
            {
                pointer = new KotlinRef<SyncPushOperationsAssetsAssetFieldValueCompanion__Internal>(item);
            }
            #region Delegates
            #endregion Delegates
            
            internal override nint GetPinned() { return pointer.Pinned; }
            /// <summary>
            /// Fetches the companion through Instance() each time it is called, so every call
            /// builds a new wrapper that must be disposed separately.
            /// </summary>
            public AssetFieldValueCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.assets.assetFieldValue.companion.Instance()) { }
            #region Disposal
            /// <summary>
            /// Only the companion's own pointer is disposed here.
            /// </summary>
            protected override void OnDispose()
            {
                pointer?.Dispose();
                // Free exposed wrappers
                
            }
            #endregion Disposal
            #region ToString
            public override string ToString()
            {
                if(isDisposed) return "[Disposed!] "+base.ToString();
                return base.ToString();
            }
            #endregion ToString
            #region Object transfer (Kotlin -> C#)
            /// <summary>
            /// The type test is against the companion type, not AssetFieldValue, so an
            /// AssetFieldValue wrapper fails it and TryCastFrom returns null.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.assets.assetFieldValue.companion.Type());
            public static AssetFieldValue.AssetFieldValueCompanion TryCastFrom(KotlinWrapper other) { if(IsCastableFrom(other)) { return FromPinned(other); } return default; }
            /// <summary>
            /// A null argument gives null. A non-null argument that is not the companion type
            /// throws InvalidCastException.
            /// </summary>
            public static AssetFieldValue.AssetFieldValueCompanion CastFrom(KotlinWrapper other) 
            {
                if(other == null) return default;
                var res = TryCastFrom(other);
                if(res == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetFieldValueCompanion");
                return res;
            }
            #endregion Object transfer (Kotlin -> C#)
            #region Companion members
            #endregion Companion members
            #region .Net wrapper for pinned object
            /// <summary>
            /// Uses the looked-up pinned handle directly and skips CreateNewRef, as the outer class
            /// does.
            /// </summary>
            internal static AssetFieldValue.AssetFieldValueCompanion FromStableRef(System.IntPtr stableRef) => new AssetFieldValue.AssetFieldValueCompanion(new SyncPushOperationsAssetsAssetFieldValueCompanion__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
            internal static AssetFieldValue.AssetFieldValueCompanion FromPinned(IKotlinPinned kotlinPinned) 
            {
                // A null source or a zero handle gives null, not a companion wrapper.
                if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new AssetFieldValue.AssetFieldValueCompanion(new SyncPushOperationsAssetsAssetFieldValueCompanion__Internal{pinned=kotlinPinned.CreateNewRef()});
            }
            public AssetFieldValue.AssetFieldValueCompanion CreateNewRef() => FromPinned(this);
            #endregion .Net wrapper for pinned object
            /// <summary>
            /// Throws if this companion wrapper is disposed. Otherwise it passes the companion's
            /// ref to Kotlin and returns the serializer as a wrapped KotlinRef, which the caller
            /// then holds.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if(isDisposed) throw new ObjectDisposedException("AssetFieldValue", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.assets.assetFieldValue.companion.Serializer(pointer.Ref).Wrap();
            }

            /// <summary>
            /// Serializer_ adds typeParamsSerializers, which is passed to Kotlin unchanged as a raw
            /// array struct. The disposal check comes first, as in Serializer.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer_(KotlinArray__Internal typeParamsSerializers)
            {
                if(isDisposed) throw new ObjectDisposedException("AssetFieldValue", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.assets.assetFieldValue.companion.Serializer_(pointer.Ref, typeParamsSerializers).Wrap();
            }
        }

        #endregion Companion members
        #region .Net wrapper for pinned object
        /// <summary>
        /// Builds the wrapper straight from the handle found by GetObjectFromStableRef, without
        /// CreateNewRef.
        /// </summary>
        internal static AssetFieldValue FromStableRef(System.IntPtr stableRef) => new AssetFieldValue(new SyncPushOperationsAssetsAssetFieldValue__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        internal static AssetFieldValue FromPinned(IKotlinPinned kotlinPinned) 
        {
            // A null source or a zero handle gives null.
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new AssetFieldValue(new SyncPushOperationsAssetsAssetFieldValue__Internal{pinned=kotlinPinned.CreateNewRef()});
        }
        public AssetFieldValue CreateNewRef() => FromPinned(this);
        #endregion .Net wrapper for pinned object
    }

    public  partial class AssetFieldValue
    {
     #region Interface properties
     #endregion Interface properties
     #region Interface functions
     #endregion Interface functions

        #region Secondary constructors
        /// <summary>
        /// Forwards seen1 and the serialization marker unchanged to the Kotlin constructor. Both
        /// this helper and the constructor that uses it are internal, so only code in this assembly
        /// can build an AssetFieldValue this way.
        /// </summary>
        private static SyncPushOperationsAssetsAssetFieldValue__Internal BuildNative(int seen1, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.assets.assetFieldValue.AssetFieldValue(seen1, serializationConstructorMarker);
        internal AssetFieldValue(int seen1, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, serializationConstructorMarker))  { }
        #endregion Secondary constructors
    }
}
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Project
{
    /// <summary>
    /// Version: 0.41.0
    /// C# API for Kotlin type com.dordetor.galbevan.sync.project.Bim360Sync
    /// Actual class is com.dordetor.galbevan.sync.project.Bim360Sync
    /// </summary>
    public  partial class Bim360Sync : KotlinWrapper   
    {
        /// <summary>
        /// This reference is passed as the first argument of every Legacy call below.
        /// </summary>
        internal readonly KotlinRef<SyncProjectBim360Sync__Internal> pointer;
        #region Delegates
        #endregion Delegates
        
        internal override nint GetPinned() { return pointer.Pinned; }
        
         #region Properties getters
        /// <summary>
        /// ProjectUid is read from Kotlin once and cached. The ProjectUid wrapper it creates
        /// belongs to this object and is disposed in OnDispose.
        /// </summary>
        private readonly Lazy<ProjectUid> lazyProjectUid;
        public ProjectUid ProjectUid => lazyProjectUid.Value;
        #endregion Properties getters
        
        #region Internal API
        /// <summary>
        /// The getter lambda captures item and model. As in PushOperation, the disposal check runs
        /// only on the first read of ProjectUid.
        /// </summary>
        internal Bim360Sync(SyncProjectBim360Sync__Internal item): base()
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.bim360Sync;
             #region Properties getters initialization
            // Each Bim360Sync wrapper, including one from CreateNewRef, builds its own ProjectUid,
            // so disposing one wrapper does not dispose another wrapper's ProjectUid.
            lazyProjectUid = new Lazy<ProjectUid>(() => isDisposed ? throw new ObjectDisposedException("Bim360Sync", "Accessing disposed object") : new ProjectUid(model.Get_ProjectUid(item)));
             #endregion Properties getters initialization
        }
        #endregion Internal API
        
        #region Disposal
        /// <summary>
        /// ProjectUid is disposed only if it was read, which avoids a Kotlin call just to create
        /// and then dispose it.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Free exposed wrappers
            
            if (lazyProjectUid.IsValueCreated) { lazyProjectUid.Value?.Dispose(); }
            
        }
        #endregion Disposal
        #region ToString
        /// <summary>
        /// This makes no Kotlin call and only marks the wrapper when it is disposed.
        /// </summary>
        public override string ToString()
        {
            if(isDisposed) return "[Disposed!] "+base.ToString();
            return base.ToString();
        }
        #endregion ToString
        #region Object transfer (Kotlin -> C#)
        /// <summary>
        /// Null passes the test. Anything else must be a Bim360Sync instance on the Kotlin side.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.bim360Sync.Type());
        public static Bim360Sync TryCastFrom(KotlinWrapper other) { if(IsCastableFrom(other)) { return FromPinned(other); } return default; }
        /// <summary>
        /// Returns null for null input and throws InvalidCastException for a non-null wrapper of
        /// another Kotlin type.
        /// </summary>
        public static Bim360Sync CastFrom(KotlinWrapper other) 
        {
            if(other == null) return default;
            var res = TryCastFrom(other);
            if(res == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to Bim360Sync");
            return res;
        }
        #endregion Object transfer (Kotlin -> C#)
        #region Companion members
        #endregion Companion members
        #region .Net wrapper for pinned object
        /// <summary>
        /// Uses the handle found by GetObjectFromStableRef directly.
        /// </summary>
        internal static Bim360Sync FromStableRef(System.IntPtr stableRef) => new Bim360Sync(new SyncProjectBim360Sync__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        internal static Bim360Sync FromPinned(IKotlinPinned kotlinPinned) 
        {
            // A null source or a zero handle gives null.
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new Bim360Sync(new SyncProjectBim360Sync__Internal{pinned=kotlinPinned.CreateNewRef()});
        }
        public Bim360Sync CreateNewRef() => FromPinned(this);
        #endregion .Net wrapper for pinned object
        /// <summary>
        /// The Legacy methods share one shape. Each checks disposal, then passes this object's ref
        /// together with the refs of network and repository to Kotlin, and returns the Kotlin
        /// result wrapped as a KotlinRef. A null network or repository throws
        /// NullReferenceException before Kotlin is called.
        /// </summary>
        internal KotlinRef<SyncDownloadSyncError__Internal> LegacySyncAssetCategoryStatusStepSets(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.Network network, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProjectObjectRepository repository)
        {
            if(isDisposed) throw new ObjectDisposedException("Bim360Sync", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.bim360Sync.LegacySyncAssetCategoryStatusStepSets(pointer.Ref, network.pointer.Ref, repository.pointer.Ref).Wrap();
        }

        /// <summary>
        /// Uses the same order of disposal check, ref arguments and wrapped result as
        /// LegacySyncAssetCategoryStatusStepSets.
        /// </summary>
        internal KotlinRef<SyncDownloadSyncError__Internal> LegacySyncAssetStatusStepSets(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.Network network, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProjectObjectRepository repository)
        {
            if(isDisposed) throw new ObjectDisposedException("Bim360Sync", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.bim360Sync.LegacySyncAssetStatusStepSets(pointer.Ref, network.pointer.Ref, repository.pointer.Ref).Wrap();
        }

        /// <summary>
        /// Throws ObjectDisposedException on a disposed wrapper before it reads network or
        /// repository.
        /// </summary>
        internal KotlinRef<SyncDownloadSyncError__Internal> LegacySyncAssetStatuses(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.Network network, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProjectObjectRepository repository)
        {
            if(isDisposed) throw new ObjectDisposedException("Bim360Sync", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.bim360Sync.LegacySyncAssetStatuses(pointer.Ref, network.pointer.Ref, repository.pointer.Ref).Wrap();
        }

        /// <summary>
        /// The only Legacy call with a third argument. skipSaveIds is a raw KotlinFunction0 struct
        /// that is passed to Kotlin as given, with no wrapping or null check here.
        /// </summary>
        internal KotlinRef<SyncDownloadSyncError__Internal> LegacySyncAssets(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.Network network, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProjectObjectRepository repository, KotlinFunction0__Internal skipSaveIds)
        {
            if(isDisposed) throw new ObjectDisposedException("Bim360Sync", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.bim360Sync.LegacySyncAssets(pointer.Ref, network.pointer.Ref, repository.pointer.Ref, skipSaveIds).Wrap();
        }

        /// <summary>
        /// Takes the same inputs and gives the same result type as the other Legacy methods, and
        /// dereferences network and repository in the same way.
        /// </summary>
        internal KotlinRef<SyncDownloadSyncError__Internal> LegacySyncCategories(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.Network network, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProjectObjectRepository repository)
        {
            if(isDisposed) throw new ObjectDisposedException("Bim360Sync", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.bim360Sync.LegacySyncCategories(pointer.Ref, network.pointer.Ref, repository.pointer.Ref).Wrap();
        }

        /// <summary>
        /// Each Legacy call is a separate Kotlin call, so any order between them has to be kept by
        /// the caller.
        /// </summary>
        internal KotlinRef<SyncDownloadSyncError__Internal> LegacySyncCustomAttributes(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.Network network, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProjectObjectRepository repository)
        {
            if(isDisposed) throw new ObjectDisposedException("Bim360Sync", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.bim360Sync.LegacySyncCustomAttributes(pointer.Ref, network.pointer.Ref, repository.pointer.Ref).Wrap();
        }

        /// <summary>
        /// Returns the wrapped result, which the caller holds, just as the other Legacy methods do.
        /// </summary>
        internal KotlinRef<SyncDownloadSyncError__Internal> LegacySyncCustomAttributesCategories(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.Network network, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProjectObjectRepository repository)
        {
            if(isDisposed) throw new ObjectDisposedException("Bim360Sync", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.bim360Sync.LegacySyncCustomAttributesCategories(pointer.Ref, network.pointer.Ref, repository.pointer.Ref).Wrap();
        }

    }

    /// <summary>
    /// Version: 0.41.0
    /// C# API for Kotlin type com.dordetor.galbevan.sync.project.DownloadTaskRunState
    /// </summary>
    public  partial class DownloadTaskRunState : KotlinWrapper   
    {
        /// <summary>
        /// Has no lazy properties. Its text comes from Kotlin through KotlinToString.
        /// </summary>
        internal readonly KotlinRef<SyncProjectDownloadTaskRunState__Internal> pointer;

        /// <summary>
        /// FromPinned and FromStableRef both construct through here.
        /// </summary>
        internal DownloadTaskRunState(SyncProjectDownloadTaskRunState__Internal item)
        {
            pointer = new KotlinRef<SyncProjectDownloadTaskRunState__Internal>(item);
        }
        #region Delegates
        #endregion Delegates
        
        internal override nint GetPinned() { return pointer.Pinned; }
        #region Disposal
        /// <summary>
        /// Disposes the pointer only, because no child wrappers are created.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Free exposed wrappers
            
        }
        #endregion Disposal
        #region ToString
        /// <summary>
        /// Unlike the other classes, a live wrapper's ToString makes a Kotlin call. The disposed
        /// check comes first because KotlinToString would throw ObjectDisposedException on a
        /// disposed wrapper.
        /// </summary>
        public override string ToString()
        {
            if(isDisposed) return "[Disposed!] "+base.ToString();
            return KotlinToString();
        }
        #endregion ToString
        #region Object transfer (Kotlin -> C#)
        /// <summary>
        /// Null passes the test. Otherwise the object must be a DownloadTaskRunState on the Kotlin
        /// side.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTaskRunState.Type());
        public static DownloadTaskRunState TryCastFrom(KotlinWrapper other) { if(IsCastableFrom(other)) { return FromPinned(other); } return default; }
        /// <summary>
        /// Null gives null, and a non-null wrapper of the wrong type throws InvalidCastException.
        /// </summary>
        public static DownloadTaskRunState CastFrom(KotlinWrapper other) 
        {
            if(other == null) return default;
            var res = TryCastFrom(other);
            if(res == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to DownloadTaskRunState");
            return res;
        }
        #endregion Object transfer (Kotlin -> C#)
        #region Companion members
        #endregion Companion members
        #region .Net wrapper for pinned object
        /// <summary>
        /// Builds the wrapper from the stable-reference lookup and uses its handle directly.
        /// </summary>
        internal static DownloadTaskRunState FromStableRef(System.IntPtr stableRef) => new DownloadTaskRunState(new SyncProjectDownloadTaskRunState__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        internal static DownloadTaskRunState FromPinned(IKotlinPinned kotlinPinned) 
        {
            // A null source or a zero handle gives null.
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new DownloadTaskRunState(new SyncProjectDownloadTaskRunState__Internal{pinned=kotlinPinned.CreateNewRef()});
        }
        public DownloadTaskRunState CreateNewRef() => FromPinned(this);
        #endregion .Net wrapper for pinned object
        /// <summary>
        /// Throws on a disposed wrapper. Otherwise it asks Kotlin for the object's text and returns
        /// it as a .NET string through UnwrapStringAndDispose.
        /// </summary>
        public string KotlinToString()
        {
            if(isDisposed) throw new ObjectDisposedException("DownloadTaskRunState", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTaskRunState.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

    }

    /// <summary>
    /// Version: 0.41.0
    /// C# API for Kotlin type com.dordetor.galbevan.sync.project.ExternalDownloadTaskCancellable
    /// </summary>
    public  partial class ExternalDownloadTaskCancellable : KotlinWrapper   
    {
        /// <summary>
        /// Its only operation beyond the shared wrapper members is Cancel.
        /// </summary>
        internal readonly KotlinRef<SyncProjectExternalDownloadTaskCancellable__Internal> pointer;

        internal ExternalDownloadTaskCancellable(SyncProjectExternalDownloadTaskCancellable__Internal item)
        {
            pointer = new KotlinRef<SyncProjectExternalDownloadTaskCancellable__Internal>(item);
        }
        #region Delegates
        #endregion Delegates
        
        internal override nint GetPinned() { return pointer.Pinned; }
        #region Disposal
        /// <summary>
        /// Only the pointer is disposed. Calling Cancel after disposal throws
        /// ObjectDisposedException.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Free exposed wrappers
            
        }
        #endregion Disposal
        #region ToString
        public override string ToString()
        {
            if(isDisposed) return "[Disposed!] "+base.ToString();
            return base.ToString();
        }
        #endregion ToString
        #region Object transfer (Kotlin -> C#)
        /// <summary>
        /// Null passes the test. Otherwise Kotlin must report an ExternalDownloadTaskCancellable
        /// instance.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.externalDownloadTaskCancellable.Type());
        public static ExternalDownloadTaskCancellable TryCastFrom(KotlinWrapper other) { if(IsCastableFrom(other)) { return FromPinned(other); } return default; }
        /// <summary>
        /// Null gives null, and a non-null wrapper of another Kotlin type throws
        /// InvalidCastException.
        /// </summary>
        public static ExternalDownloadTaskCancellable CastFrom(KotlinWrapper other) 
        {
            if(other == null) return default;
            var res = TryCastFrom(other);
            if(res == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to ExternalDownloadTaskCancellable");
            return res;
        }
        #endregion Object transfer (Kotlin -> C#)
        #region Companion members
        #endregion Companion members
        #region .Net wrapper for pinned object
        /// <summary>
        /// Builds the wrapper from the stable-reference lookup without CreateNewRef.
        /// </summary>
        internal static ExternalDownloadTaskCancellable FromStableRef(System.IntPtr stableRef) => new ExternalDownloadTaskCancellable(new SyncProjectExternalDownloadTaskCancellable__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        internal static ExternalDownloadTaskCancellable FromPinned(IKotlinPinned kotlinPinned) 
        {
            // A null source or a zero handle gives null.
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new ExternalDownloadTaskCancellable(new SyncProjectExternalDownloadTaskCancellable__Internal{pinned=kotlinPinned.CreateNewRef()});
        }
        public ExternalDownloadTaskCancellable CreateNewRef() => FromPinned(this);
        #endregion .Net wrapper for pinned object
        /// <summary>
        /// Throws if disposed, and otherwise forwards to the Kotlin Cancel with this object's ref.
        /// It returns nothing, so this wrapper does not report whether the cancel took effect.
        /// </summary>
        public void Cancel()
        {
            if(isDisposed) throw new ObjectDisposedException("ExternalDownloadTaskCancellable", "Accessing disposed object");
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.externalDownloadTaskCancellable.Cancel(pointer.Ref);
        }

    }
}
