/*
 * Wraps a native Kotlin uid object for .NET use, reading its uid as a string on demand and freeing
 * its native reference on dispose. The parameterless and string constructors each call a native
 * factory through Lib.instance. They then route the result into the internal constructor that
 * fills pointer and lazyUidString. Instance methods forward pointer.Ref to the native model after
 * a disposal check. The static helpers check type or handle and return new wrappers with their own
 * references.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    public class SubmittalItemUid : KotlinWrapper {
        
        /// <summary>
        /// The native reference owned by this wrapper; GetPinned and the forwarded native calls
        /// depend on it until OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<SubmittalItemUid__Internal> pointer;
        
        private readonly Lazy<string> lazyUidString;
        
        internal override IntPtr GetPinned() {
            return this.pointer.Pinned;
        }
        
        public string UidString {
            get {
                return this.lazyUidString.Value;
            }
        }
        
        /// <summary>
        /// The getter closes over item and model, so it needs no further lookup through
        /// Lib.instance when it finally runs.
        /// </summary>
        internal SubmittalItemUid(SubmittalItemUid__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.submittalItemUid;
            lazyUidString = new Lazy<string>((() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("SubmittalItemUid", "Accessing disposed object");
                }
                
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            }));
        }
        
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        
        /// <summary>
        /// Keeps ToString usable after disposal by skipping the native call, which KotlinToString
        /// would reject.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        public static bool IsCastableFrom(KotlinWrapper other) {
            return null == other || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.submittalItemUid.Type.Invoke());
        }
        
        /// <summary>
        /// Returns null both for null input and for objects that fail IsCastableFrom, rather than
        /// throwing on a type mismatch.
        /// </summary>
        public static SubmittalItemUid TryCastFrom(KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        
        /// <summary>
        /// Only a non-null input can throw here; null returns null before any native check.
        /// </summary>
        public static SubmittalItemUid CastFrom(KotlinWrapper other) {
            if (null == other) {
                return null;
            }
            
            var result = TryCastFrom(other);
            if (null == result) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SubmittalItemUid");
            }
            
            return result;
        }
        
        /// <summary>
        /// Wraps whatever object the stable reference resolves to, with no IsInstance check.
        /// </summary>
        internal static SubmittalItemUid FromStableRef(IntPtr stableRef) => new SubmittalItemUid(new SubmittalItemUid__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
        
        internal static SubmittalItemUid FromPinned(IKotlinPinned kotlinPinned) {
            return null == kotlinPinned || IntPtr.Zero == kotlinPinned.Pinned ? null : new SubmittalItemUid(new SubmittalItemUid__Internal{pinned = kotlinPinned.CreateNewRef()});
        }
        
        /// <summary>
        /// Gives a second wrapper through FromPinned, holding a reference separate from this one.
        /// </summary>
        public SubmittalItemUid CreateNewRef() => FromPinned(this);
        
        private static SubmittalItemUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalItemUid.SubmittalItemUid.Invoke();
        }
        
        /// <summary>
        /// Builds the native object with no arguments before wrapping it.
        /// </summary>
        public SubmittalItemUid() : this(BuildNative()) {
        }
        
        private static SubmittalItemUid__Internal BuildNative(string submittalItemUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalItemUid.SubmittalItemUid_.Invoke(submittalItemUid);
        }
        
        public SubmittalItemUid(string submittalItemUid) : this(BuildNative(submittalItemUid)) {
        }
        
        public SubmittalItemUid Copy(string submittalItemUid) {
            if (isDisposed) {
                throw new ObjectDisposedException("SubmittalItemUid", "Accessing disposed object");
            }
            
            return new SubmittalItemUid(Lib.instance.kotlin.root.com.dordetor.galbevan.submittalItemUid.Copy.Invoke(pointer.Ref, submittalItemUid));
        }
        
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("SubmittalItemUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalItemUid.KotlinEquals.Invoke(pointer.Ref, other);
        }
        
        /// <summary>
        /// Throws after disposal; otherwise the hash comes straight from the native object.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("SubmittalItemUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalItemUid.KotlinHashCode.Invoke(pointer.Ref);
        }
        
        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("SubmittalItemUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalItemUid.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
