/*
 * Wraps a native RfiLink object held through a KotlinRef and exposes its six fields as properties
 * that are read once and then cached. A wrapper can come from the internal constructor, from
 * FromPinned or FromStableRef, or from the public constructor and Copy. The last two first build a
 * new native object from managed values, through BuildNative or the native Copy call. Each getter
 * reads the native object on first access and refuses to run once the wrapper is disposed.
 * OnDispose releases the handle and any Entities and Id wrappers already created. The nested
 * companion wraps the native companion instance and hands out its serializer.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Immutable;
    using System.Linq;
    using System.Reactive.Subjects;
    using System.Reactive.Linq;
    using CodeGen;

    public unsafe partial class RfiLink : KotlinWrapper
    {
        /// <summary>
        /// Owning handle to the native object. Copy and the Kotlin* methods pass pointer.Ref, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<SyncPushOperationsRelationshipsRfiLink__Internal> pointer;
        
        internal override nint GetPinned() => pointer.Pinned;
        
        /// <summary>
        /// Each Lazy runs its factory at most once, on the first read of the matching property, and
        /// caches the result. A property read before disposal keeps returning its cached value
        /// afterwards, while one first read after disposal throws ObjectDisposedException.
        /// </summary>
        private readonly System.Lazy<DateTime> lazyCreatedOn;
        private readonly System.Lazy<ImmutableList<RfiLinkedEntity>> lazyEntities;
        private readonly System.Lazy<RelationshipUid> lazyId;
        private readonly System.Lazy<bool> lazyIsDeleted;
        private readonly System.Lazy<bool> lazyIsReadOnly;
        private readonly System.Lazy<bool> lazyIsService;
        
        public DateTime CreatedOn => lazyCreatedOn.Value;
        public ImmutableList<RfiLinkedEntity> Entities => lazyEntities.Value;
        public RelationshipUid Id => lazyId.Value;
        public bool IsDeleted => lazyIsDeleted.Value;
        public bool IsReadOnly => lazyIsReadOnly.Value;
        public bool IsService => lazyIsService.Value;
        
        internal RfiLink(SyncPushOperationsRelationshipsRfiLink__Internal item)
        {
            // The lazy factories below pass item itself to the model getters, while Copy, the
            // Kotlin* methods and OnDispose work through pointer.
            pointer = item.Wrap();
            // Accessor table for the native RfiLink type, captured by every lazy factory below.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLink;
            
            lazyCreatedOn = new System.Lazy<DateTime>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiLink), "Accessing disposed object");
                
                // CreatedOn is stored as a DateTime value, so OnDispose has nothing to release for
                // it.
                return model.Get_CreatedOn(item).ToDateTimeAndDispose();
            });
            
            lazyEntities = new System.Lazy<ImmutableList<RfiLinkedEntity>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiLink), "Accessing disposed object");
                
                // Each element is wrapped around a new reference made by CreateNewRef, and the
                // list handle itself is disposed when the factory returns.
                using var colKotlin = model.Get_Entities(item).Wrap();
                // The resulting RfiLinkedEntity wrappers belong to this RfiLink, and OnDispose
                // disposes every one of them.
                return colKotlin.ToList(x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity(new SyncPushOperationsRelationshipsRfiLinkedEntity__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
            });
            
            lazyId = new System.Lazy<RelationshipUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiLink), "Accessing disposed object");
                
                // The returned native reference goes into a RelationshipUid wrapper, which
                // OnDispose disposes if it was created.
                return new RelationshipUid(model.Get_Id(item));
            });
            lazyIsDeleted = new System.Lazy<bool>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiLink), "Accessing disposed object");
                
                return model.Get_IsDeleted(item);
            });
            lazyIsReadOnly = new System.Lazy<bool>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiLink), "Accessing disposed object");
                
                return model.Get_IsReadOnly(item);
            });
            lazyIsService = new System.Lazy<bool>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiLink), "Accessing disposed object");
                
                return model.Get_IsService(item);
            });
        }
        
        
        
        /// <summary>
        /// Releases the handle first, then only the child wrappers this instance actually created.
        /// IsValueCreated is checked so that disposal never runs a lazy factory. CreatedOn and the
        /// three flags hold plain values and need no release.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyEntities.IsValueCreated)
            {
                var items = lazyEntities.Value;
                // A null or empty list is skipped. With three entities read, each of the three
                // wrappers is disposed once here.
                if (items != null && items.Any())
                {
                    foreach (var item in items) item.Dispose();
                }
            }
            if (lazyId.IsValueCreated) lazyId.Value?.Dispose();
        }
        
        /// <summary>
        /// A disposed wrapper falls back to the managed ToString with a prefix, because
        /// KotlinToString would throw ObjectDisposedException.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
        
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned, which returns null.
        /// Otherwise the native runtime checks the pinned object against the RfiLink type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLink.Type());
        
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        
        /// <summary>
        /// Null in gives null out. A wrapper around a native RfiLink yields a new wrapper with its
        /// own reference. A wrapper of any other native type makes TryCastFrom return null, and
        /// this then throws InvalidCastException.
        /// </summary>
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            
            var v = TryCastFrom(other);
            if (v == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink)}");
            
            return v;
        }
        
        /// <summary>
        /// Builds a wrapper around the object the runtime returns for the given stable reference.
        /// </summary>
        internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink FromStableRef(nint stableRef) => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink(new SyncPushOperationsRelationshipsRfiLink__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise the wrapper is built on
        /// kotlinPinned.CreateNewRef() rather than on the source's pointer field.
        /// </summary>
        internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink(new SyncPushOperationsRelationshipsRfiLink__Internal { pinned = kotlinPinned.CreateNewRef() });
        /// <summary>
        /// Returns a second wrapper with its own pointer field and lazy caches, which the caller
        /// must dispose separately.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink CreateNewRef() => FromPinned(this);
        
        /// <summary>
        /// Builder for the internal constructor that takes seen1 and a marker. A null id passes the
        /// Ref of an empty KotlinRef instead of failing, and seen1 and the marker reach the native
        /// constructor unchanged.
        /// </summary>
        static SyncPushOperationsRelationshipsRfiLink__Internal BuildNative(int @seen1, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.RelationshipUid id, DateTime? createdOn, bool isReadOnly, bool isDeleted, System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity> entities, bool isService, KotlinxSerializationInternalSerializationConstructorMarker__Internal @serializationConstructorMarker)
        {
            using var createdOnKotlin = createdOn.ToNative();
            // The using declarations keep the converted date and list alive until the native call
            // returns, then dispose them. The caller's id and entity wrappers are only read and
            // stay owned by the caller.
            using var entitiesKotlin = entities.ToKotlin(x => (x.pointer, false));
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLink.RfiLink(@seen1, (id?.pointer ?? new KotlinRef<RelationshipUid__Internal>()).Ref, createdOnKotlin.Ref, isReadOnly, isDeleted, entitiesKotlin.Ref, isService, @serializationConstructorMarker);
        }
        
        internal RfiLink(int seen1, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.RelationshipUid id, DateTime? createdOn, bool isReadOnly, bool isDeleted, System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity> entities, bool isService, KotlinxSerializationInternalSerializationConstructorMarker__Internal @serializationConstructorMarker) : this(BuildNative(@seen1, id, createdOn, isReadOnly, isDeleted, entities, isService, @serializationConstructorMarker))
        {
        }
        
        /// <summary>
        /// Unlike the seen1 variant, this one reads id.pointer without a null check, so id must not
        /// be null.
        /// </summary>
        static SyncPushOperationsRelationshipsRfiLink__Internal BuildNative(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.RelationshipUid id, DateTime createdOn, bool isReadOnly, bool isDeleted, System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity> entities, bool isService)
        {
            using var createdOnKotlin = createdOn.ToNative();
            using var entitiesKotlin = entities.ToKotlin(x => (x.pointer, false));
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLink.RfiLink_(id.pointer.Ref, createdOnKotlin.Ref, isReadOnly, isDeleted, entitiesKotlin.Ref, isService);
        }
        
        public RfiLink(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.RelationshipUid id, DateTime createdOn, bool isReadOnly, bool isDeleted, System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity> entities, bool isService) : this(BuildNative(id, createdOn, isReadOnly, isDeleted, entities, isService))
        {
        }
        
        /// <summary>
        /// Builds a new native object from this one's handle plus the given values and wraps it.
        /// The argument wrappers stay owned by the caller, and the returned wrapper must be
        /// disposed on its own.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink Copy(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.RelationshipUid id, DateTime createdOn, bool isReadOnly, bool isDeleted, System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity> entities, bool isService)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiLink), "Accessing disposed object");
            using var createdOnKotlin = createdOn.ToNative();
            using var entitiesKotlin = entities.ToKotlin(x => (x.pointer, false));
            
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLink.Copy(pointer.Ref, id.pointer.Ref, createdOnKotlin.Ref, isReadOnly, isDeleted, entitiesKotlin.Ref, isService));
        }
        
        /// <summary>
        /// Equality, hashing and text are delegated to the native object, and all three Kotlin*
        /// methods throw ObjectDisposedException after disposal.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiLink), "Accessing disposed object");
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLink.KotlinEquals(pointer.Ref, other);
        }
        
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiLink), "Accessing disposed object");
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLink.KotlinHashCode(pointer.Ref);
        }
        
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiLink), "Accessing disposed object");
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLink.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        
        public partial class RfiLinkCompanion : KotlinWrapper
        {
            /// <summary>
            /// Handle to the native companion, released in OnDispose.
            /// </summary>
            internal readonly KotlinRef<SyncPushOperationsRelationshipsRfiLinkCompanion__Internal> pointer;

            internal RfiLinkCompanion(SyncPushOperationsRelationshipsRfiLinkCompanion__Internal item)
            {
                pointer = new KotlinRef<SyncPushOperationsRelationshipsRfiLinkCompanion__Internal>(item);
            }
            
            internal override IntPtr GetPinned() => pointer.Pinned;
            
            
            /// <summary>
            /// Wraps the companion instance returned by the native model's Instance call.
            /// </summary>
            public RfiLinkCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLink.companion.Instance())
            {
            }
            
            protected override void OnDispose()
            {
                pointer?.Dispose();
            }
            
            /// <summary>
            /// Never calls native code, so it can still be used after disposal.
            /// </summary>
            public override string ToString() => (isDisposed ? "[Disposed!] " : "") + base.ToString();
            
            /// <summary>
            /// Follows the same null rule as RfiLink.IsCastableFrom, but checks against the
            /// companion type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLink.companion.Type());
            
            public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink.RfiLinkCompanion TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
            
            public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink.RfiLinkCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null) return null;
                
                var v = TryCastFrom(other);
                // Reached only for a non-null wrapper whose native object fails the companion type
                // check.
                if (v == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink.RfiLinkCompanion)}");
                
                return v;
            }
            
            internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink.RfiLinkCompanion FromStableRef(nint stableRef) => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink.RfiLinkCompanion(new SyncPushOperationsRelationshipsRfiLinkCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            /// <summary>
            /// Returns null for a null source or a zero handle, and otherwise builds on a new
            /// reference from CreateNewRef.
            /// </summary>
            internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink.RfiLinkCompanion FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink.RfiLinkCompanion(new SyncPushOperationsRelationshipsRfiLinkCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLink.RfiLinkCompanion CreateNewRef() => FromPinned(this);
            /// <summary>
            /// Fetches the native serializer and returns it wrapped. The companion keeps no copy of
            /// it, and it throws ObjectDisposedException once the companion is disposed.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiLink), "Accessing disposed object");
                
                return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLink.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
