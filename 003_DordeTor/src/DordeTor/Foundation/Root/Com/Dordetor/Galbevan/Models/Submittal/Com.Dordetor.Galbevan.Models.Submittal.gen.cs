/*
 * Wraps a native model object reached through Lib.instance.kotlin and exposes its fields as
 * read-only C# properties. You get an instance in one of three ways: wrap an existing native
 * handle, build a new native object from field values through BuildNative, or derive one with
 * Copy. Each property is fetched from the native side only on its first read and then cached.
 * Every fetch, and every native call made later, is refused once the wrapper is disposed.
 * OnDispose releases the handle and the Uid wrapper. The cast helpers check the native runtime
 * type before they take a new reference.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System;
using System.Linq;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {
    public class GGSubmittalCustomTypeModel : KotlinWrapper {
        /// <summary>
        /// Owned handle to the native object; GetPinned exposes it to the cast helpers, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalGGSubmittalCustomTypeModel__Internal> pointer;
        /// <summary>
        /// Each Lazy runs its getter once and caches the result. After disposal, a value that was
        /// already read is still returned, because the disposal check sits inside the getter
        /// lambda, which never runs again.
        /// </summary>
        readonly Lazy<System.DateTime?> lazyCreatedAt;
        readonly Lazy<string> lazyCreatedBy;
        readonly Lazy<bool> lazyIsActive;
        readonly Lazy<string> lazyPlatformId;
        readonly Lazy<GGSubmittalCustomTypeUid> lazyUid;
        readonly Lazy<System.DateTime?> lazyUpdatedAt;
        readonly Lazy<string> lazyUpdatedBy;
        readonly Lazy<string> lazyValue;

        internal override IntPtr GetPinned() => pointer.Pinned;

        public System.DateTime? CreatedAt { get { return lazyCreatedAt.Value; }}

        public string CreatedBy { get { return lazyCreatedBy.Value; }}

        public bool IsActive { get { return lazyIsActive.Value; }}

        public string PlatformId { get { return lazyPlatformId.Value; }}

        public GGSubmittalCustomTypeUid Uid { get { return lazyUid.Value; }}

        public System.DateTime? UpdatedAt { get { return lazyUpdatedAt.Value; }}

        public string UpdatedBy { get { return lazyUpdatedBy.Value; }}

        public string Value { get { return lazyValue.Value; }}

        internal GGSubmittalCustomTypeModel(ModelsSubmittalGGSubmittalCustomTypeModel__Internal item)
        {
            // The lambdas below capture item rather than pointer, so every native getter receives
            // the same internal struct that was wrapped here.
            pointer = item.Wrap();
            // The binding object is looked up once here, and all eight getter lambdas share it.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModel;
            lazyCreatedAt = new Lazy<System.DateTime?>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeModel), "Accessing disposed object");
                }
                // The conversion helper turns the native date into a nullable DateTime and
                // disposes the native intermediate, so nothing native outlives this call.
                return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
            });
            lazyCreatedBy = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeModel), "Accessing disposed object");
                }
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            lazyIsActive = new Lazy<bool>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeModel), "Accessing disposed object");
                }
                // A bool comes back directly, so there is no native intermediate to unwrap or
                // dispose.
                return model.Get_IsActive(item);
            });
            lazyPlatformId = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeModel), "Accessing disposed object");
                }
                return model.Get_PlatformId(item).UnwrapStringAndDispose();
            });
            lazyUid = new Lazy<GGSubmittalCustomTypeUid>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeModel), "Accessing disposed object");
                }
                // Unlike the other properties, this one yields a disposable wrapper. This model
                // owns it and releases it in OnDispose.
                return new GGSubmittalCustomTypeUid(model.Get_Uid(item));
            });
            lazyUpdatedAt = new Lazy<System.DateTime?>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeModel), "Accessing disposed object");
                }
                return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
            });
            lazyUpdatedBy = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeModel), "Accessing disposed object");
                }
                return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
            });
            lazyValue = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeModel), "Accessing disposed object");
                }
                return model.Get_Value(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated avoids running the getter lambda just to dispose its result.
            // A Uid that was never read needs no release.
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed) {
                // Unlike KotlinToString, this override does not throw after disposal, so logging a
                // disposed wrapper stays possible.
                return $@"[Disposed!] {base.ToString()}";
            }

            return this.KotlinToString();
        }

        /// <summary>
        /// Null counts as castable. TryCastFrom then passes it to FromPinned, which returns null,
        /// so a null input becomes a null result instead of an exception.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
            => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModel.Type());

        public static GGSubmittalCustomTypeModel TryCastFrom(KotlinWrapper other)
            => IsCastableFrom(other) ? FromPinned(other) : null;

        public static GGSubmittalCustomTypeModel CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                // Reached only for a non-null input whose native object fails the type check.
                throw new System.InvalidCastException($@"Cannot cast from {other.GetType()} to {nameof(GGSubmittalCustomTypeModel)}");
            }
            return result;
        }

        /// <summary>
        /// Resolves a stable reference into a native object and wraps its pinned handle in a new
        /// model.
        /// </summary>
        static internal GGSubmittalCustomTypeModel FromStableRef(IntPtr stableRef) => new GGSubmittalCustomTypeModel(new ModelsSubmittalGGSubmittalCustomTypeModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// Returns null for a null wrapper or a zero handle. Otherwise it wraps a new reference
        /// from CreateNewRef instead of sharing the caller's handle.
        /// </summary>
        static internal GGSubmittalCustomTypeModel FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GGSubmittalCustomTypeModel(new ModelsSubmittalGGSubmittalCustomTypeModel__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Produces a second wrapper over the same native object, with its own reference.
        /// </summary>
        public GGSubmittalCustomTypeModel CreateNewRef() => FromPinned(this);

        static private ModelsSubmittalGGSubmittalCustomTypeModel__Internal BuildNative(GGSubmittalCustomTypeUid uid, string value, string platformId, bool isActive, string createdBy, System.DateTime? createdAt, System.DateTime? updatedAt, string updatedBy)
        {
            // The nullable dates are converted to native values that live only until the
            // constructor call returns. uid is dereferenced through uid.pointer, so a null uid
            // throws NullReferenceException.
            using (var for_createdAt = createdAt.ToNative())
            using (var for_updatedAt = updatedAt.ToNative())
            {
                var platformized_result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModel.GGSubmittalCustomTypeModel(uid.pointer.Ref, value, platformId, isActive, createdBy, for_createdAt.Ref, for_updatedAt.Ref, updatedBy);
                return platformized_result;
            }
        }

        /// <summary>
        /// The public constructor builds the native object first, then chains to the internal
        /// constructor, which wraps it and sets up the lazy getters.
        /// </summary>
        public GGSubmittalCustomTypeModel(GGSubmittalCustomTypeUid uid, string value, string platformId, bool isActive, string createdBy, System.DateTime? createdAt, System.DateTime? updatedAt, string updatedBy)
            : this(BuildNative(uid, value, platformId, isActive, createdBy, createdAt, updatedAt, updatedBy)) { }

        /// <summary>
        /// Requires a live wrapper. All eight field values must be supplied, and none are taken
        /// from this instance.
        /// </summary>
        public GGSubmittalCustomTypeModel Copy(GGSubmittalCustomTypeUid uid, string value, string platformId, bool isActive, string createdBy, System.DateTime? createdAt, System.DateTime? updatedAt, string updatedBy) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeModel), "Accessing disposed object");
            }
            using (var for_createdAt = createdAt.ToNative())
            using (var for_updatedAt = updatedAt.ToNative())
            {
                // The native copy receives this object's handle plus the new values. The resulting
                // object gets a fresh wrapper, and this instance is left unchanged.
                var platformized_result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModel.Copy(pointer.Ref, uid.pointer.Ref, value, platformId, isActive, createdBy, for_createdAt.Ref, for_updatedAt.Ref, updatedBy);
                var result = new GGSubmittalCustomTypeModel(platformized_result);
                return result;
            }
        }

        /// <summary>
        /// Equality is decided on the native side against a raw internal handle, not a C# wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeModel), "Accessing disposed object");
            }
            var platformized_result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModel.KotlinEquals(pointer.Ref, other);
            return platformized_result;
        }

        /// <summary>
        /// The hash comes from the native object and is not tied to the C# GetHashCode.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeModel), "Accessing disposed object");
            }
            var platformized_result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModel.KotlinHashCode(pointer.Ref);
            return platformized_result;
        }

        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeModel), "Accessing disposed object");
            }
            // The native string is unwrapped and its native copy disposed before the value is
            // returned.
            var platformized_result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
            return platformized_result;
        }
    }
}
