/*
 * Wraps objects that live in the Kotlin runtime as disposable C# classes, each holding a KotlinRef
 * to its native object and forwarding calls through the symbol tables on Lib.instance. A wrapper
 * comes from a public or internal constructor that builds the native object, from FromPinned or
 * FromStableRef, or from the handle another native call returns. Strings and enum-like values are
 * turned into managed values and their native holders disposed straight away, while handles such
 * as headers or query maps stay native and are owned by the wrapper. Network starts socket,
 * download, request and upload operations and returns NetworkDisposable handles, and Request
 * describes what MakeRequest sends.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData;

using System;
using System.Collections.Immutable;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    namespace Offlinetests.Client
    {
        public partial class ClientResponseIOFactoryPayload : KotlinWrapper
        {
            /// <summary>
            /// Holds the native handle. GetPinned reads it and OnDispose releases it, so every
            /// native call below goes through this one field.
            /// </summary>
            internal readonly KotlinRef<OfflinetestsClientClientResponseIOFactoryPayload__Internal> pointer;

            /// <summary>
            /// Takes ownership of a handle that has already been obtained. FromPinned passes one
            /// made by CreateNewRef, so the new wrapper and its source each have their own
            /// KotlinRef to dispose.
            /// </summary>
            internal ClientResponseIOFactoryPayload(OfflinetestsClientClientResponseIOFactoryPayload__Internal item)
            {
                pointer = new KotlinRef<OfflinetestsClientClientResponseIOFactoryPayload__Internal>(item);
            }

            internal override IntPtr GetPinned() => pointer.Pinned;

            /// <summary>
            /// Releases only this wrapper's KotlinRef. The null-conditional skips a wrapper whose
            /// pointer was never assigned.
            /// </summary>
            protected override void OnDispose() => pointer?.Dispose();

            public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

            /// <summary>
            /// A null argument counts as castable, so TryCastFrom(null) and CastFrom(null) both
            /// give null instead of failing. For any other object, the Kotlin runtime's type check
            /// on its pinned handle decides.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.client.clientResponseIOFactoryPayload.Type());

            /// <summary>
            /// On success the result is a separate wrapper over the same Kotlin object, built
            /// through FromPinned, and the caller must dispose it apart from other.
            /// </summary>
            public static ClientResponseIOFactoryPayload TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

            public static ClientResponseIOFactoryPayload CastFrom(KotlinWrapper other)
            {
                // Null passes straight through. A non-null object of another Kotlin type makes
                // TryCastFrom return null, which the ?? turns into an InvalidCastException naming
                // the C# runtime type.
                return other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to ClientResponseIOFactoryPayload");
            }

            /// <summary>
            /// Resolves the stable reference to its Kotlin object and wraps that object's pinned
            /// handle directly, without the CreateNewRef step that FromPinned uses.
            /// </summary>
            internal static ClientResponseIOFactoryPayload FromStableRef(IntPtr stableRef) => new ClientResponseIOFactoryPayload(new OfflinetestsClientClientResponseIOFactoryPayload__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

            /// <summary>
            /// Returns null both for a null source and for one whose handle is IntPtr.Zero, so an
            /// empty native value never becomes a wrapper.
            /// </summary>
            internal static ClientResponseIOFactoryPayload FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new ClientResponseIOFactoryPayload(new OfflinetestsClientClientResponseIOFactoryPayload__Internal { pinned = kotlinPinned.CreateNewRef() });

            /// <summary>
            /// Gives a second wrapper for the same Kotlin object, each with its own KotlinRef, so
            /// both must be disposed.
            /// </summary>
            public  ClientResponseIOFactoryPayload CreateNewRef() => FromPinned(this);

            /// <summary>
            /// Reads interop.pointer.Ref, so a null interop throws NullReferenceException before
            /// any native call is made.
            /// </summary>
            private static OfflinetestsClientClientResponseIOFactoryPayload__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Test.ClientResponseIOInterop interop) => Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.client.clientResponseIOFactoryPayload.ClientResponseIOFactoryPayload(interop: interop.pointer.Ref);

            /// <summary>
            /// The native payload is built first, then the internal constructor takes ownership of
            /// the returned handle.
            /// </summary>
            public  ClientResponseIOFactoryPayload(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Test.ClientResponseIOInterop interop) : this(BuildNative(interop: interop))
            {
            }
        }
    }
    namespace Network
    {
        public partial class HTTPResponseData : KotlinWrapper
        {
            internal readonly KotlinRef<NetworkHTTPResponseData__Internal> pointer;

            internal HTTPResponseData(NetworkHTTPResponseData__Internal item)
            {
                pointer = new KotlinRef<NetworkHTTPResponseData__Internal>(item);
            }

            internal override IntPtr GetPinned() => pointer.Pinned;

            protected override void OnDispose() => pointer?.Dispose();

            public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

            /// <summary>
            /// Uses the same cast rules as the payload wrapper above: null is castable, and
            /// otherwise the Kotlin type check against HTTPResponseData decides.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.network.hTTPResponseData.Type());

            public static HTTPResponseData TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

            public static HTTPResponseData CastFrom(KotlinWrapper other)
            {
                return other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to HTTPResponseData");
            }

            internal static HTTPResponseData FromStableRef(IntPtr stableRef) => new HTTPResponseData(new NetworkHTTPResponseData__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

            internal static HTTPResponseData FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new HTTPResponseData(new NetworkHTTPResponseData__Internal { pinned = kotlinPinned.CreateNewRef() });

            public  HTTPResponseData CreateNewRef() => FromPinned(this);

            /// <summary>
            /// The managed string goes straight to the native constructor. The wrapper keeps only
            /// the returned handle, not the string.
            /// </summary>
            private static NetworkHTTPResponseData__Internal BuildNative(string stringData) => Lib.instance.kotlin.root.com.dordetor.galbevan.network.hTTPResponseData.HTTPResponseData(stringData: stringData);

            public  HTTPResponseData(string stringData) : this(BuildNative(stringData: stringData))
            {
            }
            /// <summary>
            /// Asks Kotlin for this response's text on every call, with nothing cached. The native
            /// string is unwrapped into a managed string and its holder disposed at once, while
            /// ToString stays the C# default.
            /// </summary>
            public  string ToKString()
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(HTTPResponseData), "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.network.hTTPResponseData.ToKString(pointer.Ref).UnwrapStringAndDispose();
            }
        }
        public class Network : KotlinWrapper
        {
            internal readonly KotlinRef<NetworkNetwork__Internal> pointer;

            /// <summary>
            /// Each Lazy fetches its value from Kotlin on the first read of its property and keeps
            /// it. Later changes on the Kotlin side are not seen through this wrapper, and with the
            /// default Lazy mode only one thread runs each loader.
            /// </summary>
            private readonly Lazy<string> lazyAuthToken;
            private readonly Lazy<ForgeAPIEnvironment> lazyForgeEnvironment;
            private readonly Lazy<ForgeRegion> lazyForgeRegion;
            private readonly Lazy<bool> lazyIsAvailable;

            internal override IntPtr GetPinned() => pointer.Pinned;

            public  string AuthToken { get => lazyAuthToken.Value; }
            public  ForgeAPIEnvironment ForgeEnvironment { get => lazyForgeEnvironment.Value; }
            public  ForgeRegion ForgeRegion { get => lazyForgeRegion.Value; }
            public  bool IsAvailable { get => lazyIsAvailable.Value; }
            internal  Network(NetworkNetwork__Internal item)
            {
                // Unlike the other constructors here, this one takes the reference through
                // item.Wrap(). The loaders below use the raw item captured by the lambdas, not
                // pointer.
                pointer = item.Wrap();
                // The vtable is looked up once and captured by all four loaders.
                GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.NetworkVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.network.network;
                this.lazyAuthToken = new Lazy<string>(() =>
                {
                    // The disposal check runs only inside the loader. A property read once before
                    // Dispose still returns its cached value afterwards without throwing.
                    if (isDisposed) throw new ObjectDisposedException(nameof(Network), "Accessing disposed object");
                    return model.Get_AuthToken(item).UnwrapStringAndDispose();
                });
                this.lazyForgeEnvironment = new Lazy<ForgeAPIEnvironment>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException(nameof(Network), "Accessing disposed object");
                    // The native value is converted to the managed ForgeAPIEnvironment and
                    // disposed immediately, so the cache holds nothing native.
                    return model.Get_ForgeEnvironment(item).ToManagedAndDispose();
                });
                this.lazyForgeRegion = new Lazy<ForgeRegion>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException(nameof(Network), "Accessing disposed object");
                    return model.Get_ForgeRegion(item).ToManagedAndDispose();
                });
                this.lazyIsAvailable = new Lazy<bool>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException(nameof(Network), "Accessing disposed object");
                    // The bool arrives as a plain value, so there is nothing to unwrap or dispose.
                    return model.Get_IsAvailable(item);
                });
            }
            protected override void OnDispose() => pointer?.Dispose();

            public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

            public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.network.network.Type());

            public static Network TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

            public static Network CastFrom(KotlinWrapper other)
            {
                return other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to Network");
            }

            internal static Network FromStableRef(IntPtr stableRef) => new Network(new NetworkNetwork__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

            internal static Network FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new Network(new NetworkNetwork__Internal { pinned = kotlinPinned.CreateNewRef() });

            public  Network CreateNewRef() => FromPinned(this);
            /// <summary>
            /// The callbacks are raw Kotlin function handles passed through unchanged, and the
            /// native side decides when each one is called.
            /// </summary>
            internal  WebSocketClient CreateWebsocketClient(string url, KotlinFunction2__Internal onReceiveString, KotlinFunction2__Internal onReceiveBytes, KotlinFunction1__Internal onConnected, KotlinFunction2__Internal onDisconnected)
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(Network), "Accessing disposed object");
                NetworkWebSocketClient__Internal __retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.network.network.CreateWebsocketClient(pointer.Ref, url, onReceiveString, onReceiveBytes, onConnected, onDisconnected);
                WebSocketClient __result;
                // A zero handle means the native side produced no client. This is reported as null
                // rather than a wrapper around IntPtr.Zero.
                if (__retVal.pinned != IntPtr.Zero)
                {
                    __result = new WebSocketClient(__retVal);
                }
                else
                {
                    __result = null;
                }
                return __result;
            }
            /// <summary>
            /// Reads model.pointer.Ref, so a null model throws before the native call. The returned
            /// NetworkDisposable controls the started download and must itself be disposed.
            /// </summary>
            internal  NetworkDisposable DownloadAsset(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel model, bool overwrite, KotlinFunction1__Internal completion)
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(Network), "Accessing disposed object");
                return new NetworkDisposable(Lib.instance.kotlin.root.com.dordetor.galbevan.network.network.DownloadAsset(pointer.Ref, model.pointer.Ref, overwrite, completion));
            }
            internal  NetworkDisposable MakeRequest(APIHost host, Request request, KotlinFunction1__Internal completion)
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(Network), "Accessing disposed object");
                using KotlinRef<NetworkAPIHost__Internal> __nativeHost = host.ToNative();
                return new NetworkDisposable(Lib.instance.kotlin.root.com.dordetor.galbevan.network.network.MakeRequest(pointer.Ref, __nativeHost.Ref, request.pointer.Ref, completion));
            }
            internal  NetworkDisposable UploadRequest(string filePath, UploadRequest uploadRequest, FileUploadType uploadType, KotlinFunction1__Internal completion)
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(Network), "Accessing disposed object");
                using KotlinRef<NetworkFileUploadType__Internal> __nativeUploadType = uploadType.ToNative();
                // Follows the same pattern as MakeRequest: the native upload type lives only until
                // the method returns, while filePath goes across as a plain string.
                return new NetworkDisposable(Lib.instance.kotlin.root.com.dordetor.galbevan.network.network.UploadRequest(pointer.Ref, filePath, uploadRequest.pointer.Ref, __nativeUploadType.Ref, completion));
            }
        }
        public partial class NetworkDisposable : KotlinWrapper
        {
            /// <summary>
            /// Handle returned by the Network operations. Its only extra member is Cancel, which
            /// acts on the running native operation.
            /// </summary>
            internal readonly KotlinRef<NetworkNetworkDisposable__Internal> pointer;

            internal NetworkDisposable(NetworkNetworkDisposable__Internal item)
            {
                pointer = new KotlinRef<NetworkNetworkDisposable__Internal>(item);
            }

            internal override IntPtr GetPinned() => pointer.Pinned;

            protected override void OnDispose() => pointer?.Dispose();

            public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

            public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.network.networkDisposable.Type());

            public static NetworkDisposable TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

            public static NetworkDisposable CastFrom(KotlinWrapper other)
            {
                return other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to NetworkDisposable");
            }

            internal static NetworkDisposable FromStableRef(IntPtr stableRef) => new NetworkDisposable(new NetworkNetworkDisposable__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

            internal static NetworkDisposable FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new NetworkDisposable(new NetworkNetworkDisposable__Internal { pinned = kotlinPinned.CreateNewRef() });

            public  NetworkDisposable CreateNewRef() => FromPinned(this);
            /// <summary>
            /// Forwards to the native Cancel but does not dispose this wrapper, so Dispose is still
            /// needed to release the reference.
            /// </summary>
            public  void Cancel()
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(NetworkDisposable), "Accessing disposed object");
                Lib.instance.kotlin.root.com.dordetor.galbevan.network.networkDisposable.Cancel(pointer.Ref);
            }
        }
        public class Request : KotlinWrapper
        {
            internal readonly KotlinRef<NetworkRequest__Internal> pointer;

            private readonly Lazy<string> lazyBody;
            /// <summary>
            /// Headers and query parameters stay native as KotlinRef values. Once one has been
            /// read, this Request owns it and OnDispose releases it.
            /// </summary>
            private readonly Lazy<KotlinRef<NetworkRequestHeaders__Internal>> lazyHeaders;
            private readonly Lazy<Method> lazyMethod;
            private readonly Lazy<string> lazyPath;
            private readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyQueryParameters;

            internal override IntPtr GetPinned() => pointer.Pinned;

            public  string Body { get => lazyBody.Value; }
            internal  KotlinRef<NetworkRequestHeaders__Internal> Headers { get => lazyHeaders.Value; }
            public  Method Method { get => lazyMethod.Value; }
            public  string Path { get => lazyPath.Value; }
            internal  KotlinRef<KotlinCollectionsMap__Internal> QueryParameters { get => lazyQueryParameters.Value; }
            internal  Request(NetworkRequest__Internal item)
            {
                pointer = item.Wrap();
                GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.network.request;
                this.lazyBody = new Lazy<string>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException(nameof(Request), "Accessing disposed object");
                    return model.Get_Body(item).UnwrapStringAndDispose();
                });
                this.lazyHeaders = new Lazy<KotlinRef<NetworkRequestHeaders__Internal>>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException(nameof(Request), "Accessing disposed object");
                    // Headers returns this same KotlinRef on every read. Because OnDispose
                    // disposes it, a caller that keeps it past the Request's lifetime holds a
                    // disposed reference.
                    return model.Get_Headers(item).Wrap();
                });
                this.lazyMethod = new Lazy<Method>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException(nameof(Request), "Accessing disposed object");
                    // The method comes back as a native enum-like value. It is converted to the
                    // managed Method and disposed at once.
                    return model.Get_Method(item).ToManagedAndDispose();
                });
                this.lazyPath = new Lazy<string>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException(nameof(Request), "Accessing disposed object");
                    return model.Get_Path(item).UnwrapStringAndDispose();
                });
                this.lazyQueryParameters = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException(nameof(Request), "Accessing disposed object");
                    return model.Get_QueryParameters(item).Wrap();
                });
            }
            /// <summary>
            /// Releases the request itself, then only those nested references that were actually
            /// read.
            /// </summary>
            protected override void OnDispose()
            {
                pointer?.Dispose();
                // Checking IsValueCreated keeps disposal from running a loader, which would fetch
                // a native value only to drop it.
                if (lazyHeaders.IsValueCreated) lazyHeaders.Value?.Dispose();
                if (lazyQueryParameters.IsValueCreated) lazyQueryParameters.Value?.Dispose();
            }

            /// <summary>
            /// Unlike the other wrappers in this document, a live Request prints the Kotlin
            /// toString result, which crosses into native code on each call.
            /// </summary>
            public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
            public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.network.request.Type());

            public static Request TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

            public static Request CastFrom(KotlinWrapper other)
            {
                return other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to Request");
            }

            internal static Request FromStableRef(IntPtr stableRef) => new Request(new NetworkRequest__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

            internal static Request FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new Request(new NetworkRequest__Internal { pinned = kotlinPinned.CreateNewRef() });

            public  Request CreateNewRef() => FromPinned(this);

            /// <summary>
            /// The method is converted to native only for the duration of the call. The map and
            /// headers are raw native values passed through and are neither owned nor disposed
            /// here.
            /// </summary>
            private static NetworkRequest__Internal BuildNative(string path, KotlinCollectionsMap__Internal queryParameters, string body, Method method, NetworkRequestHeaders__Internal headers)
            {
                using KotlinRef<NetworkRequestMethod__Internal> __nativeMethod = method.ToNative();
                return Lib.instance.kotlin.root.com.dordetor.galbevan.network.request.Request(path: path, queryParameters: queryParameters, body: body, method: __nativeMethod.Ref, headers: headers);
            }

            /// <summary>
            /// Internal because the query parameters and headers must already be native values.
            /// </summary>
            internal  Request(string path, KotlinCollectionsMap__Internal queryParameters, string body, Method method, NetworkRequestHeaders__Internal headers) : this(BuildNative(path: path, queryParameters: queryParameters, body: body, method: method, headers: headers))
            {
            }
            /// <summary>
            /// All five fields must be given, since none of them is filled in from this request on
            /// the C# side. The returned handle is wrapped in a new Request, which must be disposed
            /// separately from this one.
            /// </summary>
            internal  Request Copy(string path, KotlinCollectionsMap__Internal queryParameters, string body, Method method, NetworkRequestHeaders__Internal headers)
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(Request), "Accessing disposed object");
                using KotlinRef<NetworkRequestMethod__Internal> __nativeMethod = method.ToNative();
                return new Request(Lib.instance.kotlin.root.com.dordetor.galbevan.network.request.Copy(pointer.Ref, path, queryParameters, body, __nativeMethod.Ref, headers));
            }
            /// <summary>
            /// Compares against a raw native value using Kotlin's equals on the native side.
            /// </summary>
            internal  bool KotlinEquals(KotlinAny__Internal other)
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(Request), "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.network.request.KotlinEquals(pointer.Ref, other);
            }
            /// <summary>
            /// Calls into Kotlin each time, with no caching, and throws once this wrapper is
            /// disposed.
            /// </summary>
            public  int KotlinHashCode()
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(Request), "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.network.request.KotlinHashCode(pointer.Ref);
            }
            /// <summary>
            /// The native string result is unwrapped and its holder disposed. ToString above calls
            /// this whenever the request is not disposed.
            /// </summary>
            public  string KotlinToString()
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(Request), "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.network.request.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
            }
        }
    }
}
