/*
 * Wraps a native company identifier object through the reference in pointer and exposes its uid
 * string. Public constructors create the native object with BuildNative, then hand it to the
 * internal constructor, which wraps it and prepares the lazy uid getter. The cast helpers check
 * another wrapper's native type before building a fresh reference via FromPinned. Native-touching
 * members throw ObjectDisposedException once the wrapper is disposed.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    public class CompanyUid : CodeGen.KotlinWrapper {
        internal readonly CodeGen.KotlinRef<CodeGen.CompanyUid__Internal> pointer;
        /// <summary>
        /// Filled from the native object on the first read of UidString, then returned from cache
        /// without a native call.
        /// </summary>
        private readonly System.Lazy<string> lazyUidString;
        internal override System.IntPtr GetPinned() {
            return pointer.Pinned;
        }
        public string UidString {
            get {
                return lazyUidString.Value;
            }
        }
        
        /// <summary>
        /// Every construction path ends here. The getter closure holds item and model and reads
        /// through the original handle, not pointer.
        /// </summary>
        internal CompanyUid(CodeGen.CompanyUid__Internal item) {
            pointer = CodeGen.PinnedExtensions.Wrap(item);
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.companyUid;
            lazyUidString = new System.Lazy<string>(() => {
                // This check runs only when the lazy value is first computed; a cached string is
                // returned even after disposal.
                if (isDisposed) {
                    throw new System.ObjectDisposedException("CompanyUid", "Accessing disposed object");
                }
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }
        
        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// A disposed wrapper returns a prefixed base.ToString, since KotlinToString would throw.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }

        /// <summary>
        /// A null argument is castable, so TryCastFrom(null) ends in FromPinned(null) and returns
        /// null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.companyUid.Type());
        }
        
        public static CompanyUid TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return CompanyUid.FromPinned(other);
            }
            return null;
        }
        
        /// <summary>
        /// Null maps to null, and a wrapper of another native type throws InvalidCastException.
        /// </summary>
        public static CompanyUid CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to CompanyUid");
            }
            return result;
        }
        
        internal static CompanyUid FromStableRef(System.IntPtr stableRef) {
            return new CompanyUid(new CodeGen.CompanyUid__Internal(){pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        
        /// <summary>
        /// Returns null for a null source or a zero pinned pointer. Otherwise the new wrapper holds
        /// its own fresh reference.
        /// </summary>
        internal static CompanyUid FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            return new CompanyUid(new CodeGen.CompanyUid__Internal(){pinned = kotlinPinned.CreateNewRef()});
        }
        
        public CompanyUid CreateNewRef() {
            return CompanyUid.FromPinned(this);
        }
        
        private static CodeGen.CompanyUid__Internal BuildNative() {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.companyUid.CompanyUid();
        }
        
        /// <summary>
        /// BuildNative runs first, so the native object exists before the chained constructor wraps
        /// it.
        /// </summary>
        public CompanyUid() : this(BuildNative()) {
        }
        
        private static CodeGen.CompanyUid__Internal BuildNative(string companyUid) {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.companyUid.CompanyUid_(companyUid);
        }
        
        public CompanyUid(string companyUid) : this(BuildNative(companyUid)) {
        }
        
        /// <summary>
        /// Creates a native copy of this object with the given uid string and wraps it as a
        /// separate wrapper with its own disposal.
        /// </summary>
        public CompanyUid Copy(
            string companyUid) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CompanyUid", "Accessing disposed object");
            }

            return new CompanyUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.companyUid.Copy(this.pointer.Ref, companyUid));
        }
        
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CompanyUid", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.companyUid.KotlinEquals(this.pointer.Ref, other);
        }
        
        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CompanyUid", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.companyUid.KotlinHashCode(this.pointer.Ref);
        }
        
        /// <summary>
        /// Unwraps the native string into a C# string; ToString calls this only while the wrapper
        /// is not disposed.
        /// </summary>
        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CompanyUid", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.companyUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
