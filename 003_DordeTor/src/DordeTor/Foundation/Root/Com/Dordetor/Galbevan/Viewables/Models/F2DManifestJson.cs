/*
 * Wraps a native instance of the f2DManifestJson model reached through Lib.instance, keeping its
 * handle in pointer and passing pointer.Ref to the native functions for copying, equality, hashing
 * and text. The assets list is fetched from the native side only when Assets is first read, and a
 * Lazy caches it. OnDispose releases the handle and, if it was ever read, the cached list.
 * Instances come from the constructors, from a stable reference, from another pinned object or
 * from a checked cast. The nested companion wrapper exposes the native companion instance and its
 * serializer.
 */
using CodeGen;
using System;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace;
using static CodeGen.ViewablesModelsF2DManifestJson__Internal;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Viewables.Models
{
    /// <summary>
    /// Namespace: root.com.dordetor.galbevan.viewables.models
    /// </summary>
    public partial class F2DManifestJson : KotlinWrapper
    {
        /// <summary>
        /// Handle to the native object. Every native call below passes pointer.Ref, and GetPinned
        /// exposes pointer.Pinned for the type checks in IsCastableFrom and for FromPinned.
        /// </summary>
        internal readonly KotlinRef<ViewablesModelsF2DManifestJson__Internal> pointer;
        /// <summary>
        /// Holds the wrapped assets list after its first read. It is created in the constructor and
        /// released in OnDispose only if IsValueCreated.
        /// </summary>
        private readonly Lazy<KotlinRef<KotlinCollectionsList__Internal>> lazyAssets;
    
        internal override nint GetPinned() => pointer.Pinned;
    
        internal KotlinRef<KotlinCollectionsList__Internal> Assets => lazyAssets.Value;
    
        internal F2DManifestJson(ViewablesModelsF2DManifestJson__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.f2DManifestJson;
            // The factory captures item, the raw value given to the constructor, not pointer.
            // Because Lazy returns the cached KotlinRef on later reads, the disposal check inside
            // runs only on the first read.
            lazyAssets = new Lazy<KotlinRef<KotlinCollectionsList__Internal>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("F2DManifestJson", "Accessing disposed object");
                return model.Get_Assets(item).Wrap();
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated first keeps disposal from calling the native getter for a
            // list that was never read.
            if (lazyAssets.IsValueCreated) lazyAssets.Value?.Dispose();
        }
    
        /// <summary>
        /// A disposed object falls back to base.ToString with a prefix, because KotlinToString
        /// throws ObjectDisposedException once isDisposed is true.
        /// </summary>
        public override string ToString() => this.isDisposed ? "[Disposed!] " + base.ToString() : this.KotlinToString();
    
        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
        /// yields null rather than throwing. For other values, the native IsInstance call checks
        /// the object's handle against the f2DManifestJson type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other) => other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.f2DManifestJson.Type.Invoke());
    
        public static F2DManifestJson? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;
    
        /// <summary>
        /// Null maps to null. A non-null object that fails IsCastableFrom throws
        /// InvalidCastException, where TryCastFrom would return null.
        /// </summary>
        public static F2DManifestJson? CastFrom(KotlinWrapper? other)
        {
            if (other is null) return null;
            var item = TryCastFrom(other);
            if(item is null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to F2DManifestJson");
            }
            return item;
        }
    
        internal static F2DManifestJson FromStableRef(nint stableRef)
        {
            // Only the pinned field of the object found for stableRef is copied into a fresh
            // internal value.
            var item = new ViewablesModelsF2DManifestJson__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned };
            return new F2DManifestJson(item);
        }
    
        internal static F2DManifestJson? FromPinned(IKotlinPinned? kotlinPinned)
        {
            // A null source, or one whose handle is zero, gives null; calling CreateNewRef on such
            // a wrapper therefore returns null.
            if(kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            // The new wrapper stores the handle returned by CreateNewRef, not the source's Pinned
            // value itself.
            var item = new ViewablesModelsF2DManifestJson__Internal() { pinned = kotlinPinned.CreateNewRef() };
            return new F2DManifestJson(item);
        }
    
        public F2DManifestJson? CreateNewRef() => FromPinned(this);
    
        /// <summary>
        /// Nullable struct arguments are unwrapped with GetValueOrDefault, so a null becomes the
        /// default value of that struct before the native constructor receives it.
        /// </summary>
        private static ViewablesModelsF2DManifestJson__Internal BuildNative(int seen1, KotlinCollectionsList__Internal? assets, KotlinxSerializationInternalSerializationConstructorMarker__Internal? serializationConstructorMarker)
        {
            var item = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.f2DManifestJson.F2DManifestJson(seen1, assets.GetValueOrDefault(), serializationConstructorMarker.GetValueOrDefault());
            return item;
        }
    
        internal F2DManifestJson(int seen1, KotlinCollectionsList__Internal? assets, KotlinxSerializationInternalSerializationConstructorMarker__Internal? serializationConstructorMarker) : this(BuildNative(seen1,assets,serializationConstructorMarker))
        {}
    
        /// <summary>
        /// This overload takes only assets and calls the native F2DManifestJson_ entry, not the one
        /// taking seen1 and the marker.
        /// </summary>
        private static ViewablesModelsF2DManifestJson__Internal BuildNative(KotlinCollectionsList__Internal? assets)
        {
            var item = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.f2DManifestJson.F2DManifestJson_(assets.GetValueOrDefault());
            return item;
        }
    
        internal F2DManifestJson(KotlinCollectionsList__Internal? assets) : this(BuildNative(assets))
        {}
    
        /// <summary>
        /// The native copy is made with assets replaced, then wrapped in a new F2DManifestJson that
        /// has its own handle and lazy cache. This wrapper's fields are not touched.
        /// </summary>
        internal F2DManifestJson Copy(KotlinCollectionsList__Internal? assets)
        {
            if (this.isDisposed) throw new ObjectDisposedException("F2DManifestJson", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.f2DManifestJson.Copy(pointer.Ref, assets.GetValueOrDefault());
            return new F2DManifestJson(result);
        }
    
        /// <summary>
        /// Equality is decided natively against this object's handle. A null other is passed as the
        /// default struct value.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal? other)
        {
            if (this.isDisposed) throw new ObjectDisposedException("F2DManifestJson", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.f2DManifestJson.KotlinEquals(pointer.Ref, other.GetValueOrDefault());
        }
    
        public int KotlinHashCode()
        {
            if (this.isDisposed) throw new ObjectDisposedException("F2DManifestJson", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.f2DManifestJson.KotlinHashCode(pointer.Ref);
        }
    
        public string KotlinToString()
        {
            if (this.isDisposed) throw new ObjectDisposedException("F2DManifestJson", "Accessing disposed object");
            // The native string result is turned into a .NET string through
            // UnwrapStringAndDispose.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.f2DManifestJson.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        
        /// <summary>
        /// Namespace: root.com.dordetor.galbevan.viewables.models
        /// </summary>
        public partial class F2DManifestJsonCompanion : KotlinWrapper
        {
            /// <summary>
            /// The companion's handle is built with the KotlinRef constructor directly, not with
            /// Wrap as the outer class does.
            /// </summary>
            internal readonly KotlinRef<ViewablesModelsF2DManifestJsonCompanion__Internal> pointer;

            internal F2DManifestJsonCompanion(ViewablesModelsF2DManifestJsonCompanion__Internal item)
            {
                pointer = new KotlinRef<ViewablesModelsF2DManifestJsonCompanion__Internal>(item);
            }
        
            internal override nint GetPinned() => pointer.Pinned;
        
            /// <summary>
            /// The parameterless form wraps whatever the native companion Instance function
            /// returns.
            /// </summary>
            public F2DManifestJsonCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.f2DManifestJson.companion.Instance())
            {}
    
            protected override void OnDispose()
            {
                pointer?.Dispose();
            }
        
            /// <summary>
            /// Unlike the outer class, the live case also uses base.ToString and makes no native
            /// text call.
            /// </summary>
            public override string ToString() => this.isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
        
            public static bool IsCastableFrom(KotlinWrapper? other) => other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.f2DManifestJson.companion.Type.Invoke());
        
            public static F2DManifestJsonCompanion? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;
        
            public static F2DManifestJsonCompanion? CastFrom(KotlinWrapper? other)
            {
                if (other is null) return null;
                var item = TryCastFrom(other);
                if(item is null)
                {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to F2DManifestJsonCompanion");
                }
                return item;
            }
        
            internal static F2DManifestJsonCompanion FromStableRef(nint stableRef)
            {
                var item = new ViewablesModelsF2DManifestJsonCompanion__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned };
                return new F2DManifestJsonCompanion(item);
            }
        
            internal static F2DManifestJsonCompanion? FromPinned(IKotlinPinned? kotlinPinned)
            {
                if(kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
                var item = new ViewablesModelsF2DManifestJsonCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() };
                return new F2DManifestJsonCompanion(item);
            }
        
            public F2DManifestJsonCompanion? CreateNewRef() => FromPinned(this);
        
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (this.isDisposed) throw new ObjectDisposedException("F2DManifestJson", "Accessing disposed object");
                // Each call asks the native companion for the model's serializer and wraps the
                // result in a new KotlinRef.
                return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.f2DManifestJson.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
