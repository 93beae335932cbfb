/*
 * Lets .NET code hold and query a native Kotlin object whose content is read as a uid string.
 * Construction goes through the internal constructor, which wraps the native value into pointer
 * and defers the UidString lookup until first use. Equality, hashing, Kotlin string conversion and
 * Copy call the native model with pointer.Ref after checking isDisposed. Casting and handle
 * conversion produce fresh instances, each built on a new reference, so disposing one does not
 * release another's pointer.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    public class SheetTextUid : KotlinWrapper {
        
        /// <summary>
        /// Disposed in OnDispose; Copy and the Kotlin equality, hash and string calls all use its
        /// Ref.
        /// </summary>
        internal readonly KotlinRef<SheetTextUid__Internal> pointer;
        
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
        /// The internal value reaches here from BuildNative, Copy, FromPinned or FromStableRef.
        /// </summary>
        internal SheetTextUid(SheetTextUid__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheetTextUid;
            // Deferred so the native getter is only called if UidString is read. Lazy keeps the
            // first result, or the first exception, for all later reads.
            lazyUidString = new Lazy<string>((() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("SheetTextUid", "Accessing disposed object");
                }
                
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            }));
        }
        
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
        /// Treats null as castable. For any other wrapper, the native IsInstance call decides using
        /// this type's Kotlin type object.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return null == other || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheetTextUid.Type.Invoke());
        }
        
        public static SheetTextUid TryCastFrom(KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        
        /// <summary>
        /// Unlike TryCastFrom, this turns a failed cast into InvalidCastException, while still
        /// returning null for null.
        /// </summary>
        public static SheetTextUid CastFrom(KotlinWrapper other) {
            if (null == other) {
                return null;
            }
            
            var result = TryCastFrom(other);
            if (null == result) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetTextUid");
            }
            
            return result;
        }
        
        internal static SheetTextUid FromStableRef(IntPtr stableRef) => new SheetTextUid(new SheetTextUid__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
        
        /// <summary>
        /// A zero pinned handle yields null instead of a wrapper around nothing.
        /// </summary>
        internal static SheetTextUid FromPinned(IKotlinPinned kotlinPinned) {
            return null == kotlinPinned || IntPtr.Zero == kotlinPinned.Pinned ? null : new SheetTextUid(new SheetTextUid__Internal{pinned = kotlinPinned.CreateNewRef()});
        }
        
        /// <summary>
        /// Produces another wrapper through FromPinned, with its own reference to dispose.
        /// </summary>
        public SheetTextUid CreateNewRef() => FromPinned(this);
        
        private static SheetTextUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetTextUid.SheetTextUid.Invoke();
        }
        
        public SheetTextUid() : this(BuildNative()) {
        }
        
        private static SheetTextUid__Internal BuildNative(string sheetTextUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetTextUid.SheetTextUid_.Invoke(sheetTextUid);
        }
        
        public SheetTextUid(string sheetTextUid) : this(BuildNative(sheetTextUid)) {
        }
        
        public SheetTextUid Copy(string sheetTextUid) {
            if (isDisposed) {
                throw new ObjectDisposedException("SheetTextUid", "Accessing disposed object");
            }
            
            return new SheetTextUid(Lib.instance.kotlin.root.com.dordetor.galbevan.sheetTextUid.Copy.Invoke(pointer.Ref, sheetTextUid));
        }
        
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("SheetTextUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetTextUid.KotlinEquals.Invoke(pointer.Ref, other);
        }
        
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("SheetTextUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetTextUid.KotlinHashCode.Invoke(pointer.Ref);
        }
        
        /// <summary>
        /// Throws on a disposed object; ToString avoids this by checking isDisposed first.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("SheetTextUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetTextUid.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
