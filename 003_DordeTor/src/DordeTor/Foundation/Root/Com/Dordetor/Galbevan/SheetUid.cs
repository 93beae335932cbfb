/*
 * Exposes a native Kotlin uid object to .NET as a disposable wrapper with a cached UidString.
 * Public constructors obtain the native object from the Lib.instance model, with or without a
 * string, and the internal constructor stores it in pointer. Instance calls check isDisposed and
 * then forward pointer.Ref to the matching native function. The static helpers check the native
 * type or the handle and return new wrappers, or null, from other wrappers and stable references.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    public class SheetUid : KotlinWrapper {
        
        internal readonly KotlinRef<SheetUid__Internal> pointer;
        
        /// <summary>
        /// The first read of UidString fills this; later reads skip both the native call and the
        /// disposal check.
        /// </summary>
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
        /// Stores the wrapped reference first, then builds the lazy reader around the captured
        /// item.
        /// </summary>
        internal SheetUid(SheetUid__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheetUid;
            lazyUidString = new Lazy<string>((() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("SheetUid", "Accessing disposed object");
                }
                
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            }));
        }
        
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        
        /// <summary>
        /// Example: after Dispose, ToString gives the marker text plus base.ToString() rather than
        /// throwing.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        /// <summary>
        /// Returns true for null, which lets TryCastFrom return null through FromPinned without
        /// calling the native check.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return null == other || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheetUid.Type.Invoke());
        }
        
        public static SheetUid TryCastFrom(KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        
        /// <summary>
        /// Three outcomes: null for null, a new wrapper for a castable object, and
        /// InvalidCastException naming the source type otherwise.
        /// </summary>
        public static SheetUid CastFrom(KotlinWrapper other) {
            if (null == other) {
                return null;
            }
            
            var result = TryCastFrom(other);
            if (null == result) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetUid");
            }
            
            return result;
        }
        
        /// <summary>
        /// No type check is made on the object resolved from the stable reference.
        /// </summary>
        internal static SheetUid FromStableRef(IntPtr stableRef) => new SheetUid(new SheetUid__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
        
        internal static SheetUid FromPinned(IKotlinPinned kotlinPinned) {
            return null == kotlinPinned || IntPtr.Zero == kotlinPinned.Pinned ? null : new SheetUid(new SheetUid__Internal{pinned = kotlinPinned.CreateNewRef()});
        }
        
        public SheetUid CreateNewRef() => FromPinned(this);
        
        private static SheetUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetUid.SheetUid.Invoke();
        }
        
        public SheetUid() : this(BuildNative()) {
        }
        
        /// <summary>
        /// Builds the native object from the given string; the public string constructor passes the
        /// result to the internal constructor.
        /// </summary>
        private static SheetUid__Internal BuildNative(string sheetUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetUid.SheetUid_.Invoke(sheetUid);
        }
        
        public SheetUid(string sheetUid) : this(BuildNative(sheetUid)) {
        }
        
        public SheetUid Copy(string sheetUid) {
            if (isDisposed) {
                throw new ObjectDisposedException("SheetUid", "Accessing disposed object");
            }
            
            return new SheetUid(Lib.instance.kotlin.root.com.dordetor.galbevan.sheetUid.Copy.Invoke(pointer.Ref, sheetUid));
        }
        
        /// <summary>
        /// Takes a raw internal value rather than a wrapper and compares on the native side.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("SheetUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetUid.KotlinEquals.Invoke(pointer.Ref, other);
        }
        
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("SheetUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetUid.KotlinHashCode.Invoke(pointer.Ref);
        }
        
        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("SheetUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetUid.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
