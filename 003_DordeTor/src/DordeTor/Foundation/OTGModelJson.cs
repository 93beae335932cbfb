/*
 * Wraps a Kotlin object reference in a disposable .NET class, OTGModelJson, with a nested
 * companion wrapper. Every native call goes through the function table at
 * Lib.instance.kotlin.root...oTGModelJson and passes the held reference. The manifest is fetched
 * from the native side the first time it is read, then cached. Wrappers are built from a raw
 * internal struct, from a stable reference, or from another pinned wrapper, and the cast helpers
 * check the runtime type before building one. Calls that reach the native side throw
 * ObjectDisposedException after disposal, and disposal releases the main reference plus the
 * manifest reference if it was ever read.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation {
namespace Root.Com.Dordetor.Galbevan.Viewables.Models {
    public partial class OTGModelJson : KotlinWrapper {
        /// <summary>
        /// Owned reference to the wrapped object; every native call here passes pointer.Ref, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<ViewablesModelsOTGModelJson__Internal> pointer;
        /// <summary>
        /// Built on the first read of Manifest and reused afterwards; OnDispose releases it only if
        /// it was built.
        /// </summary>
        private readonly Lazy<KotlinRef<ViewablesModelsOTGModelJsonManifest__Internal>> lazyManifest;
        internal override nint GetPinned() => pointer.Pinned;
        internal KotlinRef<ViewablesModelsOTGModelJsonManifest__Internal> Manifest { get => lazyManifest.Value; }
        /// <summary>
        /// Every other constructor and factory ends here. It wraps the struct and sets up the lazy
        /// manifest read, so no native call is made for the manifest until Manifest is read. The
        /// closure captures item itself, not pointer.
        /// </summary>
        internal OTGModelJson(
            ViewablesModelsOTGModelJson__Internal item
        ) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGModelJson;
            this.lazyManifest = new Lazy<KotlinRef<ViewablesModelsOTGModelJsonManifest__Internal>>(
                () => { 
                    // The disposed check runs only when the value is first built; a manifest read
                    // before disposal stays cached.
                    if (isDisposed) throw new ObjectDisposedException("OTGModelJson", "Accessing disposed object");
                    return model.Get_Manifest(item).Wrap(); }
            );
        }
        
        // Disable warnings 108 (member hides inherited member) and 114 (member hides inherited member; missing new keyword)
        #pragma warning disable 108, 114
        protected override void OnDispose() {
            // The main reference is released first, then the manifest.
            this.pointer?.Dispose();
            // IsValueCreated keeps disposal from running the lazy factory, which would make a
            // native call only to release its result.
            if (this.lazyManifest.IsValueCreated) this.lazyManifest.Value?.Dispose();
            
        }
        #pragma warning restore 108, 114
        
        public override string? ToString() {
            // Falls back to the managed type name with a marker, because KotlinToString would
            // throw on a disposed wrapper.
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper? other) {
            // Returns true for null, so TryCastFrom(null) goes on to FromPinned, which returns
            // null. Otherwise it asks the runtime whether the other wrapper's pinned handle is an
            // instance of this type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGModelJson.Type());
        }
        
        public static OTGModelJson? TryCastFrom(KotlinWrapper? other) {
            if (OTGModelJson.IsCastableFrom(other)) return OTGModelJson.FromPinned(other);
            return null;
        }
        
        /// <summary>
        /// Null in gives null out. A non-null wrapper of another runtime type throws
        /// InvalidCastException, where TryCastFrom would return null.
        /// </summary>
        public static OTGModelJson? CastFrom(KotlinWrapper? other) {
            if (other == null) return null;
            var casted = OTGModelJson.TryCastFrom(other);
            if (casted == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(OTGModelJson)}");
            return casted;
        }
        
        // Disable warning 108 (member hides inherited member)
        #pragma warning disable 108
        internal static OTGModelJson FromStableRef(nint stableRef) {
            // Builds the wrapper from the pinned value of the object that the stable reference
            // resolves to.
            return new OTGModelJson(new ViewablesModelsOTGModelJson__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static OTGModelJson? FromPinned(IKotlinPinned? kotlinPinned) {
            // A missing source or a zero handle gives null instead of a wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            // The new wrapper takes its handle from CreateNewRef on the source, not from the
            // source's own Pinned value.
            return new OTGModelJson(new ViewablesModelsOTGModelJson__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        #pragma warning restore 108
        /// <summary>
        /// Returns a second wrapper over the same object through FromPinned; it is a separate
        /// object with its own Dispose.
        /// </summary>
        public OTGModelJson CreateNewRef() { return FromPinned(this)!; }
        /// <summary>
        /// Static because a constructor initializer can only pass an expression to this(...): the
        /// native object is made here, then the item constructor wraps it. seen1, manifest and the
        /// marker go unchanged to the native OTGModelJson factory.
        /// </summary>
        private static ViewablesModelsOTGModelJson__Internal BuildNative(
            int seen1, 
            ViewablesModelsOTGModelJsonManifest__Internal manifest, 
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker
        ) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGModelJson.OTGModelJson(
                seen1, 
                manifest, 
                serializationConstructorMarker
            );
        }
        internal OTGModelJson(
            int seen1, 
            ViewablesModelsOTGModelJsonManifest__Internal manifest, 
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker
        ) : this(BuildNative(
            seen1, 
            manifest, 
            serializationConstructorMarker
        )) {}
        
        /// <summary>
        /// Single-argument overload used by the manifest-only constructor; it calls the
        /// OTGModelJson_ factory, a different entry point from the three-argument one.
        /// </summary>
        private static ViewablesModelsOTGModelJson__Internal BuildNative(
            ViewablesModelsOTGModelJsonManifest__Internal manifest
        ) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGModelJson.OTGModelJson_(
                manifest
            );
        }
        internal OTGModelJson(
            ViewablesModelsOTGModelJsonManifest__Internal manifest
        ) : this(BuildNative(
            manifest
        )) {}

        /// <summary>
        /// Builds a new native object from this one and the given manifest. The result is a
        /// separate wrapper, and this instance keeps no reference to it.
        /// </summary>
        internal OTGModelJson Copy(
            ViewablesModelsOTGModelJsonManifest__Internal manifest
        ) {
            if (this.isDisposed) throw new ObjectDisposedException("OTGModelJson", "Accessing disposed object");
            return new OTGModelJson(Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGModelJson.Copy(
                this.pointer.Ref, 
                manifest
            ));
        }
        internal bool KotlinEquals(KotlinAny__Internal? other) {
            if (this.isDisposed) throw new ObjectDisposedException("OTGModelJson", "Accessing disposed object");
            // A null other is passed as the struct's default value through GetValueOrDefault.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGModelJson.KotlinEquals(
                this.pointer.Ref,
                other.GetValueOrDefault()
            );
        }
        public int KotlinHashCode() {
            if (this.isDisposed) throw new ObjectDisposedException("OTGModelJson", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGModelJson.KotlinHashCode(
                this.pointer.Ref
            );
        }
        public string KotlinToString() {
            if (this.isDisposed) throw new ObjectDisposedException("OTGModelJson", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGModelJson.KotlinToString(
                this.pointer.Ref
            ).UnwrapStringAndDispose();
        }
        
        public partial class OTGModelJsonCompanion : KotlinWrapper {
            /// <summary>
            /// Companion reference. Unlike the outer class, it is built with the KotlinRef
            /// constructor rather than Wrap, and there are no lazy fields to release.
            /// </summary>
            internal readonly KotlinRef<ViewablesModelsOTGModelJsonCompanion__Internal> pointer;

            internal OTGModelJsonCompanion(ViewablesModelsOTGModelJsonCompanion__Internal item)
            {
                pointer = new KotlinRef<ViewablesModelsOTGModelJsonCompanion__Internal>(item);
            }
            internal override nint GetPinned() => pointer.Pinned;
            /// <summary>
            /// The parameterless form wraps whatever companion.Instance() returns, so each call
            /// makes a new wrapper over that result.
            /// </summary>
            public OTGModelJsonCompanion() : this(
                Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGModelJson.companion.Instance()
            ) {}
            
            // Disable warnings 108 (member hides inherited member) and 114 (member hides inherited member; missing new keyword)
            #pragma warning disable 108, 114
            protected override void OnDispose() {
                this.pointer?.Dispose();
            }
            #pragma warning restore 108, 114
            
            public override string? ToString() {
                if (this.isDisposed) return "[Disposed!] " + base.ToString();
                // Unlike the outer class, this never calls the native string conversion, so both
                // branches produce the managed type name.
                return base.ToString();
            }
            public static bool IsCastableFrom(KotlinWrapper? other) {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGModelJson.companion.Type());
            }
            
            public static OTGModelJsonCompanion? TryCastFrom(KotlinWrapper? other) {
                if (OTGModelJson.OTGModelJsonCompanion.IsCastableFrom(other)) return OTGModelJson.OTGModelJsonCompanion.FromPinned(other);
                return null;
            }
            
            public static OTGModelJsonCompanion? CastFrom(KotlinWrapper? other) {
                if (other == null) return null;
                var casted = OTGModelJson.OTGModelJsonCompanion.TryCastFrom(other);
                if (casted == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(OTGModelJsonCompanion)}");
                return casted;
            }
            
            internal static new OTGModelJsonCompanion FromStableRef(nint stableRef) {
                return new OTGModelJsonCompanion(new ViewablesModelsOTGModelJsonCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }
            internal static new OTGModelJsonCompanion? FromPinned(IKotlinPinned? kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new OTGModelJsonCompanion(new ViewablesModelsOTGModelJsonCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            }
            public OTGModelJsonCompanion CreateNewRef() { return FromPinned(this)!; }

#nullable disable
            /// <summary>
            /// Each call returns a newly wrapped serializer reference. The companion does not track
            /// it for disposal, so it stays with the caller.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                if (this.isDisposed) throw new ObjectDisposedException("OTGModelJson", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGModelJson.companion.Serializer(this.pointer.Ref).Wrap();
            }
#nullable restore
        }
    }
}
}
