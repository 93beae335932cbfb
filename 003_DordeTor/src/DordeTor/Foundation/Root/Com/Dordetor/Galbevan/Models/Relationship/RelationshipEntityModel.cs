using System;
using static CodeGen.InteropExtensions;
using static CodeGen.StringExtensions;
using static DordeTor.Foundation.Models.EnumConverters;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship
{
    /// <summary>
    ///  RelationshipEntityModel(uid: RelationshipEntityUid, createdAt: com.dordetor.datetime.AbsoluteDateTime, type: com.dordetor.galbevan.models.relationship.RelationshipEntityType, domain: com.dordetor.galbevan.models.relationship.RelationshipDomain, isCreatedLocal: Boolean, relationshipUid: RelationshipUid, isDeleted: Boolean)
    /// </summary>
    public class RelationshipEntityModel : KotlinWrapper
    {
        /// <summary>
        /// Holds this wrapper's own reference; the UID wrappers created from it hold further native
        /// references.
        /// </summary>
        internal readonly KotlinRef<ModelsRelationshipRelationshipEntityModel__Internal> pointer;

        internal override IntPtr GetPinned() => pointer.Pinned;
        #region Properties

        private Lazy<System.DateTime> lazyCreatedAt;
        /// <summary>
        /// The create date for this model. Should never be changed.
        /// 
        ///  var createdAt: com.dordetor.datetime.AbsoluteDateTime
        /// </summary>
        public System.DateTime CreatedAt => lazyCreatedAt.Value;

        private Lazy<DordeTor.Foundation.Models.RelationshipDomain> lazyDomain;
        /// <summary>
        ///  var domain: com.dordetor.galbevan.models.relationship.RelationshipDomain
        /// </summary>
        public DordeTor.Foundation.Models.RelationshipDomain Domain => lazyDomain.Value;

        private Lazy<bool> lazyIsCreatedLocal;
        /// <summary>
        /// Returns `true` if this model instance was created during this process.
        /// 
        ///  var isCreatedLocal: Boolean
        /// </summary>
        public bool IsCreatedLocal => lazyIsCreatedLocal.Value;

        private Lazy<bool> lazyIsDeleted;
        /// <summary>
        /// A flag to mark model as deleted. Must be denormalized from the
        /// underlying entity.
        /// 
        ///  var isDeleted: Boolean
        /// </summary>
        public bool IsDeleted => lazyIsDeleted.Value;

        private Lazy<RelationshipUid> lazyRelationshipUid;
        /// <summary>
        /// The host RelationshipUid copied directly from the foreign model instance.
        /// 
        ///  val relationshipUid: RelationshipUid
        /// </summary>
        public RelationshipUid RelationshipUid => lazyRelationshipUid.Value;

        private Lazy<DordeTor.Foundation.Models.RelationshipEntityType> lazyType;
        /// <summary>
        /// The entity type of the instance, where RelationshipType.Type is BelongsTo, RelationshipEntityType.Type is
        /// the source type that belongs to its destination RelationsihpModel. For example, a Version with relationship
        /// type of BelongsTo.
        /// 
        ///  val type: RelationshipEntityType
        /// </summary>
        public DordeTor.Foundation.Models.RelationshipEntityType Type => lazyType.Value;

        private Lazy<RelationshipEntityUid> lazyUid;
        /// <summary>
        /// The UID of the instance.
        /// 
        ///  val uid: RelationshipEntityUid
        /// </summary>
        public RelationshipEntityUid Uid => lazyUid.Value;

        #endregion

        internal RelationshipEntityModel(ModelsRelationshipRelationshipEntityModel__Internal item)
        {
            pointer = item.Wrap();

            // Every property is fetched once on first access and cached. The two UID properties
            // create wrapper objects that this class must dispose itself.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityModel;
            lazyCreatedAt = new Lazy<System.DateTime>(() => {
                // Only the first read checks disposal; a value cached earlier is still returned
                // after Dispose.
                if (isDisposed) { throw new ObjectDisposedException(nameof(RelationshipEntityModel), "Accessing disposed object"); }
                // The native date handle is converted to a DateTime and released in one step.
                return model.Get_CreatedAt(item).ToDateTimeAndDispose(); });

            lazyDomain = new Lazy<DordeTor.Foundation.Models.RelationshipDomain>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(RelationshipEntityModel), "Accessing disposed object"); }
                return model.Get_Domain(item).ToManagedAndDispose(); });

            lazyIsCreatedLocal = new Lazy<bool>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(RelationshipEntityModel), "Accessing disposed object"); }
                return model.Get_IsCreatedLocal(item); });

            lazyIsDeleted = new Lazy<bool>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(RelationshipEntityModel), "Accessing disposed object"); }
                return model.Get_IsDeleted(item); });

            lazyRelationshipUid = new Lazy<RelationshipUid>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(RelationshipEntityModel), "Accessing disposed object"); }
                // Wraps the returned handle in a new RelationshipUid. That wrapper belongs to this
                // object and is disposed in OnDispose.
                return new RelationshipUid(model.Get_RelationshipUid(item)); });

            lazyType = new Lazy<DordeTor.Foundation.Models.RelationshipEntityType>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(RelationshipEntityModel), "Accessing disposed object"); }
                return model.Get_Type(item).ToManagedAndDispose(); });

            lazyUid = new Lazy<RelationshipEntityUid>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(RelationshipEntityModel), "Accessing disposed object"); }
                // Builds the RelationshipEntityUid wrapper the same way; OnDispose releases it
                // too.
                return new RelationshipEntityUid(model.Get_Uid(item)); });
        }

        /// <summary>
        /// Besides its own reference, this class releases the UID wrappers it created, but only
        /// those that have actually been created.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // IsValueCreated is checked first so that disposal never triggers a first read, which
            // would throw once the object counts as disposed. Any UID handed to callers becomes
            // unusable after this.
            if (lazyRelationshipUid.IsValueCreated) { lazyRelationshipUid.Value?.Dispose(); }
            if (lazyUid.IsValueCreated) { lazyUid.Value?.Dispose(); }
        }

        public override string ToString()
        {
            // After disposal, ToString falls back to the base text instead of throwing.
            if (isDisposed) { return $"[Disposed!] {base.ToString()}"; }
            return KotlinToString();
        }

        /// <summary>
        /// Returns 'true' if object can be cast from 'other'
        /// </summary>
        ///
        /// <remarks>
        /// This cast is 'safe' library guarantees this cast fails before accessing invalid memory
        /// </remarks>
        public static bool IsCastableFrom(KotlinWrapper other) => other==null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityModel.Type());

        /// <summary>
        /// tries to cast 'other' and returns casted object or 'null'
        /// </summary>
        ///
        /// <remarks>
        /// This cast is 'safe' library guarantees this cast fails before accessing invalid memory
        /// </remarks>
        public static RelationshipEntityModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Force casting 'other' to 'RelationshipEntityModel'; can throw a InvalidCastException
        /// </summary>
        ///
        /// <remarks>
        /// This cast is 'unsafe' library DOES NOT guarantee this cast won't access invalid memory
        /// </remarks>
        public static RelationshipEntityModel CastFrom(KotlinWrapper other)
        {
            // A null input gives null, not an exception.
            if (other == null) { return null; }

            var item = TryCastFrom(other);
            if (item == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to RelationshipEntityModel"); }

            return item;
        }

        internal static RelationshipEntityModel FromStableRef(IntPtr stableRef)
        {
            var item = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            // Wraps the pinned handle from the stable reference directly, without a new reference.
            return new RelationshipEntityModel(new ModelsRelationshipRelationshipEntityModel__Internal { pinned = item.pinned });
        }

        internal static RelationshipEntityModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle gives null; otherwise a fresh reference is taken so
            // lifetimes stay independent.
            if ((kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero)) { return null; }
            return new RelationshipEntityModel(new ModelsRelationshipRelationshipEntityModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        public RelationshipEntityModel CreateNewRef() => FromPinned(this);

        /// <summary>
        /// The UID arguments are passed through their existing references and are neither copied
        /// nor disposed here, so they must be non-null and not yet disposed. Only the converted
        /// date and enum handles are temporary.
        /// </summary>
        private static ModelsRelationshipRelationshipEntityModel__Internal BuildNative(RelationshipEntityUid uid, System.DateTime createdAt, DordeTor.Foundation.Models.RelationshipEntityType type, DordeTor.Foundation.Models.RelationshipDomain domain, Boolean isCreatedLocal, RelationshipUid relationshipUid, Boolean isDeleted)
        {
            // The temporary native handles are released after Kotlin has built the object, even if
            // construction throws.
            using (var nativeCreatedAt = createdAt.ToNative())
            using (var nativeType = type.ToNative())
            using (var nativeDomain = domain.ToNative())
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityModel.RelationshipEntityModel(uid.pointer.Ref, nativeCreatedAt.Ref, nativeType.Ref, nativeDomain.Ref, isCreatedLocal, relationshipUid.pointer.Ref, isDeleted);
            }
        }

        /// <summary>
        /// RelationshipEntityModel(uid: RelationshipEntityUid, createdAt: com.dordetor.datetime.AbsoluteDateTime, type: com.dordetor.galbevan.models.relationship.RelationshipEntityType, domain: com.dordetor.galbevan.models.relationship.RelationshipDomain, isCreatedLocal: Boolean, relationshipUid: RelationshipUid, isDeleted: Boolean)
        /// </summary>
        public RelationshipEntityModel(RelationshipEntityUid uid, System.DateTime createdAt, DordeTor.Foundation.Models.RelationshipEntityType type, DordeTor.Foundation.Models.RelationshipDomain domain, Boolean isCreatedLocal, RelationshipUid relationshipUid, Boolean isDeleted) : this(BuildNative(uid, createdAt, type, domain, isCreatedLocal, relationshipUid, isDeleted))
        { }

        /// <summary>
        /// gets RelationshipEntityModel.createdAt
        /// RelationshipEntityModel.domain
        /// RelationshipEntityModel.isCreatedLocal
        /// RelationshipEntityModel.isDeleted
        /// RelationshipEntityModel.relationshipUid
        /// RelationshipEntityModel.type
        /// RelationshipEntityModel.uid
        /// </summary>
        public RelationshipEntityModel Copy(RelationshipEntityUid uid, System.DateTime createdAt, DordeTor.Foundation.Models.RelationshipEntityType type, DordeTor.Foundation.Models.RelationshipDomain domain, Boolean isCreatedLocal, RelationshipUid relationshipUid, Boolean isDeleted)
        {
            // Copy reads this object's live reference, so it is refused after disposal.
            if (isDisposed) { throw new ObjectDisposedException(nameof(RelationshipEntityModel), "Accessing disposed object"); }

            // Every field comes from the arguments. The UIDs are used through their own references
            // and stay owned by the caller.
            using (var nativeCreatedAt = createdAt.ToNative())
            using (var nativeType = type.ToNative())
            using (var nativeDomain = domain.ToNative())
            {
                return new RelationshipEntityModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityModel.Copy(pointer.Ref, uid.pointer.Ref, nativeCreatedAt.Ref, nativeType.Ref, nativeDomain.Ref, isCreatedLocal, relationshipUid.pointer.Ref, isDeleted));
            }
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(RelationshipEntityModel), "Accessing disposed object"); }

            // Equality is decided by Kotlin, not by wrapper identity.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityModel.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(RelationshipEntityModel), "Accessing disposed object"); }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(RelationshipEntityModel), "Accessing disposed object"); }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
