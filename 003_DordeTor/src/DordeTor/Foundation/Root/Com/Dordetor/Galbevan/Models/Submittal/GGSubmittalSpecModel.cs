/*
 * Wraps a native submittal spec object in a managed class whose seven properties are read from the
 * native side on first access and then cached. Every native call goes through the model accessor
 * on CodeGen.Lib.instance, and the wrapped pointer is the handle passed to it. The public
 * constructor builds a new native object through BuildNative. FromPinned and FromStableRef instead
 * wrap an existing native object, and the cast helpers check its native type first. Disposal
 * releases the pointer and, if it was fetched, the Uid wrapper; after that most members throw
 * ObjectDisposedException.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    public class GGSubmittalSpecModel : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Owned handle to the native object. Its Ref is passed to every native call, and its
        /// Pinned value is what GetPinned exposes for type checks and for taking new references.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsSubmittalGGSubmittalSpecModel__Internal> pointer;
        /// <summary>
        /// Each lazy field caches one property after its first read, so later reads make no native
        /// call. In the default Lazy mode an exception thrown by the factory, including
        /// ObjectDisposedException, is cached too and rethrown on every later read.
        /// </summary>
        private readonly System.Lazy<System.Nullable<System.DateTime>> lazyCreatedAt;
        private readonly System.Lazy<string> lazyCreatedBy;
        private readonly System.Lazy<string> lazyIdentifier;
        private readonly System.Lazy<string> lazyTitle;
        private readonly System.Lazy<GGSubmittalSpecUid> lazyUid;
        private readonly System.Lazy<System.Nullable<System.DateTime>> lazyUpdatedAt;
        private readonly System.Lazy<string> lazyUpdatedBy;
        
        internal override nint GetPinned() { return this.pointer.Pinned; }
        
        public System.Nullable<System.DateTime> CreatedAt {
            get{ return this.lazyCreatedAt.Value; }
        }
        
        public string CreatedBy {
            get{ return this.lazyCreatedBy.Value; }
        }
        
        public string Identifier {
            get{ return this.lazyIdentifier.Value; }
        }
        
        public string Title {
            get{ return this.lazyTitle.Value; }
        }
        
        public GGSubmittalSpecUid Uid {
            get{ return this.lazyUid.Value; }
        }
        
        public System.Nullable<System.DateTime> UpdatedAt {
            get{ return this.lazyUpdatedAt.Value; }
        }
        
        public string UpdatedBy {
            get{ return this.lazyUpdatedBy.Value; }
        }
        
        /// <summary>
        /// Only stores the handle and sets up factories; no property is fetched here. Each factory
        /// checks isDisposed on its first run, so a first read after disposal fails instead of
        /// touching a released object. A value cached before disposal stays readable afterwards.
        /// </summary>
        internal GGSubmittalSpecModel(CodeGen.ModelsSubmittalGGSubmittalSpecModel__Internal item) 
        {
            this.pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModel;
            this.lazyCreatedAt = new System.Lazy<System.Nullable<System.DateTime>>(() =>
            {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(GGSubmittalSpecModel), "Accessing disposed object");
                }
                // The native date holder is converted and released in one step, so the cached
                // value leaves nothing native behind.
                return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
            });
            this.lazyCreatedBy = new System.Lazy<string>(() =>
            {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(GGSubmittalSpecModel), "Accessing disposed object");
                }
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            this.lazyIdentifier = new System.Lazy<string>(() =>
            {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(GGSubmittalSpecModel), "Accessing disposed object");
                }
                return model.Get_Identifier(item).UnwrapStringAndDispose();
            });
            this.lazyTitle = new System.Lazy<string>(() =>
            {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(GGSubmittalSpecModel), "Accessing disposed object");
                }
                return model.Get_Title(item).UnwrapStringAndDispose();
            });
            this.lazyUid = new System.Lazy<GGSubmittalSpecUid>(() =>
            {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(GGSubmittalSpecModel), "Accessing disposed object");
                }
                // Unlike the strings, the Uid stays a native-backed wrapper, so this object owns
                // it and OnDispose has to release it.
                return new GGSubmittalSpecUid(model.Get_Uid(item));
            });
            this.lazyUpdatedAt = new System.Lazy<System.Nullable<System.DateTime>>(() =>
            {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(GGSubmittalSpecModel), "Accessing disposed object");
                }
                return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
            });
            this.lazyUpdatedBy = new System.Lazy<string>(() =>
            {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(GGSubmittalSpecModel), "Accessing disposed object");
                }
                return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
            });
        }
        
        /// <summary>
        /// The Uid is disposed only if it was fetched, because reading Value otherwise would run
        /// the factory and create a wrapper just to dispose it. Strings and nullable dates are
        /// managed values and need no release.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (this.lazyUid.IsValueCreated)
            {
                this.lazyUid.Value?.Dispose();
            }
        }
    
        /// <summary>
        /// After disposal this returns a marker plus the base text instead of calling
        /// KotlinToString, which would throw.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        /// <summary>
        /// A null argument counts as castable, so TryCastFrom and CastFrom pass null through as a
        /// null result instead of failing.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModel.Type());
        }
        
        public static GGSubmittalSpecModel TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (GGSubmittalSpecModel.IsCastableFrom(other))
            {
                return GGSubmittalSpecModel.FromPinned(other);
            }
            return null;
        }
        
        /// <summary>
        /// Example: for a wrapper whose native object is of another type, IsCastableFrom is false
        /// and TryCastFrom returns null. This method then throws InvalidCastException naming the
        /// actual wrapper type.
        /// </summary>
        public static GGSubmittalSpecModel CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var subclass = GGSubmittalSpecModel.TryCastFrom(other);
            if (subclass == null)
            {
                throw new System.InvalidCastException("Cannot cast from " + other.GetType() + " to GGSubmittalSpecModel");
            }
            return subclass;
        }
        
        internal static GGSubmittalSpecModel FromStableRef(nint stableRef)
        {
            // Wraps the object found by the stable reference using its pinned value directly,
            // without the CreateNewRef call that FromPinned makes.
            return new GGSubmittalSpecModel(new CodeGen.ModelsSubmittalGGSubmittalSpecModel__Internal() {pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        
        /// <summary>
        /// Returns null for a null holder or a zero pointer. Otherwise the new wrapper holds a
        /// reference taken through CreateNewRef rather than the holder's own pointer field.
        /// </summary>
        internal static GGSubmittalSpecModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }
            return new GGSubmittalSpecModel(new CodeGen.ModelsSubmittalGGSubmittalSpecModel__Internal() {pinned = kotlinPinned.CreateNewRef()});
        }
        
        /// <summary>
        /// Gives a second wrapper over the same native object, which the caller must dispose
        /// separately.
        /// </summary>
        public GGSubmittalSpecModel CreateNewRef()
        {
            return GGSubmittalSpecModel.FromPinned(this);
        }
        
        /// <summary>
        /// Runs in the constructor chain before the instance exists, which is why it is static. The
        /// native date holders live only for the call, and the using blocks release them once the
        /// native constructor returns. A null uid throws NullReferenceException when its pointer is
        /// read.
        /// </summary>
        private static CodeGen.ModelsSubmittalGGSubmittalSpecModel__Internal BuildNative(GGSubmittalSpecUid uid, string title, string identifier, string createdBy, System.Nullable<System.DateTime> createdAt, System.Nullable<System.DateTime> updatedAt, string updatedBy)
        {
            using (var nativeCreatedAt = createdAt.ToNative())
            using (var nativeUpdatedAt = updatedAt.ToNative())
            {
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModel.GGSubmittalSpecModel(uid.pointer.Ref, title, identifier, createdBy, nativeCreatedAt.Ref, nativeUpdatedAt.Ref, updatedBy);
            }
        }
        
        /// <summary>
        /// Parameter order follows the native constructor, not the property order above, so
        /// positional callers must match this list.
        /// </summary>
        public GGSubmittalSpecModel(GGSubmittalSpecUid uid, string title, string identifier, string createdBy, System.Nullable<System.DateTime> createdAt, System.Nullable<System.DateTime> updatedAt, string updatedBy) : this(BuildNative(uid, title, identifier, createdBy, createdAt, updatedAt, updatedBy))
        {
        }
        
        /// <summary>
        /// Every field must be supplied. The native Copy receives this object's handle plus all the
        /// new values, and the result is wrapped as a new, separately owned instance.
        /// </summary>
        public GGSubmittalSpecModel Copy(GGSubmittalSpecUid uid, string title, string identifier, string createdBy, System.Nullable<System.DateTime> createdAt, System.Nullable<System.DateTime> updatedAt, string updatedBy)
        {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException(nameof(GGSubmittalSpecModel), "Accessing disposed object");
            }
            using (var nativeCreatedAt = createdAt.ToNative())
            using (var nativeUpdatedAt = updatedAt.ToNative())
            {
                return new GGSubmittalSpecModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModel.Copy(this.pointer.Ref, uid.pointer.Ref, title, identifier, createdBy, nativeCreatedAt.Ref, nativeUpdatedAt.Ref, updatedBy));
            }
        }
        
        /// <summary>
        /// Compares against a raw native handle rather than a wrapper, so callers pass the other
        /// object's internal reference.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException(nameof(GGSubmittalSpecModel), "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModel.KotlinEquals(this.pointer.Ref, other);
        }
        
        public int KotlinHashCode()
        {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException(nameof(GGSubmittalSpecModel), "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModel.KotlinHashCode(this.pointer.Ref);
        }
        
        public string KotlinToString()
        {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException(nameof(GGSubmittalSpecModel), "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
