/*
 * Wraps a native Kotlin response model that pairs a SubmittalReviewResponseUid with a label,
 * exposing both as lazily fetched, cached properties. Instances come either from the public
 * constructor, which first builds the native object through BuildNative, or from the cast and
 * FromPinned/FromStableRef helpers, which wrap an existing native object. Copy, equality, hashing
 * and text all delegate to the native model using this object's reference. Disposal releases the
 * handle and the Uid wrapper, if one was created.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    /// [API Public]
    public class SubmittalReviewResponseModel : CodeGen.KotlinWrapper
    {
        internal readonly KotlinRef<ModelsSubmittalSubmittalReviewResponseModel__Internal> pointer;

        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        private readonly System.Lazy<string> lazyLabel;
        
        public string Label => this.lazyLabel.Value;
        
        /// <summary>
        /// The Uid wrapper is created on first read and owned by this model. OnDispose disposes it,
        /// so a caller that disposes it earlier leaves this model handing out a disposed Uid.
        /// </summary>
        private readonly System.Lazy<SubmittalReviewResponseUid> lazyUid;
        
        public SubmittalReviewResponseUid Uid => this.lazyUid.Value;
        
        internal SubmittalReviewResponseModel(ModelsSubmittalSubmittalReviewResponseModel__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewResponseModel;
            lazyLabel = new System.Lazy<string>(() => 
            {
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalReviewResponseModel), "Accessing disposed object");
                return model.Get_Label(item).UnwrapStringAndDispose();
            });
            // As with Label, the disposed check runs only on the first read; once created, the
            // same Uid wrapper is returned on every later read.
            lazyUid = new System.Lazy<SubmittalReviewResponseUid>(() => 
            {
                if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalReviewResponseModel), "Accessing disposed object");
                // The first read wraps the native value in a new SubmittalReviewResponseUid; later
                // reads return that same wrapper.
                return new SubmittalReviewResponseUid(model.Get_Uid(item));
            });
        }
        
        /// <summary>
        /// IsValueCreated is checked so that disposal does not run the Uid factory just to dispose
        /// its result.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (this.lazyUid.IsValueCreated) this.lazyUid.Value?.Dispose();
        }
        
        public override string ToString()
        {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            // Unlike the status strings wrapper, a live model gets its text from the native model
            // through KotlinToString.
            return this.KotlinToString();
        }
        
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) returns null through FromPinned.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null) return true;
            var obj = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewResponseModel.Type();
            var type = Lib.instance.IsInstance(other.GetPinned(), obj);
            return type;
        }
        
        public static SubmittalReviewResponseModel TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (SubmittalReviewResponseModel.IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        
        /// <summary>
        /// Returns null for null input and throws InvalidCastException when the native object is of
        /// another type.
        /// </summary>
        public static SubmittalReviewResponseModel CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null) return null;
            var obj = SubmittalReviewResponseModel.TryCastFrom(other);
            if (obj == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to SubmittalReviewResponseModel");
            return obj;
        }
        
        internal static SubmittalReviewResponseModel FromStableRef(System.IntPtr stableRef)
        {
            var targetPinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            return new SubmittalReviewResponseModel(new ModelsSubmittalSubmittalReviewResponseModel__Internal { pinned = targetPinned.pinned });
        }
        
        /// <summary>
        /// A zero handle yields null. Otherwise the wrapper takes its own reference through
        /// CreateNewRef.
        /// </summary>
        internal static SubmittalReviewResponseModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            var instance = new ModelsSubmittalSubmittalReviewResponseModel__Internal { pinned = kotlinPinned.CreateNewRef() };
            return new SubmittalReviewResponseModel(instance);
        }
        
        public SubmittalReviewResponseModel CreateNewRef()
        {
            return FromPinned(this);
        }
        
        /// <summary>
        /// Static so the public constructor can build the native object before chaining to the
        /// internal constructor. uid must be non-null, because its pointer is read directly.
        /// </summary>
        private static ModelsSubmittalSubmittalReviewResponseModel__Internal BuildNative(SubmittalReviewResponseUid uid, string label)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewResponseModel.SubmittalReviewResponseModel(uid.pointer.Ref, label);
        }
        /// [API Public]
        public SubmittalReviewResponseModel(SubmittalReviewResponseUid uid, string label) : this(BuildNative(uid, label))
        {
        }
        
        /// [API Public]
        public SubmittalReviewResponseModel Copy(SubmittalReviewResponseUid uid, string label)
        {
            // Returns a new wrapper around the native copy. uid must be non-null, and this
            // instance's cached Label and Uid stay as they were.
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalReviewResponseModel), "Accessing disposed object");
            var nativeReturn = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewResponseModel.Copy(this.pointer.Ref, uid.pointer.Ref, label);
            var retVal = new SubmittalReviewResponseModel(nativeReturn);
            return retVal;
        }
        
        /// <summary>
        /// Takes a raw native reference, so it stays internal; the comparison itself happens
        /// natively.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalReviewResponseModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewResponseModel.KotlinEquals(this.pointer.Ref, other);
        }
        
        /// [API Public]
        public System.Int32 KotlinHashCode()
        {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalReviewResponseModel), "Accessing disposed object");
            // Computed natively on every call, from the native object's fields rather than from
            // the cached properties.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewResponseModel.KotlinHashCode(this.pointer.Ref);
        }
        
        /// [API Public]
        public string KotlinToString()
        {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(SubmittalReviewResponseModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewResponseModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
