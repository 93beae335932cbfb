/*
 * Exposes a fixed set of status label strings held by a native Kotlin object. Each string is
 * fetched only when its property is first read, then cached in a Lazy<string>. The constructor
 * wraps the native handle into pointer and builds one lazy factory per property; each factory
 * checks isDisposed and then asks the shared model accessor for its string.
 * FromSubmittalPackageStatus maps a status wrapper to its label by passing both native references.
 * The cast helpers and FromPinned/FromStableRef build new wrappers over existing native objects,
 * and OnDispose releases the handle.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    /// [API Public]
    public class SubmittalPackageStatusStrings : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native object. GetPinned hands out its raw handle for the native
        /// type checks, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalSubmittalPackageStatusStrings__Internal> pointer;

        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// Each lazy field backs the property that follows it. In its default mode, Lazy&lt;T&gt;
        /// runs the factory at most once across threads, so a value read before disposal is still
        /// returned after disposal, without the disposed check running again.
        /// </summary>
        private readonly System.Lazy<string> lazyApproved;
        
        public string Approved => this.lazyApproved.Value;
        
        private readonly System.Lazy<string> lazyAwaitingReview;
        
        public string AwaitingReview => this.lazyAwaitingReview.Value;
        
        private readonly System.Lazy<string> lazyAwaitingSubmission;
        
        public string AwaitingSubmission => this.lazyAwaitingSubmission.Value;
        
        private readonly System.Lazy<string> lazyFinalizeReview;
        
        public string FinalizeReview => this.lazyFinalizeReview.Value;
        
        private readonly System.Lazy<string> lazyInGcReview;
        
        public string InGcReview => this.lazyInGcReview.Value;
        
        private readonly System.Lazy<string> lazyInitialStatus;
        
        public string InitialStatus => this.lazyInitialStatus.Value;
        
        private readonly System.Lazy<string> lazyPublished;
        
        public string Published => this.lazyPublished.Value;
        
        private readonly System.Lazy<string> lazyReviseAndResubmit;
        
        public string ReviseAndResubmit => this.lazyReviseAndResubmit.Value;
        
        private readonly System.Lazy<string> lazyUnknown;
        
        public string Unknown => this.lazyUnknown.Value;
        
        private readonly System.Lazy<string> lazyVoid;
        
        public string Void => this.lazyVoid.Value;
        
        /// <summary>
        /// The factories capture item and model rather than reading pointer, so every property goes
        /// through the same model accessor. Nothing is fetched from native code until a property is
        /// first read.
        /// </summary>
        internal SubmittalPackageStatusStrings(ModelsSubmittalSubmittalPackageStatusStrings__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageStatusStrings;
            lazyApproved = new System.Lazy<string>(() => 
            {
                // This check runs only on a property's first read. With the default Lazy mode, a
                // thrown exception is cached, so every later read of that property rethrows it.
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalPackageStatusStrings), "Accessing disposed object");
                return model.Get_Approved(item).UnwrapStringAndDispose();
            });
            lazyAwaitingReview = new System.Lazy<string>(() => 
            {
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalPackageStatusStrings), "Accessing disposed object");
                return model.Get_AwaitingReview(item).UnwrapStringAndDispose();
            });
            lazyAwaitingSubmission = new System.Lazy<string>(() => 
            {
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalPackageStatusStrings), "Accessing disposed object");
                return model.Get_AwaitingSubmission(item).UnwrapStringAndDispose();
            });
            lazyFinalizeReview = new System.Lazy<string>(() => 
            {
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalPackageStatusStrings), "Accessing disposed object");
                return model.Get_FinalizeReview(item).UnwrapStringAndDispose();
            });
            lazyInGcReview = new System.Lazy<string>(() => 
            {
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalPackageStatusStrings), "Accessing disposed object");
                return model.Get_InGcReview(item).UnwrapStringAndDispose();
            });
            lazyInitialStatus = new System.Lazy<string>(() => 
            {
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalPackageStatusStrings), "Accessing disposed object");
                return model.Get_InitialStatus(item).UnwrapStringAndDispose();
            });
            lazyPublished = new System.Lazy<string>(() => 
            {
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalPackageStatusStrings), "Accessing disposed object");
                return model.Get_Published(item).UnwrapStringAndDispose();
            });
            lazyReviseAndResubmit = new System.Lazy<string>(() => 
            {
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalPackageStatusStrings), "Accessing disposed object");
                return model.Get_ReviseAndResubmit(item).UnwrapStringAndDispose();
            });
            lazyUnknown = new System.Lazy<string>(() => 
            {
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalPackageStatusStrings), "Accessing disposed object");
                return model.Get_Unknown(item).UnwrapStringAndDispose();
            });
            lazyVoid = new System.Lazy<string>(() => 
            {
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalPackageStatusStrings), "Accessing disposed object");
                return model.Get_Void(item).UnwrapStringAndDispose();
            });
        }
        
        /// <summary>
        /// Only the handle needs releasing, because the cached values are plain managed strings.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }
        
        public override string ToString()
        {
            // After disposal the native object is not touched, and the managed base text is
            // returned with a prefix.
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }
        
        /// <summary>
        /// A null argument counts as castable, which lets TryCastFrom(null) fall through to
        /// FromPinned and return null. Otherwise the native runtime checks the object's pinned
        /// handle against this type's native descriptor.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null) return true;
            var obj = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageStatusStrings.Type();
            var type = Lib.instance.IsInstance(other.GetPinned(), obj);
            return type;
        }
        
        public static SubmittalPackageStatusStrings TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (SubmittalPackageStatusStrings.IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        
        /// <summary>
        /// Null in gives null out. A non-null wrapper whose native object is not this type, or
        /// whose handle is zero, raises InvalidCastException.
        /// </summary>
        public static SubmittalPackageStatusStrings CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null) return null;
            var obj = SubmittalPackageStatusStrings.TryCastFrom(other);
            if (obj == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to SubmittalPackageStatusStrings");
            return obj;
        }
        
        /// <summary>
        /// Uses the pinned handle returned for the stable reference directly, without taking a new
        /// reference the way FromPinned does.
        /// </summary>
        internal static SubmittalPackageStatusStrings FromStableRef(System.IntPtr stableRef)
        {
            var targetPinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            return new SubmittalPackageStatusStrings(new ModelsSubmittalSubmittalPackageStatusStrings__Internal { pinned = targetPinned.pinned });
        }
        
        /// <summary>
        /// Returns null for a null wrapper or a zero handle. Otherwise the new wrapper holds the
        /// reference from CreateNewRef, and its own OnDispose releases that reference.
        /// </summary>
        internal static SubmittalPackageStatusStrings FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            var instance = new ModelsSubmittalSubmittalPackageStatusStrings__Internal { pinned = kotlinPinned.CreateNewRef() };
            return new SubmittalPackageStatusStrings(instance);
        }
        
        /// <summary>
        /// Gives a second wrapper over the same native object, with its own pointer, so it is
        /// disposed separately from this one.
        /// </summary>
        public SubmittalPackageStatusStrings CreateNewRef()
        {
            return FromPinned(this);
        }
        
        /// [API Public]
        public string FromSubmittalPackageStatus(SubmittalPackageStatus submittalPackageStatus)
        {
            // The argument must be non-null, because its pointer is dereferenced directly. The
            // label is computed natively on every call and is not cached.
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalPackageStatusStrings), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageStatusStrings.FromSubmittalPackageStatus(this.pointer.Ref, submittalPackageStatus.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
