/*
 * Wraps a resource hash object reference in a disposable .NET class that can be built from a hash
 * string or from a byte array. The byte form and the string form are each read from the native
 * side on first access and cached in Lazy fields. The cast and factory helpers check the runtime
 * type before wrapping, as in the other model wrappers. Disposal releases the main reference, plus
 * the byte array reference if it was read.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation {
    namespace Root.Com.Dordetor.Galbevan.Viewables.Models {
        
    public class OTGResourceHash : KotlinWrapper {
        /// <summary>
        /// Owned reference passed to every native call here; released in OnDispose.
        /// </summary>
        internal readonly KotlinRef<ViewablesModelsOTGResourceHash__Internal> pointer;
        private readonly Lazy<KotlinRef<KotlinByteArray__Internal>> lazyBytes;
        /// <summary>
        /// Holds a managed string, so unlike lazyBytes it needs no release in OnDispose.
        /// </summary>
        private readonly Lazy<string> lazyString;
        internal override nint GetPinned() => pointer.Pinned;
        internal KotlinRef<KotlinByteArray__Internal> Bytes { get => lazyBytes.Value; }
        public string String { get => lazyString.Value; }
        /// <summary>
        /// Target of both the public and internal constructors and of the factories; neither Bytes
        /// nor String is fetched until first read.
        /// </summary>
        internal OTGResourceHash(
            ViewablesModelsOTGResourceHash__Internal item
        ) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceHash;
            this.lazyBytes = new Lazy<KotlinRef<KotlinByteArray__Internal>>(
                () => { 
                    // Checked only when the value is first built; a value read before disposal
                    // stays cached.
                    if (isDisposed) throw new ObjectDisposedException("OTGResourceHash", "Accessing disposed object");
                    return model.Get_Bytes(item).Wrap(); }
            );
            this.lazyString = new Lazy<string>(
                () => { 
                    if (isDisposed) throw new ObjectDisposedException("OTGResourceHash", "Accessing disposed object");
                    return model.Get_String(item).UnwrapStringAndDispose(); }
            );
        }
        
        // Disable warnings 108 (member hides inherited member) and 114 (member hides inherited member; missing new keyword)
        #pragma warning disable 108, 114
        protected override void OnDispose() {
            this.pointer?.Dispose();
            // Guarded by IsValueCreated, so disposal never triggers the native read just to
            // release its result.
            if (this.lazyBytes.IsValueCreated) this.lazyBytes.Value?.Dispose();
            
        }
        #pragma warning restore 108, 114
        
        public override string? ToString() {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper? other) {
            // Null counts as castable, which makes TryCastFrom(null) and CastFrom(null) return
            // null instead of throwing.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceHash.Type());
        }
        
        public static OTGResourceHash? TryCastFrom(KotlinWrapper? other) {
            if (OTGResourceHash.IsCastableFrom(other)) return OTGResourceHash.FromPinned(other);
            return null;
        }
        
        public static OTGResourceHash? CastFrom(KotlinWrapper? other) {
            if (other == null) return null;
            var casted = OTGResourceHash.TryCastFrom(other);
            if (casted == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(OTGResourceHash)}");
            return casted;
        }
        
        // Disable warning 108 (member hides inherited member)
        #pragma warning disable 108
        internal static OTGResourceHash FromStableRef(nint stableRef) {
            return new OTGResourceHash(new ViewablesModelsOTGResourceHash__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static OTGResourceHash? FromPinned(IKotlinPinned? kotlinPinned) {
            // A null source or a zero handle gives null; otherwise the wrapper gets a fresh handle
            // from CreateNewRef.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new OTGResourceHash(new ViewablesModelsOTGResourceHash__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        #pragma warning restore 108
        public OTGResourceHash CreateNewRef() { return FromPinned(this)!; }
        /// <summary>
        /// The string overload calls the native OTGResourceHash factory and the byte-array overload
        /// calls OTGResourceHash_. Each runs before the item constructor wraps its result.
        /// </summary>
        private static ViewablesModelsOTGResourceHash__Internal BuildNative(
            string hashString
        ) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceHash.OTGResourceHash(
                hashString
            );
        }
        /// <summary>
        /// The only public way to create one from managed data; the byte-array form takes an
        /// internal struct and stays internal.
        /// </summary>
        public OTGResourceHash(
            string hashString
        ) : this(BuildNative(
            hashString
        )) {}
        
        private static ViewablesModelsOTGResourceHash__Internal BuildNative(
            KotlinByteArray__Internal bytes
        ) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceHash.OTGResourceHash_(
                bytes
            );
        }
        internal OTGResourceHash(
            KotlinByteArray__Internal bytes
        ) : this(BuildNative(
            bytes
        )) {}

        internal bool KotlinEquals(KotlinAny__Internal? other) {
            if (this.isDisposed) throw new ObjectDisposedException("OTGResourceHash", "Accessing disposed object");
            // A null other reaches the native comparison as the struct's default value.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceHash.KotlinEquals(
                this.pointer.Ref,
                other.GetValueOrDefault()
            );
        }
        public int KotlinHashCode() {
            if (this.isDisposed) throw new ObjectDisposedException("OTGResourceHash", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceHash.KotlinHashCode(
                this.pointer.Ref
            );
        }
        public string KotlinToString() {
            if (this.isDisposed) throw new ObjectDisposedException("OTGResourceHash", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceHash.KotlinToString(
                this.pointer.Ref
            ).UnwrapStringAndDispose();
        }

    }
}
}
