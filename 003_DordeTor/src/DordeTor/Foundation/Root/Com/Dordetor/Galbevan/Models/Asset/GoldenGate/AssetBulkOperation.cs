using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate
{
    /// <summary>
    /// Transaction result.
    /// </summary>
    public class AssetBulkOperation : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native result; disposing this wrapper releases it along with any
        /// uid already read.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetGoldenGateAssetBulkOperation__Internal> pointer;

        private readonly System.Lazy<AssetUid> lazyAssetUid;
        private readonly System.Lazy<string> lazyDescription;

        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// Asset uid
        /// </summary>
        public AssetUid AssetUid => lazyAssetUid.Value;

        /// <summary>
        /// Result description
        /// </summary>
        public string Description => lazyDescription.Value;

        /// <summary>
        /// Takes ownership of item, which OnDispose releases.
        /// </summary>
        internal AssetBulkOperation(ModelsAssetGoldenGateAssetBulkOperation__Internal item) : base()
        {
            pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.assetBulkOperation;
            // The asset uid stays a native wrapper owned by this object; the description below
            // becomes a plain managed string.
            lazyAssetUid = new System.Lazy<AssetUid>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetBulkOperation", "Accessing disposed object");
                return new AssetUid(model.Get_AssetUid(item));
            });
            lazyDescription = new System.Lazy<string>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetBulkOperation", "Accessing disposed object");
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// The uid is disposed only if it was read, since reading Value after disposal would run
        /// the factory and throw.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyAssetUid.IsValueCreated) lazyAssetUid.Value?.Dispose();
        }

        /// <summary>
        /// This type exposes no Kotlin text, so even a live object prints only the .NET type name.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// Returns true if other can be cast to AssetBulkOperation.
        /// </summary>
        /// <param name="other">The object to check.</param>
        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.assetBulkOperation.Type());

        /// <summary>
        /// Returns AssetBulkOperation if other can be cast to AssetBulkOperation, otherwise null.
        /// </summary>
        /// <param name="other">The object to check.</param>
        public static AssetBulkOperation TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Returns AssetBulkOperation if other can be cast to AssetBulkOperation, otherwise throws InvalidCastException.
        /// </summary>
        /// <param name="other">The object to check.</param>
        public static AssetBulkOperation CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to AssetBulkOperation");

        /// <summary>
        /// The new wrapper takes over the pinned handle behind the stable reference.
        /// </summary>
        internal static AssetBulkOperation FromStableRef(nint stableRef) => new AssetBulkOperation(new ModelsAssetGoldenGateAssetBulkOperation__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// Null or a zero pointer yields null; otherwise a new native reference is made so both
        /// wrappers can be disposed on their own.
        /// </summary>
        internal static AssetBulkOperation FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new AssetBulkOperation(new ModelsAssetGoldenGateAssetBulkOperation__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Returns a copy of this KotlinWrapper with reference to the same underlying kotlin object.
        /// </summary>
        public AssetBulkOperation CreateNewRef() => FromPinned(this);
    }
}
