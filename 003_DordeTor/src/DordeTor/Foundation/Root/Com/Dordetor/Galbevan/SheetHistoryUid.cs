/*
 * Presents a native Kotlin uid object to .NET code, exposing its uid as a string and releasing the
 * native reference on dispose. Each public constructor calls a native factory through
 * Lib.instance. The internal constructor wraps the result into pointer and prepares the lazy
 * UidString reader. Copy and the Kotlin equality, hash and string calls go through pointer.Ref and
 * refuse to run once disposed. Static helpers turn another wrapper, a pinned handle or a stable
 * reference into a new instance with its own reference.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    public class SheetHistoryUid : KotlinWrapper {
        
        /// <summary>
        /// The one native reference this instance owns; OnDispose releases it and GetPinned exposes
        /// its pinned handle.
        /// </summary>
        internal readonly KotlinRef<SheetHistoryUid__Internal> pointer;
        
        private readonly Lazy<string> lazyUidString;
        
        internal override IntPtr GetPinned() {
            return this.pointer.Pinned;
        }
        
        public string UidString {
            get {
                return this.lazyUidString.Value;
            }
        }
        
        internal SheetHistoryUid(SheetHistoryUid__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheetHistoryUid;
            // Runs only on the first access to UidString, and the disposal check happens then, not
            // on later reads of the cached value.
            lazyUidString = new Lazy<string>((() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("SheetHistoryUid", "Accessing disposed object");
                }
                
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            }));
        }
        
        /// <summary>
        /// The null-conditional lets dispose run even if pointer was never assigned.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        
        /// <summary>
        /// Disposed objects get a marker plus the base text instead of the exception KotlinToString
        /// would raise.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        public static bool IsCastableFrom(KotlinWrapper other) {
            return null == other || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheetHistoryUid.Type.Invoke());
        }
        
        /// <summary>
        /// Example: a null argument passes IsCastableFrom, then FromPinned(null) returns null. A
        /// wrapper of another Kotlin type fails the check and also gives null.
        /// </summary>
        public static SheetHistoryUid TryCastFrom(KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        
        public static SheetHistoryUid CastFrom(KotlinWrapper other) {
            if (null == other) {
                return null;
            }
            
            var result = TryCastFrom(other);
            // A null result here means a non-null input that is not castable or has a zero pinned
            // handle.
            if (null == result) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetHistoryUid");
            }
            
            return result;
        }
        
        /// <summary>
        /// Looks up the object behind a stable reference and wraps its pinned handle without
        /// checking its type.
        /// </summary>
        internal static SheetHistoryUid FromStableRef(IntPtr stableRef) => new SheetHistoryUid(new SheetHistoryUid__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
        
        internal static SheetHistoryUid FromPinned(IKotlinPinned kotlinPinned) {
            return null == kotlinPinned || IntPtr.Zero == kotlinPinned.Pinned ? null : new SheetHistoryUid(new SheetHistoryUid__Internal{pinned = kotlinPinned.CreateNewRef()});
        }
        
        public SheetHistoryUid CreateNewRef() => FromPinned(this);
        
        private static SheetHistoryUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetHistoryUid.SheetHistoryUid.Invoke();
        }
        
        public SheetHistoryUid() : this(BuildNative()) {
        }
        
        private static SheetHistoryUid__Internal BuildNative(string sheetHistoryUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetHistoryUid.SheetHistoryUid_.Invoke(sheetHistoryUid);
        }
        
        public SheetHistoryUid(string sheetHistoryUid) : this(BuildNative(sheetHistoryUid)) {
        }
        
        /// <summary>
        /// Requires a live object. The native Copy receives this reference and the new uid string,
        /// and the result becomes a separate wrapper.
        /// </summary>
        public SheetHistoryUid Copy(string sheetHistoryUid) {
            if (isDisposed) {
                throw new ObjectDisposedException("SheetHistoryUid", "Accessing disposed object");
            }
            
            return new SheetHistoryUid(Lib.instance.kotlin.root.com.dordetor.galbevan.sheetHistoryUid.Copy.Invoke(pointer.Ref, sheetHistoryUid));
        }
        
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("SheetHistoryUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetHistoryUid.KotlinEquals.Invoke(pointer.Ref, other);
        }
        
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("SheetHistoryUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetHistoryUid.KotlinHashCode.Invoke(pointer.Ref);
        }
        
        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("SheetHistoryUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheetHistoryUid.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
