/*
 * Wraps a native context object held through a reference handle, exposes its global context
 * lazily, and forwards its operations to static functions in GalbevanNamespace with this wrapper
 * as the first argument. An instance comes from one of four places: the internal constructor that
 * builds the native object from its dependencies, an existing native struct, a stable reference,
 * or another wrapper through the cast helpers. The only state is the handle in pointer and the
 * GlobalContext wrapper once it has been created. Disposing releases both, so GlobalContext must
 * first be read before disposal or that first read throws.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using System;
    using CodeGen;

    public class GalbeVanContext : KotlinWrapper {
        internal readonly KotlinRef<CodeGen.GalbeVanContext__Internal> pointer;

        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// The factory runs on the first read of GlobalContext. If the wrapper is already disposed
        /// it throws ObjectDisposedException; otherwise it wraps the native value read once from
        /// the model, and later reads return that cached wrapper.
        /// </summary>
        private readonly Lazy<GlobalContext> lazyGlobalContext;

        public GlobalContext GlobalContext => lazyGlobalContext.Value;

        internal GalbeVanContext(CodeGen.GalbeVanContext__Internal item) {
            this.pointer = item.Wrap();
            // The model accessor is captured here so that the lazy factory closes over it and over
            // item, the raw native struct passed in.
            var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.galbeVanContext;
            lazyGlobalContext = new Lazy<GlobalContext>(() =>
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("GalbeVanContext", "Accessing disposed object");
                }
                return new GlobalContext(model.Get_GlobalContext(item));
            });
        }

        /// <summary>
        /// Releases the native handle, then disposes the GlobalContext wrapper only if it was ever
        /// created. Reading Value without the IsValueCreated check would run the factory just to
        /// dispose its result.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyGlobalContext.IsValueCreated) {
                lazyGlobalContext.Value?.Dispose();
            }
        }

        /// <summary>
        /// Makes no native call; a disposed wrapper gets the "[Disposed!] " prefix in front of the
        /// base text.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            } else {
                return base.ToString();
            }
        }
        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned and yields
        /// null instead of failing. For any other argument the native runtime checks the object's
        /// type against this class's native type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.galbeVanContext.Type());
        }
        public static GalbeVanContext TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? GalbeVanContext.FromPinned(other) : null;
        }
        /// <summary>
        /// Separates the two ways TryCastFrom can give null: a null input returns null, while a
        /// non-null wrapper of another native type throws InvalidCastException.
        /// </summary>
        public static GalbeVanContext CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GalbeVanContext");
            }

            return result;
        }

        /// <summary>
        /// Resolves the stable reference to a native object and wraps its pinned handle directly,
        /// without taking a new reference as FromPinned does.
        /// </summary>
        internal static GalbeVanContext FromStableRef(IntPtr stableRef) {
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext(new global::CodeGen.GalbeVanContext__Internal(){pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise the wrapper is built on a
        /// handle from the source's CreateNewRef rather than on the source's own value, so each
        /// wrapper holds its own handle.
        /// </summary>
        internal static GalbeVanContext FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == global::System.IntPtr.Zero) {
                return null;
            }
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext(new global::CodeGen.GalbeVanContext__Internal(){pinned = kotlinPinned.CreateNewRef()});
        }

        /// <summary>
        /// Returns a second wrapper over the same native object through FromPinned; the result is
        /// null if this wrapper's handle is zero.
        /// </summary>
        public GalbeVanContext CreateNewRef() {
            return global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext.FromPinned(this);
        }

        /// <summary>
        /// Unwraps dbContext, appBuildFlags and network to their native refs through their pointer
        /// fields, so a null one of these throws NullReferenceException before the native
        /// constructor runs. The other three arguments are already native structs and pass through
        /// as given.
        /// </summary>
        private static CodeGen.GalbeVanContext__Internal BuildNative(CodeGen.KotlinFunction0__Internal authTokenProvider, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sqldelight.AppDBContext dbContext, AppBuildFlags appBuildFlags, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.Network network, PushQueueInterfaceFactory__Internal pushQueueInterfaceFactory, BrdBinaryResourceDownloaderConfiguration__Internal brdConfiguration) {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.galbeVanContext.GalbeVanContext(authTokenProvider, dbContext.pointer.Ref, appBuildFlags.pointer.Ref, network.pointer.Ref, pushQueueInterfaceFactory, brdConfiguration);
        }
        /// <summary>
        /// Chains to the struct constructor, so the native context is fully built before the handle
        /// and the lazy GlobalContext are set up.
        /// </summary>
        internal GalbeVanContext(CodeGen.KotlinFunction0__Internal authTokenProvider, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sqldelight.AppDBContext dbContext, AppBuildFlags appBuildFlags, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.Network network, PushQueueInterfaceFactory__Internal pushQueueInterfaceFactory, BrdBinaryResourceDownloaderConfiguration__Internal brdConfiguration) : this(BuildNative(authTokenProvider, dbContext, appBuildFlags, network, pushQueueInterfaceFactory, brdConfiguration)){}

        /// <summary>
        /// This method and those below each hand this context to the GalbevanNamespace function of
        /// the same name and return its result unchanged, adding no checks or state of their own.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd.BrdManager BrdManager() {
            return global::DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.BrdManager(this);
        }

        public void CrashIfDevDbEnabled() {
            global::DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.CrashIfDevDbEnabled(this);
        }

        public bool DeleteAllProjectContexts() {
            return global::DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.DeleteAllProjectContexts(this);
        }

        public bool DeleteGlobalDatabase() {
            return global::DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.DeleteGlobalDatabase(this);
        }

        /// <param name="projectUid">
        /// Created by calling ProjectUid(string)
        /// </param>
        public void DeleteGlobalProjectData(ProjectUid projectUid) {
            global::DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.DeleteGlobalProjectData(this, projectUid);
        }

        /// <param name="projectUid">
        /// Created by calling ProjectUid(string)
        /// </param>
        public bool DeleteProjectContext(ProjectUid projectUid) {
            return global::DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.DeleteProjectContext(this, projectUid);
        }

        /// <param name="projectUid">
        /// Created by calling ProjectUid(string)
        /// </param>
        public ProjectContext ProjectContext(ProjectUid projectUid) {
            return global::DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.ProjectContext(this, projectUid);
        }

        /// <param name="logger">
        /// Created by implementing the interface
        /// </param>
        public void RegisterLogger(Logger logger) {
            global::DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.RegisterLogger(this, logger);
        }

        /// <param name="threadInfo">
        /// Created by calling it/ThreadInfo.instance or a subclass of it/ThreadInfo
        /// </param>
        public void SetThreadInfo(ThreadInfo threadInfo) {
            global::DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.SetThreadInfo(this, threadInfo);
        }

        public bool SyncUserFeatureFlags() {
            return global::DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.SyncUserFeatureFlags(this);
        }

        /// <param name="logger">
        /// Created by implementing the interface
        /// </param>
        public void UnregisterLogger(Logger logger) {
            global::DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.UnregisterLogger(this, logger);
        }

        public void UnregisterWindowsLogger() {
            global::DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.UnregisterWindowsLogger(this);
        }



    }
}
