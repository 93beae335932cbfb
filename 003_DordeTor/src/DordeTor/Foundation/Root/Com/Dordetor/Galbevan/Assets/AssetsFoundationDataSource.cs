using System;
using CodeGen;
using CompleteAssetInfo = DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models.CompleteAssetInfo;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets {
    /// <summary>
    /// Wraps the native data source that joins the asset, status step set, category and location
    /// repositories into full asset details.
    /// </summary>
    public class AssetsFoundationDataSource : KotlinWrapper {
        /// <summary>
        /// Owned native reference, released in OnDispose; the repositories passed to the
        /// constructor are referenced only on the native side.
        /// </summary>
        internal readonly KotlinRef<AssetsAssetsFoundationDataSource__Internal> pointer;

        internal AssetsFoundationDataSource(AssetsAssetsFoundationDataSource__Internal item)
        {
            pointer = new KotlinRef<AssetsAssetsFoundationDataSource__Internal>(item);
        }

        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        protected override void OnDispose() {
            this.pointer?.Dispose();
        }

        public override string ToString() {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            // There is no native text form here, so the managed default is used instead of
            // KotlinToString.
            return base.ToString();
        }

        public static new bool IsCastableFrom(KotlinWrapper other) {
            // A null argument counts as castable, so the cast helpers pass null through as a null
            // result.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.assets.assetsFoundationDataSource.Type());
        }

        public static new AssetsFoundationDataSource TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }

        public static new AssetsFoundationDataSource CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var ret = TryCastFrom(other);
            if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetsFoundationDataSource");
            return ret;
        }

        internal static AssetsFoundationDataSource FromStableRef(nint stableRef) {
            return new AssetsFoundationDataSource(new AssetsAssetsFoundationDataSource__Internal(){ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static new AssetsFoundationDataSource FromPinned(IKotlinPinned kotlinPinned) {
            // A null wrapper or a zero handle gives null; otherwise a fresh native reference is
            // taken, so the result is disposed independently of the source.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new AssetsFoundationDataSource(new AssetsAssetsFoundationDataSource__Internal(){ pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        ///  Create a new reference to this data source. This can be useful for passing a "handle" to this object to APIs that expect object ownership.
        ///  @return AssetsFoundationDataSource
        /// </summary>
        public AssetsFoundationDataSource CreateNewRef() {
            return FromPinned(this);
        }
        private static AssetsAssetsFoundationDataSource__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetRepository assetsRepository, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository statusStepSetRepository, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetCategoryRepository categoryRepository, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.GGLocationRepository locationRepository) {
            // The native object receives references to the four repositories, so those wrappers
            // are expected to stay usable while this data source is in use.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.assetsFoundationDataSource.AssetsFoundationDataSource(assetsRepository.pointer.Ref, statusStepSetRepository.pointer.Ref, categoryRepository.pointer.Ref, locationRepository.pointer.Ref);
        }

        /// <summary>
        ///  Data source constructor
        /// </summary>
        /// <param name="assetsRepository">Repository that contains all the synced assets for a given user</param>
        /// <param name="statusStepSetRepository">Repository that contains all the asset statuses and asset status steps</param>
        /// <param name="categoryRepository">Repository that contains all the synced categories for a given user</param>
        /// <param name="locationRepository">Repository that contains all the synced Locations for a given user</param>
        public AssetsFoundationDataSource(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetRepository assetsRepository, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository statusStepSetRepository, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetCategoryRepository categoryRepository, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.GGLocationRepository locationRepository): this(BuildNative(assetsRepository, statusStepSetRepository, categoryRepository, locationRepository)) {
        }

        /// <summary>
        ///  Get more fields then the generated data class for each asset. This was created to because kotlinx.serialization doesn't support object inheritance. see https://github.com/Kotlin/kotlinx.serialization/issues/91
        ///  @param uid Uid of the asset to retrieve
        ///  @return CompleteAssetInfo
        /// </summary>
        public CompleteAssetInfo GetCompleteAssetInfo(AssetUid uid) {
            // Unlike the model getters, this check runs on every call because nothing is cached.
            if (this.isDisposed) throw new ObjectDisposedException("AssetsFoundationDataSource", "Accessing disposed object");
            CompleteAssetInfo CompleteAssetInfoAutoReleased;
            var AssetsModelsCompleteAssetInfoAutoReleased = Lib.instance.kotlin.root.com.dordetor.galbevan.assets.assetsFoundationDataSource.GetCompleteAssetInfo(pointer.Ref, uid.pointer.Ref);
            // A zero handle means the native lookup found no asset for this uid, so null is
            // returned instead of throwing.
            if (AssetsModelsCompleteAssetInfoAutoReleased.pinned != IntPtr.Zero) {
                // The returned info takes ownership of the native result, so the caller must
                // dispose it.
                CompleteAssetInfoAutoReleased = new CompleteAssetInfo(AssetsModelsCompleteAssetInfoAutoReleased);
            } else {
                CompleteAssetInfoAutoReleased = null;
            }
            var _result = CompleteAssetInfoAutoReleased;
            return _result;
        }

    }
}
