/*
 * Wraps a native Kotlin submittal reviewer that holds a reviewer id and a SubmittalStatus; both
 * are fetched lazily and cached on first read. A wrapper is built either over a new native object,
 * through one of two BuildNative overloads chained into the internal constructor, or over an
 * existing native object through the cast and FromPinned/FromStableRef helpers. Copy, equality,
 * hashing and text go to the native model with this object's reference. The nested companion
 * wrapper reaches the native companion instance, and its Serializer method returns a wrapped
 * serializer reference.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    /// [API Public]
    public partial class SubmittalReviewer : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Owning reference released in OnDispose. GetPinned hands its raw handle to the native
        /// type checks.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalSubmittalReviewer__Internal> pointer;

        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// Backs ReviewerId. The string is fetched natively on first read, and the cached copy is
        /// returned from then on.
        /// </summary>
        private readonly System.Lazy<string> lazyReviewerId;
        
        public string ReviewerId => this.lazyReviewerId.Value;
        
        /// <summary>
        /// The status wrapper is created on first read and disposed together with this reviewer in
        /// OnDispose.
        /// </summary>
        private readonly System.Lazy<SubmittalStatus> lazyStatus;
        
        public SubmittalStatus Status => this.lazyStatus.Value;
        
        /// <summary>
        /// All native work is deferred. The factories capture item and the shared model accessor,
        /// and each factory runs at most once per instance.
        /// </summary>
        internal SubmittalReviewer(ModelsSubmittalSubmittalReviewer__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewer;
            lazyReviewerId = new System.Lazy<string>(() => 
            {
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalReviewer), "Accessing disposed object");
                return model.Get_ReviewerId(item).UnwrapStringAndDispose();
            });
            lazyStatus = new System.Lazy<SubmittalStatus>(() => 
            {
                // A read after disposal throws here only if the value was not yet cached; a value
                // read earlier keeps being returned.
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalReviewer), "Accessing disposed object");
                return new SubmittalStatus(model.Get_Status(item));
            });
        }
        
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            // Checking IsValueCreated keeps disposal from running the status factory only to
            // dispose its result.
            if (this.lazyStatus.IsValueCreated) this.lazyStatus.Value?.Dispose();
        }
        
        public override string ToString()
        {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            // A live reviewer's text comes from the native model, not from the managed base.
            return this.KotlinToString();
        }
        
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            // Null counts as castable, so TryCastFrom(null) returns null through FromPinned. Any
            // other wrapper is checked natively against the reviewer type descriptor.
            if (other == null) return true;
            var obj = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewer.Type();
            var type = Lib.instance.IsInstance(other.GetPinned(), obj);
            return type;
        }
        
        public static SubmittalReviewer TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (SubmittalReviewer.IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        
        public static SubmittalReviewer CastFrom(CodeGen.KotlinWrapper other)
        {
            // Null gives null. A mismatched native type, or a zero handle, raises
            // InvalidCastException naming the source wrapper's type.
            if (other == null) return null;
            var obj = SubmittalReviewer.TryCastFrom(other);
            if (obj == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to SubmittalReviewer");
            return obj;
        }
        
        /// <summary>
        /// Wraps the handle returned for the stable reference as is, without the extra CreateNewRef
        /// step that FromPinned takes.
        /// </summary>
        internal static SubmittalReviewer FromStableRef(System.IntPtr stableRef)
        {
            var targetPinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            return new SubmittalReviewer(new ModelsSubmittalSubmittalReviewer__Internal { pinned = targetPinned.pinned });
        }
        
        /// <summary>
        /// Returns null for a null wrapper or a zero handle. Otherwise the new wrapper owns a fresh
        /// reference from CreateNewRef.
        /// </summary>
        internal static SubmittalReviewer FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            var instance = new ModelsSubmittalSubmittalReviewer__Internal { pinned = kotlinPinned.CreateNewRef() };
            return new SubmittalReviewer(instance);
        }
        
        /// <summary>
        /// The copy has its own pointer, so each wrapper is disposed on its own.
        /// </summary>
        public SubmittalReviewer CreateNewRef()
        {
            return FromPinned(this);
        }
        
        /// <summary>
        /// status may be null here. In that case the native call receives the Ref of an empty
        /// KotlinRef instead of a status reference. seen1 and the marker are passed through
        /// unchanged.
        /// </summary>
        private static ModelsSubmittalSubmittalReviewer__Internal BuildNative(System.Int32 seen1, string reviewerId, SubmittalStatus status, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewer.SubmittalReviewer(seen1, reviewerId, (status?.pointer ?? new KotlinRef<ModelsSubmittalSubmittalStatus__Internal>()).Ref, serializationConstructorMarker);
        }
        /// <summary>
        /// Kept internal. It chains to the handle constructor with whatever this BuildNative
        /// overload returns.
        /// </summary>
        internal SubmittalReviewer(System.Int32 seen1, string reviewerId, SubmittalStatus status, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, reviewerId, status, serializationConstructorMarker))
        {
        }
        
        /// <summary>
        /// status is dereferenced directly, so it must be non-null. This overload calls the native
        /// SubmittalReviewer_ entry, which is separate from the one used by the overload taking
        /// seen1.
        /// </summary>
        private static ModelsSubmittalSubmittalReviewer__Internal BuildNative(string reviewerId, SubmittalStatus status)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewer.SubmittalReviewer_(reviewerId, status.pointer.Ref);
        }
        /// [API Public]
        public SubmittalReviewer(string reviewerId, SubmittalStatus status) : this(BuildNative(reviewerId, status))
        {
        }
        
        /// [API Public]
        public SubmittalReviewer Copy(string reviewerId, SubmittalStatus status)
        {
            // Returns a new wrapper around the native copy. status must be non-null, and this
            // instance's cached ReviewerId and Status are unchanged.
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalReviewer), "Accessing disposed object");
            var nativeReturn = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewer.Copy(this.pointer.Ref, reviewerId, status.pointer.Ref);
            var retVal = new SubmittalReviewer(nativeReturn);
            return retVal;
        }
        
        /// <summary>
        /// Takes a raw native reference, so it stays internal; equality itself is decided natively.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalReviewer), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewer.KotlinEquals(this.pointer.Ref, other);
        }
        
        /// [API Public]
        public System.Int32 KotlinHashCode()
        {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalReviewer), "Accessing disposed object");
            // Computed natively on every call, with no caching on the managed side.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewer.KotlinHashCode(this.pointer.Ref);
        }
        
        /// [API Public]
        public string KotlinToString()
        {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalReviewer), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewer.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
        
        /// [API Public]
        public partial class SubmittalReviewerCompanion : CodeGen.KotlinWrapper
        {
            /// <summary>
            /// Handle to the native companion instance. Unlike the outer class, the companion
            /// constructor builds it with the KotlinRef constructor rather than Wrap.
            /// </summary>
            internal readonly KotlinRef<ModelsSubmittalSubmittalReviewerCompanion__Internal> pointer;

            internal SubmittalReviewerCompanion(ModelsSubmittalSubmittalReviewerCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsSubmittalSubmittalReviewerCompanion__Internal>(item);
            }

            internal override nint GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// Each call fetches the native companion instance and wraps it in a new wrapper with
            /// its own pointer.
            /// </summary>
            public SubmittalReviewerCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewer.companion.Instance())
            {
            }
            
            /// <summary>
            /// The companion has no cached values, so only the handle is released.
            /// </summary>
            protected override void OnDispose()
            {
                this.pointer?.Dispose();
            }
            
            public override string ToString()
            {
                if (this.isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }
            
            /// <summary>
            /// Null counts as castable here too; other wrappers are checked against the companion's
            /// native type descriptor.
            /// </summary>
            public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
            {
                if (other == null) return true;
                var obj = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewer.companion.Type();
                var type = Lib.instance.IsInstance(other.GetPinned(), obj);
                return type;
            }
            
            public static SubmittalReviewerCompanion TryCastFrom(CodeGen.KotlinWrapper other)
            {
                if (SubmittalReviewerCompanion.IsCastableFrom(other))
                {
                    return FromPinned(other);
                }
                return null;
            }
            
            /// <summary>
            /// Returns null for null input and throws InvalidCastException on a native type
            /// mismatch.
            /// </summary>
            public static SubmittalReviewerCompanion CastFrom(CodeGen.KotlinWrapper other)
            {
                if (other == null) return null;
                var obj = SubmittalReviewerCompanion.TryCastFrom(other);
                if (obj == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to SubmittalReviewerCompanion");
                return obj;
            }
            
            internal static SubmittalReviewerCompanion FromStableRef(System.IntPtr stableRef)
            {
                var targetPinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
                return new SubmittalReviewerCompanion(new ModelsSubmittalSubmittalReviewerCompanion__Internal { pinned = targetPinned.pinned });
            }
            
            /// <summary>
            /// A zero handle gives null. Otherwise the wrapper takes a new reference through
            /// CreateNewRef.
            /// </summary>
            internal static SubmittalReviewerCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
                var instance = new ModelsSubmittalSubmittalReviewerCompanion__Internal { pinned = kotlinPinned.CreateNewRef() };
                return new SubmittalReviewerCompanion(instance);
            }
            
            public SubmittalReviewerCompanion CreateNewRef()
            {
                return FromPinned(this);
            }
            
            /// <summary>
            /// The returned KotlinRef is not stored by this companion. The disposed check names the
            /// outer SubmittalReviewer type in its message.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalReviewer), "Accessing disposed object");
                var nativeReturn = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewer.companion.Serializer(this.pointer.Ref);
                var retVal = nativeReturn.Wrap();
                return retVal;
            }
        }
    }
}
