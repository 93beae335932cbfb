/*
 * Wraps a native Kotlin asset filter in a managed class. It holds one reference in pointer and
 * reads each field (categories, locations, statuses, selected custom attributes, sort and uid)
 * through a Lazy, only when that field is first accessed. The static cast helpers check the native
 * type and then wrap a new reference. BuildNative and the internal constructor create a fresh
 * native object from the given parts. OnDispose releases the held reference and each field wrapper
 * that was actually read.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate
{
    public class GGAssetFilter : KotlinWrapper
    {
        /// <summary>
        /// Reference to the wrapped native object; GetPinned exposes its pinned handle for the
        /// native type check in IsCastableFrom and for FromPinned when another wrapper is made from
        /// this one.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetFilter__Internal> pointer;
        /// <summary>
        /// Each Lazy runs its factory at most once, so a field is fetched from native code only on
        /// its first read and the same value is returned afterwards; the disposed check sits inside
        /// the factory, so it only guards that first read.
        /// </summary>
        private readonly Lazy<KotlinRef<KotlinCollectionsSet__Internal>> lazyCategories;
        private readonly Lazy<KotlinRef<KotlinCollectionsSet__Internal>> lazyLocations;
        private readonly Lazy<KotlinRef<KotlinCollectionsHashMap__Internal>> lazySelectedCustomAttributes;
        private readonly Lazy<AssetSortModel> lazySort;
        private readonly Lazy<KotlinRef<KotlinCollectionsSet__Internal>> lazyStatuses;
        private readonly Lazy<AssetFilterUid> lazyUid;

        internal override nint GetPinned() => this.pointer.Pinned;

        internal KotlinRef<KotlinCollectionsSet__Internal> Categories => this.lazyCategories.Value;

        internal KotlinRef<KotlinCollectionsSet__Internal> Locations => this.lazyLocations.Value;

        internal KotlinRef<KotlinCollectionsHashMap__Internal> SelectedCustomAttributes => this.lazySelectedCustomAttributes.Value;

        public AssetSortModel Sort => this.lazySort.Value;

        internal KotlinRef<KotlinCollectionsSet__Internal> Statuses => this.lazyStatuses.Value;

        public AssetFilterUid Uid => this.lazyUid.Value;

        internal GGAssetFilter(ModelsAssetGoldenGateGGAssetFilter__Internal item)
        {
            // The lazy factories below keep calling the native getters with the original item, so
            // they read from the same native object this pointer wraps.
            this.pointer = item.Wrap();

            // Every closure below captures this one accessor, so all field reads for this type go
            // through it.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetFilter;

            this.lazyCategories = new Lazy<KotlinRef<KotlinCollectionsSet__Internal>>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetFilter), "Accessing disposed object") : model.Get_Categories(item).Wrap());
            this.lazyLocations = new Lazy<KotlinRef<KotlinCollectionsSet__Internal>>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetFilter), "Accessing disposed object") : model.Get_Locations(item).Wrap());
            this.lazySelectedCustomAttributes = new Lazy<KotlinRef<KotlinCollectionsHashMap__Internal>>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetFilter), "Accessing disposed object") : model.Get_SelectedCustomAttributes(item).Wrap());
            // Sort and Uid are returned as managed wrapper classes built from the getter result,
            // while the three sets and the map stay as wrapped internal references for internal
            // callers.
            this.lazySort = new Lazy<AssetSortModel>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetFilter), "Accessing disposed object") : new AssetSortModel(model.Get_Sort(item)));
            this.lazyStatuses = new Lazy<KotlinRef<KotlinCollectionsSet__Internal>>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetFilter), "Accessing disposed object") : model.Get_Statuses(item).Wrap());
            this.lazyUid = new Lazy<AssetFilterUid>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetFilter), "Accessing disposed object") : new AssetFilterUid(model.Get_Uid(item)));
        }

        protected override void OnDispose()
        {
            this.pointer?.Dispose();

            // IsValueCreated is tested first so that disposal never runs a factory and makes a
            // native call just to release its result; fields that were never read have nothing to
            // free.
            if (this.lazyCategories.IsValueCreated) { this.lazyCategories.Value?.Dispose(); }
            if (this.lazyLocations.IsValueCreated) { this.lazyLocations.Value?.Dispose(); }
            if (this.lazySelectedCustomAttributes.IsValueCreated) { this.lazySelectedCustomAttributes.Value?.Dispose(); }
            if (this.lazySort.IsValueCreated) { this.lazySort.Value?.Dispose(); }
            if (this.lazyStatuses.IsValueCreated) { this.lazyStatuses.Value?.Dispose(); }
            if (this.lazyUid.IsValueCreated) { this.lazyUid.Value?.Dispose(); }
        }

        public override string ToString()
        {
            // Unlike the list and permission models, this falls back to the base ToString even
            // while the object is live, not to a native toString.
            return this.isDisposed
                ? "[Disposed!] " + base.ToString()
                : base.ToString();
        }

        /// <summary>
        /// Determines whether the specified object can be cast to this type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable, so TryCastFrom(null) reaches FromPinned, which
            // returns null; for a non-null wrapper the native runtime decides whether its pinned
            // handle is an instance of this filter type.
            return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetFilter.Type());
        }

        /// <summary>
        /// Attempts to cast the provided instance to this type.
        /// </summary>
        /// <returns>Null if the provided object is not castable to this type</returns>
        public static GGAssetFilter TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                // A successful cast returns a new wrapper over a new reference, so the result and
                // the passed object are separate wrappers.
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// Attempts to cast the provided instance to this type.
        /// </summary>
        /// <returns>Null if the provided object is null</returns>
        /// <exception cref="System.InvalidCastException">If the provided object is not castable to this type</exception>
        public static GGAssetFilter CastFrom(KotlinWrapper other)
        {
            // Null is returned here so that only a non-null object failing the type check reaches
            // the throw below.
            if (other is null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result is null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGAssetFilter)}");
            }

            return result;
        }

        internal static GGAssetFilter FromStableRef(nint stableRef)
        {
            // Wraps the pinned handle of the object looked up from the stable reference, with no
            // type check.
            return new GGAssetFilter(
                new ModelsAssetGoldenGateGGAssetFilter__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
        }

        internal static GGAssetFilter FromPinned(IKotlinPinned kotlinPinned)
        {
            // A zero pinned handle is treated like null, so this returns null rather than a
            // wrapper over an empty handle.
            if (kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }

            // The new wrapper holds the reference made by CreateNewRef, not the caller's own
            // handle.
            return new GGAssetFilter(
                new ModelsAssetGoldenGateGGAssetFilter__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });
        }

        /// <summary>
        /// Creates a new reference that points to the same underlying Kotlin object.
        /// </summary>
        public GGAssetFilter CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// uid and sort must be non-null because their pointer fields are dereferenced; the sets
        /// and the map are passed through as given.
        /// </summary>
        static ModelsAssetGoldenGateGGAssetFilter__Internal BuildNative(AssetFilterUid uid, KotlinCollectionsSet__Internal categories, KotlinCollectionsSet__Internal locations, KotlinCollectionsSet__Internal statuses, KotlinCollectionsHashMap__Internal selectedCustomAttributes, AssetSortModel sort)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetFilter.GGAssetFilter(uid.pointer.Ref,
                                                                                                                         categories,
                                                                                                                         locations,
                                                                                                                         statuses,
                                                                                                                         selectedCustomAttributes,
                                                                                                                         sort.pointer.Ref);
        }

        /// <summary>
        /// Chains to the wrapping constructor, so the newly built native object is held in pointer
        /// just like one obtained through FromPinned.
        /// </summary>
        internal GGAssetFilter(AssetFilterUid uid, KotlinCollectionsSet__Internal categories, KotlinCollectionsSet__Internal locations, KotlinCollectionsSet__Internal statuses, KotlinCollectionsHashMap__Internal selectedCustomAttributes, AssetSortModel sort)
            : this(BuildNative(uid, categories, locations, statuses, selectedCustomAttributes, sort))
        {

        }
    }
}
