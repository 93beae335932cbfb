/*
 * Wraps two native Kotlin submittal models, a comment and a custom response, as disposable C#
 * objects. Each wrapper holds one owned reference to its native object and reads every field on
 * first access through the function table under Lib.instance, caching the converted value in a
 * Lazy field. Instances are created in three ways: the public constructor builds a new native
 * object through BuildNative, FromPinned and the cast helpers wrap an existing object with a fresh
 * reference, and Copy asks the native side for a modified clone. OnDispose releases the reference
 * and any identifier wrappers already created, after which uncached reads and native calls throw
 * ObjectDisposedException.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {
    /// <summary>
    /// Comment model whose fields come from the native object; the only state held on the C# side
    /// is the reference and the cached field values.
    /// </summary>
    public class GGSubmittalCommentModel : KotlinWrapper {
        /// <summary>
        /// Owned reference to the native comment, taken over in the constructor through Wrap and
        /// released in OnDispose; every native call goes through its Ref, and GetPinned exposes its
        /// pinned handle.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalGGSubmittalCommentModel__Internal> pointer;

        /// <summary>
        /// Each Lazy field below runs its factory at most once and then returns the cached value,
        /// so the native object is queried no more than once per property for the life of the
        /// wrapper.
        /// </summary>
        private readonly Lazy<string> lazyBody;

        private readonly Lazy<DateTime?> lazyCreatedAt;

        private readonly Lazy<string> lazyCreatedBy;

        /// <summary>
        /// Holds a wrapper object with its own native reference, unlike the string and date fields,
        /// so OnDispose has to release it.
        /// </summary>
        private readonly Lazy<GGSubmittalItemUid> lazyItemId;

        private readonly Lazy<GGSubmittalCommentUid> lazyUid;

        private readonly Lazy<DateTime?> lazyUpdatedAt;

        private readonly Lazy<string> lazyUpdatedBy;
        /// <summary>
        /// Used by IsCastableFrom for the native type check and by FromPinned when another wrapper
        /// is built from this one.
        /// </summary>
        internal override IntPtr GetPinned() => pointer.Pinned;

        public string Body { get => this.lazyBody.Value; }

        public DateTime? CreatedAt { get => this.lazyCreatedAt.Value; }

        public string CreatedBy { get => this.lazyCreatedBy.Value; }

        public GGSubmittalItemUid ItemId { get => this.lazyItemId.Value; }

        public GGSubmittalCommentUid Uid { get => this.lazyUid.Value; }

        public DateTime? UpdatedAt { get => this.lazyUpdatedAt.Value; }

        public string UpdatedBy { get => this.lazyUpdatedBy.Value; }
        /// <summary>
        /// The factories capture the raw item and the model accessor table fetched once here, so no
        /// lookup under Lib.instance is repeated on later property reads.
        /// </summary>
        internal GGSubmittalCommentModel(ModelsSubmittalGGSubmittalCommentModel__Internal item) {
            this.pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModel;

            // The disposal check runs only on a first read, because a value already cached is
            // returned without calling the factory; Lazy with a factory also caches a thrown
            // exception, so a first read after disposal keeps throwing on every later read.
            this.lazyBody = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCommentModel), "Accessing disposed object");

                // The native string result is passed through UnwrapStringAndDispose, so no native
                // handle stays attached to the cached string.
                return (model.Get_Body.Invoke(item)).UnwrapStringAndDispose();
            });

            this.lazyCreatedAt = new Lazy<DateTime?>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCommentModel), "Accessing disposed object");

                // The native date result is passed through ToNullableDateTimeAndDispose, so the
                // property can be null.
                return (model.Get_CreatedAt.Invoke(item)).ToNullableDateTimeAndDispose();
            });

            this.lazyCreatedBy = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCommentModel), "Accessing disposed object");

                return (model.Get_CreatedBy.Invoke(item)).UnwrapStringAndDispose();
            });

            this.lazyItemId = new Lazy<GGSubmittalItemUid>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCommentModel), "Accessing disposed object");

                // The new identifier wrapper takes the returned native value as it is; it is
                // disposed with this model in OnDispose, so a caller that keeps ItemId beyond this
                // model's life must take its own reference.
                return new GGSubmittalItemUid(model.Get_ItemId.Invoke(item));
            });

            this.lazyUid = new Lazy<GGSubmittalCommentUid>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCommentModel), "Accessing disposed object");

                // Same ownership as ItemId: the Uid wrapper lives and dies with this model.
                return new GGSubmittalCommentUid(model.Get_Uid.Invoke(item));
            });

            this.lazyUpdatedAt = new Lazy<DateTime?>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCommentModel), "Accessing disposed object");

                return (model.Get_UpdatedAt.Invoke(item)).ToNullableDateTimeAndDispose();
            });

            this.lazyUpdatedBy = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCommentModel), "Accessing disposed object");

                return (model.Get_UpdatedBy.Invoke(item)).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// Releases the native reference first, then only those identifier wrappers whose Lazy has
        /// a value; strings, dates and booleans hold nothing native and need no cleanup.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();

            // Checking IsValueCreated avoids running the factory during teardown, which would
            // create a wrapper only to dispose it or hit the disposal check and throw.
            if (this.lazyItemId.IsValueCreated) {
                this.lazyItemId.Value?.Dispose();
            }

            if (this.lazyUid.IsValueCreated) {
                this.lazyUid.Value?.Dispose();
            }
        }

        /// <summary>
        /// Unlike the Kotlin* methods, ToString never throws on a disposed object: it returns a
        /// marked default string instead of calling the native side.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }

            return this.KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned, which returns null;
        /// otherwise the native runtime checks the object against this model's Kotlin type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return
                other == null || 
                Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModel.Type.Invoke());
        }

        /// <summary>
        /// On success the result is a new wrapper with its own native reference, so both it and
        /// other must be disposed on their own; a type mismatch gives null, not an exception.
        /// </summary>
        public static GGSubmittalCommentModel TryCastFrom(KotlinWrapper other) {
           if (!IsCastableFrom(other)) {
                return null;
            }
            return FromPinned(other);
        }

        /// <summary>
        /// Null input gives null, while a non-null wrapper of the wrong native type throws
        /// InvalidCastException naming its C# type.
        /// </summary>
        public static GGSubmittalCommentModel CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalCommentModel");
            }

            return result;
        }

        /// <summary>
        /// Resolves a stable reference through the native runtime and wraps the object it returns.
        /// </summary>
        internal static GGSubmittalCommentModel FromStableRef(IntPtr stableRef) {
            var itemValue = new ModelsSubmittalGGSubmittalCommentModel__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned };
            return new GGSubmittalCommentModel(itemValue);
        }

        /// <summary>
        /// A null source or a zero pinned handle gives null; otherwise CreateNewRef gives the new
        /// wrapper its own reference, so disposing the source leaves the result valid.
        /// </summary>
        internal static GGSubmittalCommentModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            var itemValue = new ModelsSubmittalGGSubmittalCommentModel__Internal() { pinned = kotlinPinned.CreateNewRef() };
            return new GGSubmittalCommentModel(itemValue);
        }

        /// <summary>
        /// Returns a second wrapper over the same native object with its own reference and its own
        /// empty caches.
        /// </summary>
        public GGSubmittalCommentModel CreateNewRef() { return FromPinned(this); }

        /// <summary>
        /// The nullable dates are converted to native temporaries that the using blocks dispose
        /// once the native constructor returns; uid and itemId are passed through their Ref and are
        /// not disposed here, so they remain owned by the caller.
        /// </summary>
        private static ModelsSubmittalGGSubmittalCommentModel__Internal BuildNative(GGSubmittalCommentUid uid, GGSubmittalItemUid itemId, string body, string createdBy, DateTime? createdAt, DateTime? updatedAt, string updatedBy) { 
            using (var nativecreatedAt = createdAt.ToNative()) 
            using (var nativeupdatedAt = updatedAt.ToNative()) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModel.GGSubmittalCommentModel.Invoke(uid.pointer.Ref, itemId.pointer.Ref, body, createdBy, nativecreatedAt.Ref, nativeupdatedAt.Ref, updatedBy);
            }
        }

        /// <summary>
        /// Builds the native object first, then hands it to the internal constructor, which takes
        /// it over through Wrap.
        /// </summary>
        public GGSubmittalCommentModel(GGSubmittalCommentUid uid, GGSubmittalItemUid itemId, string body, string createdBy, DateTime? createdAt, DateTime? updatedAt, string updatedBy) : this(BuildNative(uid,itemId,body,createdBy,createdAt,updatedAt,updatedBy)) {}

        /// <summary>
        /// Returns a new, separately disposable model built natively from this one and the given
        /// arguments; this instance and its cached values stay as they were.
        /// </summary>
        public GGSubmittalCommentModel Copy(GGSubmittalCommentUid uid, GGSubmittalItemUid itemId, string body, string createdBy, DateTime? createdAt, DateTime? updatedAt, string updatedBy) {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(GGSubmittalCommentModel), "Accessing disposed object");
            }

            using (var nativecreatedAt = createdAt.ToNative()) 
            using (var nativeupdatedAt = updatedAt.ToNative()) {
                // The date temporaries are disposed when the using blocks close, after the native
                // call has returned.
                var kotlinRetVal = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModel.Copy.Invoke(this.pointer.Ref, uid.pointer.Ref, itemId.pointer.Ref, body, createdBy, nativecreatedAt.Ref, nativeupdatedAt.Ref, updatedBy);
                return new GGSubmittalCommentModel(kotlinRetVal);
            }
        }

        /// <summary>
        /// Compares on the native side against a raw internal value rather than a wrapper, so
        /// equality follows the Kotlin object and not C# reference identity.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(GGSubmittalCommentModel), "Accessing disposed object");
            }

            var kotlinRetVal = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModel.KotlinEquals.Invoke(this.pointer.Ref, other);
            return kotlinRetVal;
        }

        /// <summary>
        /// The hash code is computed natively and is not cached, so each call crosses into the
        /// native runtime.
        /// </summary>
        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(GGSubmittalCommentModel), "Accessing disposed object");
            }

            var kotlinRetVal = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModel.KotlinHashCode.Invoke(this.pointer.Ref);
            return kotlinRetVal;
        }

        /// <summary>
        /// The native string is passed through UnwrapStringAndDispose before returning; ToString
        /// delegates here only when the object is not disposed.
        /// </summary>
        public string KotlinToString() {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(GGSubmittalCommentModel), "Accessing disposed object");
            }

            var kotlinRetVal = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModel.KotlinToString.Invoke(this.pointer.Ref);
            return kotlinRetVal.UnwrapStringAndDispose();
        }
    }
}

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {
    /// <summary>
    /// Custom response model built the same way as the comment model, but with two nullable boolean
    /// fields and a single identifier wrapper.
    /// </summary>
    public class GGSubmittalCustomResponseModel : KotlinWrapper {
        /// <summary>
        /// Owned reference to the native custom response, taken over in the constructor and
        /// released in OnDispose.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalGGSubmittalCustomResponseModel__Internal> pointer;

        private readonly Lazy<string> lazyCategoryId;

        private readonly Lazy<DateTime?> lazyCreatedAt;

        private readonly Lazy<string> lazyCreatedBy;

        /// <summary>
        /// Nullable so that a null value on the native side can be represented.
        /// </summary>
        private readonly Lazy<bool?> lazyIsActive;

        private readonly Lazy<bool?> lazyIsApproval;

        private readonly Lazy<string> lazyPlatformId;

        /// <summary>
        /// The only field holding a wrapper with its own native reference, and so the only one
        /// OnDispose releases besides the pointer.
        /// </summary>
        private readonly Lazy<GGSubmittalCustomResponseUid> lazyUid;

        private readonly Lazy<DateTime?> lazyUpdatedAt;

        private readonly Lazy<string> lazyUpdatedBy;

        private readonly Lazy<string> lazyValue;
        internal override IntPtr GetPinned() => pointer.Pinned;

        public string CategoryId { get => this.lazyCategoryId.Value; }

        public DateTime? CreatedAt { get => this.lazyCreatedAt.Value; }

        public string CreatedBy { get => this.lazyCreatedBy.Value; }

        public bool? IsActive { get => this.lazyIsActive.Value; }

        public bool? IsApproval { get => this.lazyIsApproval.Value; }

        public string PlatformId { get => this.lazyPlatformId.Value; }

        public GGSubmittalCustomResponseUid Uid { get => this.lazyUid.Value; }

        public DateTime? UpdatedAt { get => this.lazyUpdatedAt.Value; }

        public string UpdatedBy { get => this.lazyUpdatedBy.Value; }

        public string Value { get => this.lazyValue.Value; }
        /// <summary>
        /// As in the comment model, the factories capture the item and the accessor table fetched
        /// here, and each checks disposal only on its first run.
        /// </summary>
        internal GGSubmittalCustomResponseModel(ModelsSubmittalGGSubmittalCustomResponseModel__Internal item) {
            this.pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModel;

            this.lazyCategoryId = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");

                return (model.Get_CategoryId.Invoke(item)).UnwrapStringAndDispose();
            });

            this.lazyCreatedAt = new Lazy<DateTime?>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");

                return (model.Get_CreatedAt.Invoke(item)).ToNullableDateTimeAndDispose();
            });

            this.lazyCreatedBy = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");

                return (model.Get_CreatedBy.Invoke(item)).UnwrapStringAndDispose();
            });

            this.lazyIsActive = new Lazy<bool?>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");

                // The native boolean comes back as a boxed object; the using block disposes that
                // temporary reference once ToNullableBoolean has read it, so only the plain bool?
                // is cached.
                using (KotlinRef<KotlinBoolean__Internal> retVal = (model.Get_IsActive.Invoke(item)).Wrap()) {
                    return retVal.AsAny().ToNullableBoolean();
                }
            });

            this.lazyIsApproval = new Lazy<bool?>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");

                // Same boxed-boolean handling as IsActive.
                using (KotlinRef<KotlinBoolean__Internal> retVal = (model.Get_IsApproval.Invoke(item)).Wrap()) {
                    return retVal.AsAny().ToNullableBoolean();
                }
            });

            this.lazyPlatformId = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");

                return (model.Get_PlatformId.Invoke(item)).UnwrapStringAndDispose();
            });

            this.lazyUid = new Lazy<GGSubmittalCustomResponseUid>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");

                // The Uid wrapper is owned by this model and disposed with it in OnDispose.
                return new GGSubmittalCustomResponseUid(model.Get_Uid.Invoke(item));
            });

            this.lazyUpdatedAt = new Lazy<DateTime?>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");

                return (model.Get_UpdatedAt.Invoke(item)).ToNullableDateTimeAndDispose();
            });

            this.lazyUpdatedBy = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");

                return (model.Get_UpdatedBy.Invoke(item)).UnwrapStringAndDispose();
            });

            this.lazyValue = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");

                return (model.Get_Value.Invoke(item)).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// Only the Uid has a native reference to release here; the booleans were already freed
        /// when they were read.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();

            if (this.lazyUid.IsValueCreated) {
                this.lazyUid.Value?.Dispose();
            }
        }

        /// <summary>
        /// Returns a marked default string when disposed, so logging a disposed instance does not
        /// throw.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }

            return this.KotlinToString();
        }

        /// <summary>
        /// Same rule as the comment model: null passes, anything else is checked against this
        /// model's native type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return
                other == null || 
                Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModel.Type.Invoke());
        }

        /// <summary>
        /// A mismatch gives null; a match gives a new wrapper with its own reference that the
        /// caller must dispose.
        /// </summary>
        public static GGSubmittalCustomResponseModel TryCastFrom(KotlinWrapper other) {
           if (!IsCastableFrom(other)) {
                return null;
            }
            return FromPinned(other);
        }

        /// <summary>
        /// Null in gives null out; a non-null wrapper of another native type throws
        /// InvalidCastException.
        /// </summary>
        public static GGSubmittalCustomResponseModel CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalCustomResponseModel");
            }

            return result;
        }

        /// <summary>
        /// Wraps the object that the native runtime resolves from the stable reference.
        /// </summary>
        internal static GGSubmittalCustomResponseModel FromStableRef(IntPtr stableRef) {
            var itemValue = new ModelsSubmittalGGSubmittalCustomResponseModel__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned };
            return new GGSubmittalCustomResponseModel(itemValue);
        }

        /// <summary>
        /// A null source or zero handle gives null; otherwise the new wrapper gets its own
        /// reference and does not depend on the source staying alive.
        /// </summary>
        internal static GGSubmittalCustomResponseModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            var itemValue = new ModelsSubmittalGGSubmittalCustomResponseModel__Internal() { pinned = kotlinPinned.CreateNewRef() };
            return new GGSubmittalCustomResponseModel(itemValue);
        }

        public GGSubmittalCustomResponseModel CreateNewRef() { return FromPinned(this); }

        /// <summary>
        /// Four native temporaries are created: the two booleans through ToKotlinNullable and the
        /// two dates through ToNative. The using blocks dispose them all after the native
        /// constructor returns, while uid is only read through its Ref.
        /// </summary>
        private static ModelsSubmittalGGSubmittalCustomResponseModel__Internal BuildNative(GGSubmittalCustomResponseUid uid, string value, string platformId, bool? isActive, string categoryId, bool? isApproval, string createdBy, DateTime? createdAt, DateTime? updatedAt, string updatedBy) { 
            using (var nativeisActive = isActive.ToKotlinNullable()) 
            using (var nativeisApproval = isApproval.ToKotlinNullable()) 
            using (var nativecreatedAt = createdAt.ToNative()) 
            using (var nativeupdatedAt = updatedAt.ToNative()) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModel.GGSubmittalCustomResponseModel.Invoke(uid.pointer.Ref, value, platformId, nativeisActive.Ref, categoryId, nativeisApproval.Ref, createdBy, nativecreatedAt.Ref, nativeupdatedAt.Ref, updatedBy);
            }
        }

        /// <summary>
        /// Builds the native object first and then takes it over through the internal constructor.
        /// </summary>
        public GGSubmittalCustomResponseModel(GGSubmittalCustomResponseUid uid, string value, string platformId, bool? isActive, string categoryId, bool? isApproval, string createdBy, DateTime? createdAt, DateTime? updatedAt, string updatedBy) : this(BuildNative(uid,value,platformId,isActive,categoryId,isApproval,createdBy,createdAt,updatedAt,updatedBy)) {}

        /// <summary>
        /// Produces a new native model from this one and the arguments; this instance is left
        /// unchanged.
        /// </summary>
        public GGSubmittalCustomResponseModel Copy(GGSubmittalCustomResponseUid uid, string value, string platformId, bool? isActive, string categoryId, bool? isApproval, string createdBy, DateTime? createdAt, DateTime? updatedAt, string updatedBy) {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");
            }

            using (var nativeisActive = isActive.ToKotlinNullable()) 
            using (var nativeisApproval = isApproval.ToKotlinNullable()) 
            using (var nativecreatedAt = createdAt.ToNative()) 
            using (var nativeupdatedAt = updatedAt.ToNative()) {
                // All ten fields are passed; the boolean and date temporaries are disposed when
                // the using blocks close.
                var kotlinRetVal = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModel.Copy.Invoke(this.pointer.Ref, uid.pointer.Ref, value, platformId, nativeisActive.Ref, categoryId, nativeisApproval.Ref, createdBy, nativecreatedAt.Ref, nativeupdatedAt.Ref, updatedBy);
                return new GGSubmittalCustomResponseModel(kotlinRetVal);
            }
        }

        /// <summary>
        /// Equality is decided by the native runtime against a raw internal value.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");
            }

            var kotlinRetVal = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModel.KotlinEquals.Invoke(this.pointer.Ref, other);
            return kotlinRetVal;
        }

        /// <summary>
        /// Each call computes the hash natively; nothing is cached.
        /// </summary>
        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");
            }

            var kotlinRetVal = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModel.KotlinHashCode.Invoke(this.pointer.Ref);
            return kotlinRetVal;
        }

        /// <summary>
        /// Throws when disposed; ToString is the variant that checks disposal first and falls back.
        /// </summary>
        public string KotlinToString() {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseModel), "Accessing disposed object");
            }

            var kotlinRetVal = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModel.KotlinToString.Invoke(this.pointer.Ref);
            return kotlinRetVal.UnwrapStringAndDispose();
        }
    }
}
