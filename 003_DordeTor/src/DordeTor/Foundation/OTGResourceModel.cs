/*
 * Wraps a resource model object that pairs a resource type and hash with data and response data
 * byte arrays. Each of the four fields is read from the native side on first access and cached.
 * The two byte arrays stay wrapped references, the hash becomes a nested OTGResourceHash wrapper,
 * and the type is converted to a managed OTGResourceType. Disposal releases the main reference and
 * whichever data, hash and response references were read; the type needs no release. Construction
 * converts the managed type to native form only for the length of the factory call.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation {
    namespace Root.Com.Dordetor.Galbevan.Viewables.Models {
    public class OTGResourceModel : KotlinWrapper {
        /// <summary>
        /// Owned reference; every native call here passes pointer.Ref.
        /// </summary>
        internal readonly KotlinRef<ViewablesModelsOTGResourceModel__Internal> pointer;
        private readonly Lazy<KotlinRef<KotlinByteArray__Internal>> lazyData;
        /// <summary>
        /// Holds a wrapper owned by this model: disposing the model disposes the Hash it handed
        /// out, so Hash must not be used after the model is disposed.
        /// </summary>
        private readonly Lazy<OTGResourceHash> lazyHash;
        private readonly Lazy<KotlinRef<KotlinByteArray__Internal>> lazyResponseData;
        /// <summary>
        /// A managed value converted once, so OnDispose has nothing to release for it.
        /// </summary>
        private readonly Lazy<DordeTor.Foundation.Models.OTGResourceType> lazyType;
        internal override nint GetPinned() => pointer.Pinned;
        internal KotlinRef<KotlinByteArray__Internal> Data { get => lazyData.Value; }
        public OTGResourceHash Hash { get => lazyHash.Value; }
        internal KotlinRef<KotlinByteArray__Internal> ResponseData { get => lazyResponseData.Value; }
        public DordeTor.Foundation.Models.OTGResourceType Type { get => lazyType.Value; }
        /// <summary>
        /// All construction paths end here. No field is read from the native side until its
        /// property is first used.
        /// </summary>
        internal OTGResourceModel(
            ViewablesModelsOTGResourceModel__Internal item
        ) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceModel;
            this.lazyData = new Lazy<KotlinRef<KotlinByteArray__Internal>>(
                () => { 
                    if (isDisposed) throw new ObjectDisposedException("OTGResourceModel", "Accessing disposed object");
                    return model.Get_Data(item).Wrap(); }
            );
            this.lazyHash = new Lazy<OTGResourceHash>(
                () => { 
                    if (isDisposed) throw new ObjectDisposedException("OTGResourceModel", "Accessing disposed object");
                    // Each model wraps the native hash in its own OTGResourceHash, separate from
                    // any hash wrapper passed to the constructor.
                    return new OTGResourceHash(model.Get_Hash(item)); }
            );
            this.lazyResponseData = new Lazy<KotlinRef<KotlinByteArray__Internal>>(
                () => { 
                    if (isDisposed) throw new ObjectDisposedException("OTGResourceModel", "Accessing disposed object");
                    return model.Get_ResponseData(item).Wrap(); }
            );
            this.lazyType = new Lazy<DordeTor.Foundation.Models.OTGResourceType>(
                () => { 
                    if (isDisposed) throw new ObjectDisposedException("OTGResourceModel", "Accessing disposed object");
                    // The native type value is converted to the managed OTGResourceType here, so
                    // the cached field holds no native reference.
                    return model.Get_Type(item).ToManagedAndDispose(); }
            );
        }
        
        // Disable warnings 108 (member hides inherited member) and 114 (member hides inherited member; missing new keyword)
        #pragma warning disable 108, 114
        protected override void OnDispose() {
            this.pointer?.Dispose();
            // Each nested reference is released only if its lazy value was built, so disposal
            // never calls the native getters.
            if (this.lazyData.IsValueCreated) this.lazyData.Value?.Dispose();
            if (this.lazyHash.IsValueCreated) this.lazyHash.Value?.Dispose();
            if (this.lazyResponseData.IsValueCreated) this.lazyResponseData.Value?.Dispose();
            
        }
        #pragma warning restore 108, 114
        
        public override string? ToString() {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper? other) {
            // True for null, so the cast helpers map null to null.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceModel.Type());
        }
        
        public static OTGResourceModel? TryCastFrom(KotlinWrapper? other) {
            if (OTGResourceModel.IsCastableFrom(other)) return OTGResourceModel.FromPinned(other);
            return null;
        }
        
        public static OTGResourceModel? CastFrom(KotlinWrapper? other) {
            if (other == null) return null;
            var casted = OTGResourceModel.TryCastFrom(other);
            if (casted == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(OTGResourceModel)}");
            return casted;
        }
        
        // Disable warning 108 (member hides inherited member)
        #pragma warning disable 108
        internal static OTGResourceModel FromStableRef(nint stableRef) {
            return new OTGResourceModel(new ViewablesModelsOTGResourceModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static OTGResourceModel? FromPinned(IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            // Gets its own handle through CreateNewRef instead of sharing the source's Pinned
            // value.
            return new OTGResourceModel(new ViewablesModelsOTGResourceModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        #pragma warning restore 108
        public OTGResourceModel CreateNewRef() { return FromPinned(this)!; }
        private static ViewablesModelsOTGResourceModel__Internal BuildNative(
            DordeTor.Foundation.Models.OTGResourceType type, 
            OTGResourceHash hash, 
            KotlinByteArray__Internal data
        ) {
            // The using declaration releases the native form of type when BuildNative returns,
            // after the factory call has used it.
            using var type_Native = type.ToNative();
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceModel.OTGResourceModel(
                type_Native.Ref, 
                hash.pointer.Ref, 
                data
            );
        }
        /// <summary>
        /// Internal because data is an internal byte-array struct. The type and hash are converted
        /// before the item constructor wraps the result.
        /// </summary>
        internal OTGResourceModel(
            DordeTor.Foundation.Models.OTGResourceType type, 
            OTGResourceHash hash, 
            KotlinByteArray__Internal data
        ) : this(BuildNative(
            type, 
            hash, 
            data
        )) {}

        internal bool KotlinEquals(KotlinAny__Internal? other) {
            if (this.isDisposed) throw new ObjectDisposedException("OTGResourceModel", "Accessing disposed object");
            // A null other is sent as the struct's default value.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceModel.KotlinEquals(
                this.pointer.Ref,
                other.GetValueOrDefault()
            );
        }
        public int KotlinHashCode() {
            if (this.isDisposed) throw new ObjectDisposedException("OTGResourceModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceModel.KotlinHashCode(
                this.pointer.Ref
            );
        }
        public string KotlinToString() {
            if (this.isDisposed) throw new ObjectDisposedException("OTGResourceModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceModel.KotlinToString(
                this.pointer.Ref
            ).UnwrapStringAndDispose();
        }

    }
}
}
