/*
 * Wraps a native Kotlin status object in a disposable .NET class with four read-only values: a
 * response bucket, a published flag, and two review strings. The lifecycle matches the other model
 * wrappers. pointer owns the native reference, each value is read once through the native model
 * accessor and cached, and OnDispose releases the reference. The public constructor, the
 * serialization constructor and Copy each turn the managed bucket into a temporary native object
 * that lives only for the native call. FromPinned and FromStableRef adopt existing native objects.
 * The nested companion reaches the native companion instance and its serializer.
 */
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using CodeGen;
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    public partial class SubmittalStatus : KotlinWrapper
    {
        /// <summary>
        /// Single owning reference to the native status. GetPinned hands its pinned handle to the
        /// cast and copy helpers.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalSubmittalStatus__Internal> pointer;
        /// <summary>
        /// Cached property values. Each factory runs at most once per instance, and its result or
        /// exception is kept by the Lazy.
        /// </summary>
        private readonly Lazy<SubmittalReviewResponseBucket> lazyBucket;
        private readonly Lazy<Boolean> lazyIsPublished;
        private readonly Lazy<String> lazyReview;
        private readonly Lazy<String> lazyReviewResponse;
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        public SubmittalReviewResponseBucket Bucket => lazyBucket.Value;
        public Boolean IsPublished => lazyIsPublished.Value;
        public String Review => lazyReview.Value;
        public String ReviewResponse => lazyReviewResponse.Value;
        /// <summary>
        /// The factories capture item and the native model accessor. A first read after Dispose
        /// throws ObjectDisposedException, but values read earlier stay cached and readable.
        /// </summary>
        internal SubmittalStatus(ModelsSubmittalSubmittalStatus__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalStatus;
            lazyBucket = new Lazy<SubmittalReviewResponseBucket>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException("SubmittalStatus", "Accessing disposed object");
                    // Unlike the strings, the bucket comes back as a native object and is
                    // converted into the managed SubmittalReviewResponseBucket type.
                    return model.Get_Bucket(item).ToManagedAndDispose();
                }                
            );
            lazyIsPublished = new Lazy<Boolean>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException("SubmittalStatus", "Accessing disposed object");
                    // The published flag arrives as a plain Boolean with no native handle to
                    // release.
                    return model.Get_IsPublished(item);
                }                
            );
            lazyReview = new Lazy<String>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException("SubmittalStatus", "Accessing disposed object");
                    return model.Get_Review(item).UnwrapStringAndDispose();
                }                
            );
            lazyReviewResponse = new Lazy<String>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException("SubmittalStatus", "Accessing disposed object");
                    return model.Get_ReviewResponse(item).UnwrapStringAndDispose();
                }                
            );
        }
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
        /// <summary>
        /// A live instance prints the native toString. A disposed one prints a prefixed base text
        /// because KotlinToString would throw.
        /// </summary>
        public override string ToString() {
            if(isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        /// <summary>
        /// Null is accepted as castable, which lets TryCastFrom(null) and CastFrom(null) return
        /// null. Other wrappers pass only if the native runtime reports them as a status.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            if (other == null) return true;
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalStatus.Type());
        }
        public static SubmittalStatus TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        /// <summary>
        /// A non-null wrapper that is not a status raises InvalidCastException naming the source's
        /// .NET type.
        /// </summary>
        public static SubmittalStatus CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;
            var res = TryCastFrom(other);
            if (res == null)
                throw new InvalidCastException(String.Format("Cannot cast from {0} to SubmittalStatus", other.GetType()));
            return res;
        }
        /// <summary>
        /// Takes the pinned handle straight from the stable-reference lookup instead of creating a
        /// new reference.
        /// </summary>
        internal static SubmittalStatus FromStableRef(IntPtr stableRef)
        {
            return new SubmittalStatus(new ModelsSubmittalSubmittalStatus__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// A null source or zero handle gives null. Otherwise the wrapper gets a fresh reference to
        /// the same native object.
        /// </summary>
        internal static SubmittalStatus? FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new SubmittalStatus(new ModelsSubmittalSubmittalStatus__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public SubmittalStatus CreateNewRef()
        {
            return FromPinned(this);
        }
        /// <summary>
        /// Serialization path: the bucket may be null here and still goes through ToNative before
        /// the native serialization constructor runs.
        /// </summary>
        private static ModelsSubmittalSubmittalStatus__Internal BuildNative(Int32 seen1, String review, SubmittalReviewResponseBucket? bucket, Boolean isPublished, String reviewResponse, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            // The using keeps the native bucket alive only for the constructor call and releases
            // it once the native status has been returned.
            using(var bucketNative = bucket.ToNative())
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalStatus.SubmittalStatus(seen1, review, bucketNative.Ref, isPublished, reviewResponse, serializationConstructorMarker);
            }
        }
        internal SubmittalStatus(Int32 seen1, String review, SubmittalReviewResponseBucket? bucket, Boolean isPublished, String reviewResponse, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, review, bucket, isPublished, reviewResponse, serializationConstructorMarker))
        {
        }
        /// <summary>
        /// The public build path converts the bucket to native, calls the native constructor and
        /// then releases the temporary bucket.
        /// </summary>
        private static ModelsSubmittalSubmittalStatus__Internal BuildNative(String review, SubmittalReviewResponseBucket bucket, Boolean isPublished, String reviewResponse)
        {
            using(var bucketNative = bucket.ToNative())
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalStatus.SubmittalStatus_(review, bucketNative.Ref, isPublished, reviewResponse);
            }
        }
        /// <summary>
        /// The parameters come in a different order from the properties: review first, then bucket,
        /// isPublished and reviewResponse.
        /// </summary>
        public SubmittalStatus(String review, SubmittalReviewResponseBucket bucket, Boolean isPublished, String reviewResponse) : this(BuildNative(review, bucket, isPublished, reviewResponse))
        {
        }
        /// <summary>
        /// The disposed check runs before the bucket is converted, so no temporary native bucket is
        /// made for a disposed instance.
        /// </summary>
        public SubmittalStatus Copy(String review, SubmittalReviewResponseBucket bucket, Boolean isPublished, String reviewResponse)
        {
            if (isDisposed) throw new ObjectDisposedException("SubmittalStatus", "Accessing disposed object");
            // The temporary native bucket is released only after the new wrapper around the copied
            // native object has been constructed.
            using(var bucketNative = bucket.ToNative())
                return new SubmittalStatus(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalStatus.Copy(pointer.Ref, review, bucketNative.Ref, isPublished, reviewResponse));
        }
        /// <summary>
        /// Equality is decided natively against a raw native value, not a managed wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException("SubmittalStatus", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalStatus.KotlinEquals(pointer.Ref, other);
        }
        /// <summary>
        /// The hash is computed by the native object, not from .NET identity.
        /// </summary>
        public Int32 KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("SubmittalStatus", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalStatus.KotlinHashCode(pointer.Ref);
        }
        /// <summary>
        /// Native toString converted to a managed string. ToString relies on it for live instances.
        /// </summary>
        public String KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("SubmittalStatus", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalStatus.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        public partial class SubmittalStatusCompanion : KotlinWrapper
        {
            /// <summary>
            /// Handle to the native companion, created with the KotlinRef constructor directly.
            /// </summary>
            internal readonly KotlinRef<ModelsSubmittalSubmittalStatusCompanion__Internal> pointer;

            internal SubmittalStatusCompanion(ModelsSubmittalSubmittalStatusCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsSubmittalSubmittalStatusCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }
            /// <summary>
            /// Each call makes a new wrapper over the native companion instance, and that wrapper
            /// needs its own disposal.
            /// </summary>
            public SubmittalStatusCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalStatus.companion.Instance())
            {
            }
            protected override void OnDispose()
            {
                pointer?.Dispose();
            }
            /// <summary>
            /// The companion has no native text form, so live instances print base.ToString.
            /// </summary>
            public override string ToString() {
                if(isDisposed)
                    return "[Disposed!] " + base.ToString();
                return base.ToString();
            }
            /// <summary>
            /// Null counts as castable. Other wrappers are checked against the native companion
            /// type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                if (other == null) return true;
                return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalStatus.companion.Type());
            }
            public static SubmittalStatus.SubmittalStatusCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                    return FromPinned(other);
                return null;
            }
            public static SubmittalStatus.SubmittalStatusCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null)
                    return null;
                var res = TryCastFrom(other);
                if (res == null)
                    throw new InvalidCastException(String.Format("Cannot cast from {0} to SubmittalStatusCompanion", other.GetType()));
                return res;
            }
            internal static SubmittalStatus.SubmittalStatusCompanion FromStableRef(IntPtr stableRef)
            {
                return new SubmittalStatus.SubmittalStatusCompanion(new ModelsSubmittalSubmittalStatusCompanion__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
            }
            /// <summary>
            /// Null or zero-handle sources give null. Otherwise the companion wrapper takes a fresh
            /// reference.
            /// </summary>
            internal static SubmittalStatus.SubmittalStatusCompanion? FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                    return null;
                return new SubmittalStatus.SubmittalStatusCompanion(new ModelsSubmittalSubmittalStatusCompanion__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });
            }
            public SubmittalStatus.SubmittalStatusCompanion CreateNewRef()
            {
                return FromPinned(this);
            }
            /// <summary>
            /// Returns the native serializer wrapped in a KotlinRef, after the disposed check.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) throw new ObjectDisposedException("SubmittalStatus", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalStatus.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
