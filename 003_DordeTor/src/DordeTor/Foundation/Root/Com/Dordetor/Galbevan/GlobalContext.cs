/*
 * Wraps the root context object from Lib.instance and exposes its parts as properties: build
 * flags, the global database file name, the global object repository, global sync, the license
 * store and the user feature-flags store. Each property is backed by a Lazy whose factory runs on
 * first read, checks isDisposed, and then either unwraps a string or wraps the returned handle in
 * the matching managed type. Wrappers created this way are cached and are disposed together with
 * the context in OnDispose, so a value read from these properties shares the context's lifetime.
 * The remaining members cover type checks, casts, new references and hooks for putting a mock
 * feature-flags store in place.
 */
using CodeGen;
using System;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Featureflags;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.License;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Global;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Utility;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /** <summary>Global context class. Root for DI container.</summary> */
    public class GlobalContext : KotlinWrapper
    {
        internal override System.IntPtr GetPinned() { return pointer.Pinned; }
        /// <summary>
        /// The handle this wrapper owns; it is released first in OnDispose.
        /// </summary>
        internal readonly KotlinRef<GlobalContext__Internal> pointer;

        /// <summary>
        /// Like the other backing fields here, this is filled on first read and then reused. The
        /// disposed check in the factory therefore runs only on that first read, and under Lazy's
        /// default mode an exception from the factory is cached and rethrown on later reads.
        /// </summary>
        private readonly Lazy<AppBuildFlags> lazyAppBuildFlags;
        public AppBuildFlags AppBuildFlags { get { return lazyAppBuildFlags.Value; } }

        private readonly Lazy<string> lazyGlobalDbFileName;
        public string GlobalDbFileName { get { return lazyGlobalDbFileName.Value; } }

        private readonly Lazy<GlobalObjectRepository> lazyGlobalObjectRepository;
        public GlobalObjectRepository GlobalObjectRepository { get { return lazyGlobalObjectRepository.Value; } }

        private readonly Lazy<GlobalSync> lazyGlobalSync;
        public GlobalSync GlobalSync { get { return lazyGlobalSync.Value; } }

        private readonly Lazy<LicenseStore> lazyLicenseStore;
        public LicenseStore LicenseStore { get { return lazyLicenseStore.Value; } }

        private readonly Lazy<UserFeatureFlagsStore> lazyUserFeatureFlagsStore;
        public UserFeatureFlagsStore UserFeatureFlagsStore { get { return lazyUserFeatureFlagsStore.Value; } }

        internal GlobalContext(GlobalContext__Internal item)
        {
            pointer = item.Wrap();
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GlobalContextVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.globalContext;

            // Each factory captures item and the call table in model, so every child is fetched
            // from the same underlying object the wrapper was built from.
            lazyAppBuildFlags = new Lazy<AppBuildFlags>(()=>
            {
                ThrowIf.Disposed(isDisposed, this);

                return new AppBuildFlags(model.Get_AppBuildFlags(item));
            });
            lazyGlobalDbFileName = new Lazy<string>(()=>
            {
                ThrowIf.Disposed(isDisposed, this);

                return model.Get_GlobalDbFileName(item).UnwrapStringAndDispose();
            });
            lazyGlobalObjectRepository = new Lazy<GlobalObjectRepository>(()=>
            {
                ThrowIf.Disposed(isDisposed, this);

                return new GlobalObjectRepository(model.Get_GlobalObjectRepository(item));
            });
            lazyGlobalSync = new Lazy<GlobalSync>(()=>
            {
                ThrowIf.Disposed(isDisposed, this);

                return new GlobalSync(model.Get_GlobalSync(item));
            });
            lazyLicenseStore = new Lazy<LicenseStore>(()=>
            {
                ThrowIf.Disposed(isDisposed, this);

                return new LicenseStore(model.Get_LicenseStore(item));
            });
            lazyUserFeatureFlagsStore = new Lazy<UserFeatureFlagsStore>(()=>
            {
                ThrowIf.Disposed(isDisposed, this);

                return new UserFeatureFlagsStore(model.Get_UserFeatureFlagsStore(item));
            });
        }

        /// <summary>
        /// The pointer is released first, then each child wrapper whose value was already created.
        /// Checking IsValueCreated keeps disposal from running a factory, which would fetch a child
        /// only to dispose it. GlobalDbFileName is a plain string and is left out.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyAppBuildFlags.IsValueCreated) lazyAppBuildFlags.Value?.Dispose();
            if (lazyGlobalObjectRepository.IsValueCreated) lazyGlobalObjectRepository.Value?.Dispose();
            if (lazyGlobalSync.IsValueCreated) lazyGlobalSync.Value?.Dispose();
            if (lazyLicenseStore.IsValueCreated) lazyLicenseStore.Value?.Dispose();
            if (lazyUserFeatureFlagsStore.IsValueCreated) lazyUserFeatureFlagsStore.Value?.Dispose();
        }

        public override string ToString()
        {
            // Unlike the UID wrappers, this makes no call through Lib.instance; both branches use
            // base.ToString(), and only the disposed branch adds a prefix.
            return !isDisposed ? base.ToString() : "[Disposed!] " + base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable, so TryCastFrom(null) returns null through FromPinned.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.globalContext.Type());
        }

        public static GlobalContext TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static GlobalContext CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;

            GlobalContext result = TryCastFrom(other);
            // Reached only for a non-null input whose runtime type check failed.
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to GlobalContext");
            return result;
        }

        internal static GlobalContext FromStableRef(IntPtr stableRef)
        {
            return new GlobalContext(new GlobalContext__Internal
                { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        internal static GlobalContext FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero pinned handle yields null; otherwise the new context wraps
            // its own fresh reference.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;

            return new GlobalContext(new GlobalContext__Internal
                { pinned = kotlinPinned.CreateNewRef() });
        }

        public GlobalContext CreateNewRef() { return FromPinned(this); }

        /** <summary>Added for unit tests</summary> */
        public bool DevDbRequiresClear()
        {
            ThrowIf.Disposed(isDisposed, this);

            // Returns whatever the native call reports for the current reference; the summary
            // marks it as meant for unit tests.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.globalContext.DevDbRequiresClear(pointer.Ref);
        }

        public void SetUserFeatureFlagsStoreMock(UserFeatureFlagsStore userFeatureFlagsStore)
        {
            ThrowIf.Disposed(isDisposed, this);

            // A null store is passed as the Ref of a newly made empty KotlinRef rather than as
            // null. This call does not reset lazyUserFeatureFlagsStore, so if
            // UserFeatureFlagsStore was already read, that property keeps returning the earlier
            // wrapper.
            Lib.instance.kotlin.root.com.dordetor.galbevan.globalContext.SetUserFeatureFlagsStoreMock(pointer.Ref, (userFeatureFlagsStore?.pointer ?? new KotlinRef<FeatureflagsUserFeatureFlagsStore__Internal>()).Ref);
        }

        public void SetWindowsMockUserFeatureFlagStore()
        {
            // Delegates to UtilityNamespace with this context and, unlike the members above, runs
            // no disposed check of its own.
            UtilityNamespace.SetWindowsMockUserFeatureFlagStore(this);
        }

        public WindowsUserFeatureFlagStoreMock WindowsMockUserFeatureFlagStore()
        {
            // Same delegation as above; the returned store comes from UtilityNamespace and is not
            // cached on this context.
            return UtilityNamespace.WindowsMockUserFeatureFlagStore(this);
        }
    }
}
