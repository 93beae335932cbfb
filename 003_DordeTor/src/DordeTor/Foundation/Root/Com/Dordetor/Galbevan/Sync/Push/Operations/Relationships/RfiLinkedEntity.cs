/*
 * Wraps a native RfiLinkedEntity object and exposes its domain, type and id as properties that are
 * read once and then cached. RfiLink creates these wrappers when its Entities list is first read,
 * and disposes them when it is disposed. They can also be built from managed values through the
 * public constructor, Copy or the seen1 constructor, each of which hands a native object to the
 * internal constructor. On disposal, only the handle and, if it was read, the Id wrapper are
 * released. The nested companion wraps the native companion instance and supplies its serializer.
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
    using global::DordeTor.Foundation.Models;

    public unsafe partial class RfiLinkedEntity : KotlinWrapper
    {
        /// <summary>
        /// Owning handle to the native object. Copy and the Kotlin* methods pass pointer.Ref, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<SyncPushOperationsRelationshipsRfiLinkedEntity__Internal> pointer;
        
        internal override nint GetPinned() => pointer.Pinned;
        
        /// <summary>
        /// Lazy caches: a value read before disposal stays readable afterwards from the cache,
        /// while a first read after disposal throws ObjectDisposedException.
        /// </summary>
        private readonly System.Lazy<global::DordeTor.Foundation.Models.RelationshipDomain> lazyDomain;
        private readonly System.Lazy<RelationshipEntityUid> lazyId;
        private readonly System.Lazy<global::DordeTor.Foundation.Models.RelationshipEntityType> lazyType;
        
        public global::DordeTor.Foundation.Models.RelationshipDomain Domain => lazyDomain.Value;
        public RelationshipEntityUid Id => lazyId.Value;
        public global::DordeTor.Foundation.Models.RelationshipEntityType Type => lazyType.Value;
        
        internal RfiLinkedEntity(SyncPushOperationsRelationshipsRfiLinkedEntity__Internal item)
        {
            // The factories below pass item to the model getters, while Copy, the Kotlin* methods
            // and OnDispose use pointer.
            pointer = item.Wrap();
            // Accessor table for the native RfiLinkedEntity type, captured by the three factories.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLinkedEntity;
            
            lazyDomain = new System.Lazy<global::DordeTor.Foundation.Models.RelationshipDomain>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiLinkedEntity), "Accessing disposed object");
                
                // Domain and Type are converted to managed values on first read, and OnDispose
                // releases neither of them.
                return model.Get_Domain(item).ToManagedAndDispose();
            });
            lazyId = new System.Lazy<RelationshipEntityUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiLinkedEntity), "Accessing disposed object");
                
                // The native reference goes into a RelationshipEntityUid wrapper owned by this
                // entity, which OnDispose disposes if it was created.
                return new RelationshipEntityUid(model.Get_Id(item));
            });
            
            lazyType = new System.Lazy<global::DordeTor.Foundation.Models.RelationshipEntityType>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiLinkedEntity), "Accessing disposed object");
                
                return model.Get_Type(item).ToManagedAndDispose();
            });
        }
        
        
        
        /// <summary>
        /// Releases the handle, then the Id wrapper only if it was read. Checking IsValueCreated
        /// keeps disposal from running the factory just to dispose its result.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyId.IsValueCreated) lazyId.Value?.Dispose();
        }
        
        /// <summary>
        /// Avoids KotlinToString after disposal, since it would throw, and shows a prefixed managed
        /// string instead.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
        
        /// <summary>
        /// Null is castable, so TryCastFrom(null) ends in FromPinned returning null. Otherwise the
        /// runtime checks the pinned object against the RfiLinkedEntity type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLinkedEntity.Type());
        
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        
        /// <summary>
        /// A wrapper around a native RfiLinkedEntity gives a new wrapper, null gives null, and any
        /// other type throws InvalidCastException.
        /// </summary>
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            
            var v = TryCastFrom(other);
            if (v == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity)}");
            
            return v;
        }
        
        /// <summary>
        /// Builds a wrapper around the object the runtime returns for the stable reference.
        /// </summary>
        internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity FromStableRef(nint stableRef) => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity(new SyncPushOperationsRelationshipsRfiLinkedEntity__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise the wrapper is built on a new
        /// reference from CreateNewRef, not on the source's pointer field.
        /// </summary>
        internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity(new SyncPushOperationsRelationshipsRfiLinkedEntity__Internal { pinned = kotlinPinned.CreateNewRef() });
        /// <summary>
        /// The returned wrapper has its own pointer field and caches, and must be disposed
        /// separately.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity CreateNewRef() => FromPinned(this);
        
        /// <summary>
        /// Builder for the seen1 constructor. Domain and type may be null and are converted as
        /// such, a null id is replaced by the Ref of an empty KotlinRef, and seen1 and the marker
        /// pass through unchanged.
        /// </summary>
        static SyncPushOperationsRelationshipsRfiLinkedEntity__Internal BuildNative(int @seen1, global::DordeTor.Foundation.Models.RelationshipDomain? domain, global::DordeTor.Foundation.Models.RelationshipEntityType? type, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.RelationshipEntityUid id, KotlinxSerializationInternalSerializationConstructorMarker__Internal @serializationConstructorMarker)
        {
            // The converted domain and type stay alive until the native constructor returns, then
            // the using declarations dispose them.
            using var domainKotlin = domain.ToNative();
            using var typeKotlin = type.ToNative();
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLinkedEntity.RfiLinkedEntity(@seen1, domainKotlin.Ref, typeKotlin.Ref, (id?.pointer ?? new KotlinRef<RelationshipEntityUid__Internal>()).Ref, @serializationConstructorMarker);
        }
        
        internal RfiLinkedEntity(int seen1, global::DordeTor.Foundation.Models.RelationshipDomain? domain, global::DordeTor.Foundation.Models.RelationshipEntityType? type, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.RelationshipEntityUid id, KotlinxSerializationInternalSerializationConstructorMarker__Internal @serializationConstructorMarker) : this(BuildNative(@seen1, domain, type, id, @serializationConstructorMarker))
        {
        }
        
        /// <summary>
        /// id must not be null here, because id.pointer is read without a check. The id wrapper is
        /// only read and stays owned by the caller.
        /// </summary>
        static SyncPushOperationsRelationshipsRfiLinkedEntity__Internal BuildNative(global::DordeTor.Foundation.Models.RelationshipDomain domain, global::DordeTor.Foundation.Models.RelationshipEntityType type, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.RelationshipEntityUid id)
        {
            using var domainKotlin = domain.ToNative();
            using var typeKotlin = type.ToNative();
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLinkedEntity.RfiLinkedEntity_(domainKotlin.Ref, typeKotlin.Ref, id.pointer.Ref);
        }
        
        public RfiLinkedEntity(global::DordeTor.Foundation.Models.RelationshipDomain domain, global::DordeTor.Foundation.Models.RelationshipEntityType type, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.RelationshipEntityUid id) : this(BuildNative(domain, type, id))
        {
        }
        
        /// <summary>
        /// Builds a new native object from this handle plus the given values and returns a new
        /// wrapper. The arguments remain the caller's to dispose, and the result must be disposed
        /// separately.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity Copy(global::DordeTor.Foundation.Models.RelationshipDomain domain, global::DordeTor.Foundation.Models.RelationshipEntityType type, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.RelationshipEntityUid id)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiLinkedEntity), "Accessing disposed object");
            // Only these converted temporaries are disposed, when Copy returns.
            using var domainKotlin = domain.ToNative();
            using var typeKotlin = type.ToNative();
            
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLinkedEntity.Copy(pointer.Ref, domainKotlin.Ref, typeKotlin.Ref, id.pointer.Ref));
        }
        
        /// <summary>
        /// Equality is decided by the native object. This method and the two below throw
        /// ObjectDisposedException after disposal.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiLinkedEntity), "Accessing disposed object");
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLinkedEntity.KotlinEquals(pointer.Ref, other);
        }
        
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiLinkedEntity), "Accessing disposed object");
            
            // The hash comes from the native object, so it agrees with KotlinEquals rather than
            // with managed reference equality.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLinkedEntity.KotlinHashCode(pointer.Ref);
        }
        
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiLinkedEntity), "Accessing disposed object");
            
            // The native string result is returned as a managed string.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLinkedEntity.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        
        public partial class RfiLinkedEntityCompanion : KotlinWrapper
        {
            /// <summary>
            /// Handle to the native companion, released in OnDispose.
            /// </summary>
            internal readonly KotlinRef<SyncPushOperationsRelationshipsRfiLinkedEntityCompanion__Internal> pointer;

            internal RfiLinkedEntityCompanion(SyncPushOperationsRelationshipsRfiLinkedEntityCompanion__Internal item)
            {
                pointer = new KotlinRef<SyncPushOperationsRelationshipsRfiLinkedEntityCompanion__Internal>(item);
            }
            
            internal override IntPtr GetPinned() => pointer.Pinned;
            
            
            /// <summary>
            /// Wraps the companion instance returned by the native model's Instance call.
            /// </summary>
            public RfiLinkedEntityCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLinkedEntity.companion.Instance())
            {
            }
            
            protected override void OnDispose()
            {
                pointer?.Dispose();
            }
            
            /// <summary>
            /// Makes no native call, so it stays usable after disposal.
            /// </summary>
            public override string ToString() => (isDisposed ? "[Disposed!] " : "") + base.ToString();
            
            /// <summary>
            /// Follows the same null rule as RfiLinkedEntity.IsCastableFrom, but checks against the
            /// companion type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLinkedEntity.companion.Type());
            
            public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity.RfiLinkedEntityCompanion TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
            
            public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity.RfiLinkedEntityCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null) return null;
                
                var v = TryCastFrom(other);
                // Reached only for a non-null wrapper whose native object fails the companion type
                // check.
                if (v == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity.RfiLinkedEntityCompanion)}");
                
                return v;
            }
            
            internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity.RfiLinkedEntityCompanion FromStableRef(nint stableRef) => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity.RfiLinkedEntityCompanion(new SyncPushOperationsRelationshipsRfiLinkedEntityCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            /// <summary>
            /// Returns null for a null source or a zero handle, and otherwise builds on a new
            /// reference from CreateNewRef.
            /// </summary>
            internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity.RfiLinkedEntityCompanion FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity.RfiLinkedEntityCompanion(new SyncPushOperationsRelationshipsRfiLinkedEntityCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Relationships.RfiLinkedEntity.RfiLinkedEntityCompanion CreateNewRef() => FromPinned(this);
            /// <summary>
            /// Fetches the native serializer and returns it wrapped without keeping it. After
            /// disposal it throws ObjectDisposedException.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiLinkedEntity), "Accessing disposed object");
                
                return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.relationships.rfiLinkedEntity.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
