/*
 * Holds a reference to a native Kotlin uid object and gives .NET callers its uid string, its
 * Kotlin equality, hash and text, and a Copy that takes a new string. Each instance is built by
 * the internal constructor from an internal value. That value comes from a native factory, a Copy,
 * a pinned handle or a stable reference. The wrapped reference in pointer is this instance's only
 * native state and is released in OnDispose. Calls after disposal throw, except ToString,
 * GetPinned, CreateNewRef, and UidString once its value is cached.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    public class SubmittalFileGroupUid : KotlinWrapper {
        
        /// <summary>
        /// OnDispose releases this; GetPinned returns its pinned handle for type checks and new
        /// references.
        /// </summary>
        internal readonly KotlinRef<SubmittalFileGroupUid__Internal> pointer;
        
        private readonly Lazy<string> lazyUidString;
        
        internal override IntPtr GetPinned() {
            return this.pointer.Pinned;
        }
        
        /// <summary>
        /// Returns the cached string; the native read happens at most once.
        /// </summary>
        public string UidString {
            get {
                return this.lazyUidString.Value;
            }
        }
        
        internal SubmittalFileGroupUid(SubmittalFileGroupUid__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.submittalFileGroupUid;
            // Checks isDisposed when it runs, which is at the first UidString read rather than at
            // construction.
            lazyUidString = new Lazy<string>((() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("SubmittalFileGroupUid", "Accessing disposed object");
                }
                
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            }));
        }
        
        /// <summary>
        /// Releases only this instance's reference, and tolerates a null pointer.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        /// <summary>
        /// Example: passing null gives true, and the chain through TryCastFrom then yields null. A
        /// pinned object of a different Kotlin type gives false.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return null == other || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.submittalFileGroupUid.Type.Invoke());
        }
        
        public static SubmittalFileGroupUid TryCastFrom(KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        
        public static SubmittalFileGroupUid CastFrom(KotlinWrapper other) {
            if (null == other) {
                return null;
            }
            
            // Null here comes from a failed type check or a zero pinned handle in FromPinned.
            var result = TryCastFrom(other);
            if (null == result) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SubmittalFileGroupUid");
            }
            
            return result;
        }
        
        internal static SubmittalFileGroupUid FromStableRef(IntPtr stableRef) => new SubmittalFileGroupUid(new SubmittalFileGroupUid__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
        
        /// <summary>
        /// Takes a new reference from the source instead of sharing its pointer, so each wrapper
        /// disposes only its own pointer.
        /// </summary>
        internal static SubmittalFileGroupUid FromPinned(IKotlinPinned kotlinPinned) {
            return null == kotlinPinned || IntPtr.Zero == kotlinPinned.Pinned ? null : new SubmittalFileGroupUid(new SubmittalFileGroupUid__Internal{pinned = kotlinPinned.CreateNewRef()});
        }
        
        public SubmittalFileGroupUid CreateNewRef() => FromPinned(this);
        
        private static SubmittalFileGroupUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalFileGroupUid.SubmittalFileGroupUid.Invoke();
        }
        
        public SubmittalFileGroupUid() : this(BuildNative()) {
        }
        
        private static SubmittalFileGroupUid__Internal BuildNative(string submittalFileGroupUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalFileGroupUid.SubmittalFileGroupUid_.Invoke(submittalFileGroupUid);
        }
        
        public SubmittalFileGroupUid(string submittalFileGroupUid) : this(BuildNative(submittalFileGroupUid)) {
        }
        
        /// <summary>
        /// Throws if disposed. Otherwise the native Copy gets this reference and the string, and
        /// its result is wrapped as a new instance.
        /// </summary>
        public SubmittalFileGroupUid Copy(string submittalFileGroupUid) {
            if (isDisposed) {
                throw new ObjectDisposedException("SubmittalFileGroupUid", "Accessing disposed object");
            }
            
            return new SubmittalFileGroupUid(Lib.instance.kotlin.root.com.dordetor.galbevan.submittalFileGroupUid.Copy.Invoke(pointer.Ref, submittalFileGroupUid));
        }
        
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("SubmittalFileGroupUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalFileGroupUid.KotlinEquals.Invoke(pointer.Ref, other);
        }
        
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("SubmittalFileGroupUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalFileGroupUid.KotlinHashCode.Invoke(pointer.Ref);
        }
        
        /// <summary>
        /// ToString calls this only while the object is live, since this throws after disposal.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("SubmittalFileGroupUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalFileGroupUid.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
