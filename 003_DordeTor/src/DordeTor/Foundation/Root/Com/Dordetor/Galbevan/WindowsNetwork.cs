/*
 * Wraps the native networking object, exposing its auth token, API environment, region and
 * availability as lazily read properties and passing asset downloads, requests, uploads and
 * websocket creation to native code. Callers supply native callback functions; the three transfer
 * calls return a NetworkDisposable around the native handle for that operation, and websocket
 * creation returns a WebSocketClient or null. Like the other wrappers it owns one KotlinRef,
 * checks isDisposed before each native call, and can be rebuilt from a pinned wrapper or a stable
 * reference.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    using System;
    using CodeGen;
    using DordeTor.Foundation.Models;
    using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Project;
    using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network;
    using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData;

    public class WindowsNetwork : KotlinWrapper
    {
        internal readonly KotlinRef<WindowsNetwork__Internal> pointer;

        /// <summary>
        /// All four values are fetched from native code on first read and then cached, so for
        /// example IsAvailable keeps reporting the availability seen at its first read for the
        /// whole life of this wrapper.
        /// </summary>
        private readonly Lazy<String> lazyAuthToken;
        private readonly Lazy<DordeTor.Foundation.Models.ForgeAPIEnvironment> lazyForgeEnvironment;
        private readonly Lazy<DordeTor.Foundation.Models.ForgeRegion> lazyForgeRegion;
        private readonly Lazy<Boolean> lazyIsAvailable;

        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }

        public String AuthToken => this.lazyAuthToken.Value;
        public DordeTor.Foundation.Models.ForgeAPIEnvironment ForgeEnvironment => this.lazyForgeEnvironment.Value;
        public DordeTor.Foundation.Models.ForgeRegion ForgeRegion => this.lazyForgeRegion.Value;
        public Boolean IsAvailable => this.lazyIsAvailable.Value;

        internal WindowsNetwork(WindowsNetwork__Internal item)
        {
            this.pointer = item.Wrap();

            // Every getter lambda captures this model accessor and item, so they read from the
            // internal item given at construction rather than from pointer.Ref.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.windowsNetwork;
            this.lazyAuthToken = new Lazy<String>(() =>
                                        {
                                            if (this.isDisposed)
                                            {
                                                throw new ObjectDisposedException(nameof(WindowsNetwork), "Accessing disposed object");
                                            }
                                            // The native string is released once converted,
                                            // leaving only the managed String in the cache.
                                            return model.Get_AuthToken(item).UnwrapStringAndDispose();
                                        }
            );
            this.lazyForgeEnvironment = new Lazy<DordeTor.Foundation.Models.ForgeAPIEnvironment>(() =>
                                        {
                                            if (this.isDisposed)
                                            {
                                                throw new ObjectDisposedException(nameof(WindowsNetwork), "Accessing disposed object");
                                            }
                                            // ToManagedAndDispose converts the native value to the
                                            // managed ForgeAPIEnvironment and releases the native
                                            // one; the region getter below does the same.
                                            return model.Get_ForgeEnvironment(item).ToManagedAndDispose();
                                        }
            );
            this.lazyForgeRegion = new Lazy<DordeTor.Foundation.Models.ForgeRegion>(() =>
                                        {
                                            if (this.isDisposed)
                                            {
                                                throw new ObjectDisposedException(nameof(WindowsNetwork), "Accessing disposed object");
                                            }
                                            return model.Get_ForgeRegion(item).ToManagedAndDispose();
                                        }
            );
            this.lazyIsAvailable = new Lazy<Boolean>(() =>
                                        {
                                            // Runs once; if the wrapper is disposed before the
                                            // first read, Lazy caches the ObjectDisposedException
                                            // and rethrows it on later reads.
                                            if (this.isDisposed)
                                            {
                                                throw new ObjectDisposedException(nameof(WindowsNetwork), "Accessing disposed object");
                                            }
                                            return model.Get_IsAvailable(item);
                                        }
            );
        }
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }

        public override String ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            // No native string is fetched here, so ToString behaves the same before and after
            // disposal apart from the prefix.
            return base.ToString();
        }

        /// <summary>
        /// Returns true if the KotlinWrapper is the right class to wrap this.
        /// </summary>
        /// <param name="other">The KotlinWrapper.</param>
        /// <returns>True if the KotlinWrapper is the right class to wrap this.</returns>
        public static Boolean IsCastableFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                // Null counts as castable so that TryCastFrom(null) returns null through
                // FromPinned and CastFrom(null) returns null, rather than either throwing.
                return true;
            }
            else
            {
                return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.windowsNetwork.Type());
            }
        }

        /// <summary>
        /// Returns a KotlinWrapper as WindowsNetwork if the KotlinWrapper is the right class.
        /// </summary>
        /// <param name="other">The KotlinWrapper.</param>
        /// <returns>The KotlinWrapper as WindowsNetwork if is the right class, else null.</returns>
        public static WindowsNetwork TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return WindowsNetwork.FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// Returns a KotlinWrapper as WindowsNetwork.
        /// </summary>
        /// <param name="other">The KotlinWrapper.</param>
        /// <returns>The KotlinWrapper as WindowsNetwork.</returns>
        /// <exception cref="System.InvalidCastException">Throws if the KotlinWrapper is not the right class.</exception>
        public static WindowsNetwork CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);

            // A null result comes from a failed type check or a zero pinned handle, and both are
            // reported as an InvalidCastException naming the source type.
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to WindowsNetwork");
            }

            return result;
        }

        internal static WindowsNetwork FromStableRef(IntPtr stableRef)
        {
            // The handle resolved from the stable reference is used directly, with no CreateNewRef
            // call as in FromPinned.
            return new WindowsNetwork(new WindowsNetwork__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static WindowsNetwork FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            // CreateNewRef gives the new wrapper its own reference, so it can be disposed without
            // touching the source wrapper's KotlinRef field.
            return new WindowsNetwork(new WindowsNetwork__Internal() { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
        }

        /// <summary>
        /// Returns a new ref to this instance.
        /// </summary>
        /// <returns>A new ref to this instance.</returns>
        public WindowsNetwork CreateNewRef()
        {
            return WindowsNetwork.FromPinned(this);
        }

        private static WindowsNetwork__Internal BuildNative()
        {
            // Static so the public parameterless constructor can call it in its initializer before
            // any instance exists.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.windowsNetwork.WindowsNetwork();
        }

        public WindowsNetwork()
            : this(BuildNative())
        {
        }

        internal WebSocketClient CreateWebsocketClient(String url, KotlinFunction2__Internal onReceiveString, KotlinFunction2__Internal onReceiveBytes, KotlinFunction1__Internal onConnected, KotlinFunction2__Internal onDisconnected)
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsNetwork), "Accessing disposed object");
            }
            // url goes across as a managed string and the four callbacks as native Kotlin function
            // handles, passed through unchanged.
            var __retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.windowsNetwork.CreateWebsocketClient(this.pointer.Ref, url, onReceiveString, onReceiveBytes, onConnected, onDisconnected);
            // A zero pinned handle from native code means no client was created, so null is
            // returned instead of a wrapper.
            return (__retVal.pinned != IntPtr.Zero) ? new WebSocketClient(__retVal) : null;
        }

        internal NetworkDisposable DownloadAsset(BinaryDataModel model, Boolean overwrite, KotlinFunction1__Internal completion)
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsNetwork), "Accessing disposed object");
            }
            // Passes model.pointer.Ref directly, so no extra reference is created for the asset
            // model; the result wraps the native handle for this download.
            return new NetworkDisposable(Lib.instance.kotlin.root.com.dordetor.galbevan.windowsNetwork.DownloadAsset(this.pointer.Ref, model.pointer.Ref, overwrite, completion));
        }

        internal NetworkDisposable MakeRequest(APIHost host, Request request, KotlinFunction1__Internal completion)
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsNetwork), "Accessing disposed object");
            }
            // The native host value exists only for this call; the using block releases it after
            // MakeRequest returns, and the NetworkDisposable is built before the block exits.
            using (var host_native = host.ToNative())
            {
                return new NetworkDisposable(Lib.instance.kotlin.root.com.dordetor.galbevan.windowsNetwork.MakeRequest(this.pointer.Ref, host_native.Ref, request.pointer.Ref, completion));
            }
        }

        internal NetworkDisposable UploadRequest(String filePath, Network.UploadRequest uploadRequest, FileUploadType uploadType, KotlinFunction1__Internal completion)
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsNetwork), "Accessing disposed object");
            }
            // Same per-call conversion as MakeRequest, here for uploadType; filePath goes as a
            // plain string and uploadRequest as its existing reference.
            using (var uploadType_native = uploadType.ToNative())
            {
                return new NetworkDisposable(Lib.instance.kotlin.root.com.dordetor.galbevan.windowsNetwork.UploadRequest(this.pointer.Ref, filePath, uploadRequest.pointer.Ref, uploadType_native.Ref, completion));
            }
        }



    }
}
