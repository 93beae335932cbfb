/*
 * Wraps a native Kotlin object that carries a uid string, with disposal tracked by the
 * KotlinWrapper base. Both public constructors build the native object through the shared
 * Lib.instance model and pass it to the internal constructor. That constructor stores a wrapped
 * reference in pointer and sets up a lazy reader for UidString. Copy, KotlinEquals, KotlinHashCode
 * and KotlinToString reach the native side through pointer.Ref and throw ObjectDisposedException
 * after disposal. The cast helpers, FromPinned and FromStableRef build new instances from other
 * wrappers or raw handles, and each new instance holds its own reference.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    public class SeedFileVersionGeneratedUid : KotlinWrapper {
        
        internal readonly KotlinRef<SeedFileVersionGeneratedUid__Internal> pointer;
        
        /// <summary>
        /// Holds the uid string after the first read, so the native getter runs at most once per
        /// instance; Lazy also caches an exception thrown by that first run.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        
        internal override IntPtr GetPinned() {
            return this.pointer.Pinned;
        }
        
        /// <summary>
        /// A read after disposal throws only if the value was never read before; a string cached
        /// earlier is still returned.
        /// </summary>
        public string UidString {
            get {
                return this.lazyUidString.Value;
            }
        }
        
        /// <summary>
        /// Every construction path ends here with a fresh internal value. The lazy getter captures
        /// item rather than pointer, so it reads from the object given at construction.
        /// </summary>
        internal SeedFileVersionGeneratedUid(SeedFileVersionGeneratedUid__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.seedFileVersionGeneratedUid;
            lazyUidString = new Lazy<string>((() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("SeedFileVersionGeneratedUid", "Accessing disposed object");
                }
                
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            }));
        }
        
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        
        /// <summary>
        /// Falls back to the base text when disposed, since KotlinToString would throw there.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        /// <summary>
        /// Null counts as castable, so TryCastFrom passes it to FromPinned and gets null back. For
        /// any other wrapper, the native side tests the pinned object against this type's Kotlin
        /// type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return null == other || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.seedFileVersionGeneratedUid.Type.Invoke());
        }
        
        public static SeedFileVersionGeneratedUid TryCastFrom(KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        
        /// <summary>
        /// Null in gives null out. A non-null object of another type, or one whose pinned handle is
        /// IntPtr.Zero, raises InvalidCastException.
        /// </summary>
        public static SeedFileVersionGeneratedUid CastFrom(KotlinWrapper other) {
            if (null == other) {
                return null;
            }
            
            var result = TryCastFrom(other);
            if (null == result) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SeedFileVersionGeneratedUid");
            }
            
            return result;
        }
        
        internal static SeedFileVersionGeneratedUid FromStableRef(IntPtr stableRef) => new SeedFileVersionGeneratedUid(new SeedFileVersionGeneratedUid__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
        
        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise the new instance gets a new
        /// reference from the source, so it owns a separate pointer to dispose.
        /// </summary>
        internal static SeedFileVersionGeneratedUid FromPinned(IKotlinPinned kotlinPinned) {
            return null == kotlinPinned || IntPtr.Zero == kotlinPinned.Pinned ? null : new SeedFileVersionGeneratedUid(new SeedFileVersionGeneratedUid__Internal{pinned = kotlinPinned.CreateNewRef()});
        }
        
        public SeedFileVersionGeneratedUid CreateNewRef() => FromPinned(this);
        
        private static SeedFileVersionGeneratedUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.seedFileVersionGeneratedUid.SeedFileVersionGeneratedUid.Invoke();
        }
        
        public SeedFileVersionGeneratedUid() : this(BuildNative()) {
        }
        
        private static SeedFileVersionGeneratedUid__Internal BuildNative(string seedFileVersionGeneratedUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.seedFileVersionGeneratedUid.SeedFileVersionGeneratedUid_.Invoke(seedFileVersionGeneratedUid);
        }
        
        public SeedFileVersionGeneratedUid(string seedFileVersionGeneratedUid) : this(BuildNative(seedFileVersionGeneratedUid)) {
        }
        
        /// <summary>
        /// Hands this object's reference and the given string to the native Copy and wraps the
        /// result in a new instance.
        /// </summary>
        public SeedFileVersionGeneratedUid Copy(string seedFileVersionGeneratedUid) {
            if (isDisposed) {
                throw new ObjectDisposedException("SeedFileVersionGeneratedUid", "Accessing disposed object");
            }
            
            return new SeedFileVersionGeneratedUid(Lib.instance.kotlin.root.com.dordetor.galbevan.seedFileVersionGeneratedUid.Copy.Invoke(pointer.Ref, seedFileVersionGeneratedUid));
        }
        
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("SeedFileVersionGeneratedUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.seedFileVersionGeneratedUid.KotlinEquals.Invoke(pointer.Ref, other);
        }
        
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("SeedFileVersionGeneratedUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.seedFileVersionGeneratedUid.KotlinHashCode.Invoke(pointer.Ref);
        }
        
        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("SeedFileVersionGeneratedUid", "Accessing disposed object");
            }
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.seedFileVersionGeneratedUid.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
