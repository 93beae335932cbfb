/*
 * Wraps a native instance of the otgManifest model reached through Lib.instance and exposes its
 * paths, property database manifest, urn, version and views. Each of those five values is fetched
 * from the native side on first read and cached in its own Lazy. OnDispose releases the main
 * handle and the three cached values that are native references; urn and version are plain .NET
 * values and need no release. Construction, copying, equality, hashing and text all go through
 * native otgManifest functions given pointer.Ref. Instances come from the constructors, a stable
 * reference, another pinned object or a checked cast. The nested companion wrapper yields the
 * native companion and its serializer.
 */
using CodeGen;
using System;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace;
using static CodeGen.ViewablesModelsOtgManifest__Internal;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Viewables.Models
{
    /// <summary>
    /// Namespace: root.com.dordetor.galbevan.viewables.models
    /// </summary>
    public partial class OtgManifest : KotlinWrapper
    {
        /// <summary>
        /// Handle to the native object, passed as pointer.Ref to the native calls and exposed as
        /// pointer.Pinned by GetPinned.
        /// </summary>
        internal readonly KotlinRef<ViewablesModelsOtgManifest__Internal> pointer;
        /// <summary>
        /// These five caches are filled independently. Reading Urn, for example, leaves the Paths,
        /// PropertyDatabaseManifest and Views getters uncalled, and OnDispose then has nothing to
        /// release for them.
        /// </summary>
        private readonly Lazy<KotlinRef<ViewablesModelsOtgManifestPaths__Internal>> lazyPaths;
        private readonly Lazy<KotlinRef<ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal>> lazyPropertyDatabaseManifest;
        private readonly Lazy<string> lazyUrn;
        private readonly Lazy<int> lazyVersion;
        private readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyViews;
    
        internal override nint GetPinned() => pointer.Pinned;
    
        internal KotlinRef<ViewablesModelsOtgManifestPaths__Internal> Paths => lazyPaths.Value;
    
        internal KotlinRef<ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal> PropertyDatabaseManifest => lazyPropertyDatabaseManifest.Value;
    
        /// <summary>
        /// This is public, unlike the KotlinRef-typed properties, because it is already converted
        /// to a .NET string.
        /// </summary>
        public string Urn => lazyUrn.Value;
    
        /// <summary>
        /// The native int is returned as-is and cached after the first read.
        /// </summary>
        public int Version => lazyVersion.Value;
    
        internal KotlinRef<KotlinCollectionsMap__Internal> Views => lazyViews.Value;
    
        internal OtgManifest(ViewablesModelsOtgManifest__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.otgManifest;
            // Each factory captures item, the raw value given to the constructor. The disposal
            // check runs only on a value's first read; once cached, Lazy returns the stored value
            // without checking isDisposed again.
            lazyPaths = new Lazy<KotlinRef<ViewablesModelsOtgManifestPaths__Internal>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("OtgManifest", "Accessing disposed object");
                return model.Get_Paths(item).Wrap();
            });
            lazyPropertyDatabaseManifest = new Lazy<KotlinRef<ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("OtgManifest", "Accessing disposed object");
                return model.Get_PropertyDatabaseManifest(item).Wrap();
            });
            lazyUrn = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("OtgManifest", "Accessing disposed object");
                // The native string goes through UnwrapStringAndDispose, so the cache holds a .NET
                // string rather than a native reference.
                return model.Get_Urn(item).UnwrapStringAndDispose();
            });
            lazyVersion = new Lazy<int>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("OtgManifest", "Accessing disposed object");
                return model.Get_Version(item);
            });
            lazyViews = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("OtgManifest", "Accessing disposed object");
                return model.Get_Views(item).Wrap();
            });
        }

        /// <summary>
        /// Only the KotlinRef caches are released. lazyUrn and lazyVersion hold a string and an
        /// int, which have nothing to dispose.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Testing IsValueCreated keeps disposal from running a getter that was never used.
            if (lazyPaths.IsValueCreated) lazyPaths.Value?.Dispose();
            if (lazyPropertyDatabaseManifest.IsValueCreated) lazyPropertyDatabaseManifest.Value?.Dispose();
            if (lazyViews.IsValueCreated) lazyViews.Value?.Dispose();
        }
    
        /// <summary>
        /// When disposed, the base text gets a prefix; otherwise KotlinToString supplies the native
        /// text. The check avoids KotlinToString's ObjectDisposedException.
        /// </summary>
        public override string ToString() => this.isDisposed ? "[Disposed!] " + base.ToString() : this.KotlinToString();
    
        /// <summary>
        /// Null is treated as castable. TryCastFrom then returns null through FromPinned, and
        /// CastFrom returns null before the check. Other values are tested natively against the
        /// otgManifest type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other) => other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.otgManifest.Type.Invoke());
    
        public static OtgManifest? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;
    
        /// <summary>
        /// The difference from TryCastFrom is for a non-null object of the wrong native type:
        /// TryCastFrom returns null, but this method throws InvalidCastException.
        /// </summary>
        public static OtgManifest? CastFrom(KotlinWrapper? other)
        {
            if (other is null) return null;
            var item = TryCastFrom(other);
            if(item is null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to OtgManifest");
            }
            return item;
        }
    
        internal static OtgManifest FromStableRef(nint stableRef)
        {
            // The object resolved from stableRef contributes only its pinned field to the new
            // internal value.
            var item = new ViewablesModelsOtgManifest__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned };
            return new OtgManifest(item);
        }
    
        internal static OtgManifest? FromPinned(IKotlinPinned? kotlinPinned)
        {
            // A null source, or a zero handle, yields null instead of a wrapper.
            if(kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            // The new wrapper holds the handle from CreateNewRef, not the source's Pinned value.
            var item = new ViewablesModelsOtgManifest__Internal() { pinned = kotlinPinned.CreateNewRef() };
            return new OtgManifest(item);
        }
    
        public OtgManifest? CreateNewRef() => FromPinned(this);
    
        /// <summary>
        /// Nullable struct arguments become their default struct value through GetValueOrDefault
        /// when null. The urn string is passed through unchanged.
        /// </summary>
        private static ViewablesModelsOtgManifest__Internal BuildNative(int seen1, int version, ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal? propertyDatabaseManifest, ViewablesModelsOtgManifestPaths__Internal? paths, KotlinCollectionsMap__Internal? views, string urn, KotlinxSerializationInternalSerializationConstructorMarker__Internal? serializationConstructorMarker)
        {
            var item = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.otgManifest.OtgManifest(seen1, version, propertyDatabaseManifest.GetValueOrDefault(), paths.GetValueOrDefault(), views.GetValueOrDefault(), urn, serializationConstructorMarker.GetValueOrDefault());
            return item;
        }
    
        internal OtgManifest(int seen1, int version, ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal? propertyDatabaseManifest, ViewablesModelsOtgManifestPaths__Internal? paths, KotlinCollectionsMap__Internal? views, string urn, KotlinxSerializationInternalSerializationConstructorMarker__Internal? serializationConstructorMarker) : this(BuildNative(seen1,version,propertyDatabaseManifest,paths,views,urn,serializationConstructorMarker))
        {}
    
        /// <summary>
        /// This overload omits seen1 and the marker and calls the native OtgManifest_ entry.
        /// </summary>
        private static ViewablesModelsOtgManifest__Internal BuildNative(int version, ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal? propertyDatabaseManifest, ViewablesModelsOtgManifestPaths__Internal? paths, KotlinCollectionsMap__Internal? views, string urn)
        {
            var item = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.otgManifest.OtgManifest_(version, propertyDatabaseManifest.GetValueOrDefault(), paths.GetValueOrDefault(), views.GetValueOrDefault(), urn);
            return item;
        }
    
        internal OtgManifest(int version, ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal? propertyDatabaseManifest, ViewablesModelsOtgManifestPaths__Internal? paths, KotlinCollectionsMap__Internal? views, string urn) : this(BuildNative(version,propertyDatabaseManifest,paths,views,urn))
        {}
    
        /// <summary>
        /// All five values are passed to the native Copy together with this object's handle. The
        /// result is wrapped in a new OtgManifest with fresh lazy caches, so values cached on this
        /// instance are not carried over.
        /// </summary>
        internal OtgManifest Copy(int version, ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal? propertyDatabaseManifest, ViewablesModelsOtgManifestPaths__Internal? paths, KotlinCollectionsMap__Internal? views, string urn)
        {
            if (this.isDisposed) throw new ObjectDisposedException("OtgManifest", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.otgManifest.Copy(pointer.Ref, version, propertyDatabaseManifest.GetValueOrDefault(), paths.GetValueOrDefault(), views.GetValueOrDefault(), urn);
            return new OtgManifest(result);
        }
    
        /// <summary>
        /// The comparison is made natively against this object's handle. A null other arrives as
        /// the default struct value.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal? other)
        {
            if (this.isDisposed) throw new ObjectDisposedException("OtgManifest", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.otgManifest.KotlinEquals(pointer.Ref, other.GetValueOrDefault());
        }
    
        /// <summary>
        /// The hash comes from the native side, so it need not match GetHashCode of the .NET
        /// wrapper.
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed) throw new ObjectDisposedException("OtgManifest", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.otgManifest.KotlinHashCode(pointer.Ref);
        }
    
        public string KotlinToString()
        {
            if (this.isDisposed) throw new ObjectDisposedException("OtgManifest", "Accessing disposed object");
            // The native text is converted to a .NET string by UnwrapStringAndDispose.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.otgManifest.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        
        /// <summary>
        /// Namespace: root.com.dordetor.galbevan.viewables.models
        /// </summary>
        public partial class OtgManifestCompanion : KotlinWrapper
        {
            /// <summary>
            /// The companion handle is made with the KotlinRef constructor rather than Wrap.
            /// </summary>
            internal readonly KotlinRef<ViewablesModelsOtgManifestCompanion__Internal> pointer;

            internal OtgManifestCompanion(ViewablesModelsOtgManifestCompanion__Internal item)
            {
                pointer = new KotlinRef<ViewablesModelsOtgManifestCompanion__Internal>(item);
            }
        
            internal override nint GetPinned() => pointer.Pinned;
        
            /// <summary>
            /// The parameterless form wraps the value returned by the native companion Instance
            /// function.
            /// </summary>
            public OtgManifestCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.otgManifest.companion.Instance())
            {}
    
            protected override void OnDispose()
            {
                pointer?.Dispose();
            }
        
            /// <summary>
            /// Both branches use base.ToString; only the prefix depends on disposal.
            /// </summary>
            public override string ToString() => this.isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
        
            public static bool IsCastableFrom(KotlinWrapper? other) => other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.otgManifest.companion.Type.Invoke());
        
            public static OtgManifestCompanion? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;
        
            public static OtgManifestCompanion? CastFrom(KotlinWrapper? other)
            {
                if (other is null) return null;
                var item = TryCastFrom(other);
                if(item is null)
                {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to OtgManifestCompanion");
                }
                return item;
            }
        
            internal static OtgManifestCompanion FromStableRef(nint stableRef)
            {
                var item = new ViewablesModelsOtgManifestCompanion__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned };
                return new OtgManifestCompanion(item);
            }
        
            internal static OtgManifestCompanion? FromPinned(IKotlinPinned? kotlinPinned)
            {
                if(kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
                var item = new ViewablesModelsOtgManifestCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() };
                return new OtgManifestCompanion(item);
            }
        
            public OtgManifestCompanion? CreateNewRef() => FromPinned(this);
        
            /// <summary>
            /// Each call fetches the serializer from the native companion and wraps it in a new
            /// KotlinRef.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (this.isDisposed) throw new ObjectDisposedException("OtgManifest", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.otgManifest.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
