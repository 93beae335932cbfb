/*
 * Bundles five native-side handles (create, destroy, connect, send and close) into one native
 * WebSocketClientInterop object and wraps it for C#. The public constructor passes the handles to
 * BuildNative, which asks the native side to build the object, and the five properties later read
 * the handles back lazily, each one once. Copy builds a new native object from a fresh set of
 * handles. Equality, hash and string calls forward to the native object, and all of them reject
 * use after disposal.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
  public class WebSocketClientInterop : KotlinWrapper {
    internal readonly KotlinRef<WebSocketClientInterop__Internal> pointer;
    /// <summary>
    /// Each of the five Lazy fields caches one handle after its first read. A cached value is still
    /// returned after disposal, because the disposed check lives only in the factory.
    /// </summary>
    private readonly Lazy<nint> lazyCloseImpl;
    private readonly Lazy<nint> lazyConnectImpl;
    private readonly Lazy<nint> lazyCreateImpl;
    private readonly Lazy<nint> lazyDestroyImpl;
    private readonly Lazy<nint> lazySendImpl;

    internal override nint GetPinned() { return pointer.Pinned; }

    public nint CloseImpl => lazyCloseImpl.Value;

    public nint ConnectImpl => lazyConnectImpl.Value;

    public nint CreateImpl => lazyCreateImpl.Value;

    public nint DestroyImpl => lazyDestroyImpl.Value;

    public nint SendImpl => lazySendImpl.Value;

    internal WebSocketClientInterop(WebSocketClientInterop__Internal item) {
      pointer = item.Wrap();
      // The model is fetched once and captured by all five factories, which read from the item
      // given at construction.
      var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.webSocketClientInterop;
      lazyCloseImpl = new Lazy<nint>(() => {
        if(isDisposed) throw new ObjectDisposedException("WebSocketClientInterop", "Accessing disposed object");
        return model.Get_CloseImpl.Invoke(item);
      });
      lazyConnectImpl = new Lazy<nint>(() => {
        if(isDisposed) throw new ObjectDisposedException("WebSocketClientInterop", "Accessing disposed object");
        return model.Get_ConnectImpl.Invoke(item);
      });
      lazyCreateImpl = new Lazy<nint>(() => {
        if(isDisposed) throw new ObjectDisposedException("WebSocketClientInterop", "Accessing disposed object");
        return model.Get_CreateImpl.Invoke(item);
      });
      lazyDestroyImpl = new Lazy<nint>(() => {
        if(isDisposed) throw new ObjectDisposedException("WebSocketClientInterop", "Accessing disposed object");
        return model.Get_DestroyImpl.Invoke(item);
      });
      lazySendImpl = new Lazy<nint>(() => {
        if(isDisposed) throw new ObjectDisposedException("WebSocketClientInterop", "Accessing disposed object");
        return model.Get_SendImpl.Invoke(item);
      });
    }

    protected override void OnDispose() { pointer?.Dispose(); }
    /// <summary>
    /// When disposed, the prefix plus base.ToString avoids KotlinToString, which would throw.
    /// </summary>
    public override string ToString() { return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString(); }

    public static bool IsCastableFrom(KotlinWrapper other) {
      return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.webSocketClientInterop.Type.Invoke());
    }

    public static WebSocketClientInterop TryCastFrom(KotlinWrapper other) {
      return IsCastableFrom(other) ? FromPinned(other) : null;
    }

    public static WebSocketClientInterop CastFrom(KotlinWrapper other) {
      if(other == null) return null;
      var ret = TryCastFrom(other);
      // Reached only for a non-null argument, so the exception means the native type check failed
      // or the source handle was zero.
      if(ret == null) throw new InvalidCastException(string.Format("Cannot cast from {0} to WebSocketClientInterop", other.GetType()));
      return ret;
    }

    internal static WebSocketClientInterop FromStableRef(nint stableRef) {
      return new WebSocketClientInterop(new WebSocketClientInterop__Internal {pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
    }

    internal static WebSocketClientInterop FromPinned(IKotlinPinned kotlinPinned) {
      // Returns null for a null source or a zero handle, which is how TryCastFrom and CastFrom can
      // yield null. Otherwise the new wrapper takes its own reference and is disposed
      // independently of the source.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero){
        return null;
      }
      return new WebSocketClientInterop(new WebSocketClientInterop__Internal {pinned = kotlinPinned.CreateNewRef()});
    }

    public WebSocketClientInterop CreateNewRef() { return FromPinned(this); }

    /// <summary>
    /// The argument order is create, destroy, connect, send, close, which differs from the
    /// alphabetical order of the fields and properties. Passing them in the wrong order would store
    /// one handle under another role, and nothing here can detect that because every argument is an
    /// nint.
    /// </summary>
    private static CodeGen.WebSocketClientInterop__Internal BuildNative(nint createImpl, nint destroyImpl, nint connectImpl, nint sendImpl, nint closeImpl) {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.webSocketClientInterop.WebSocketClientInterop.Invoke(createImpl, destroyImpl, connectImpl, sendImpl, closeImpl);
    }

    public WebSocketClientInterop(nint createImpl, nint destroyImpl, nint connectImpl, nint sendImpl, nint closeImpl) : this(BuildNative(createImpl, destroyImpl, connectImpl, sendImpl, closeImpl)) { }

    /// <summary>
    /// Uses the same argument order as the constructor and returns a new wrapper; the cached
    /// handles of this instance are not read or changed here.
    /// </summary>
    public WebSocketClientInterop Copy(nint createImpl, nint destroyImpl, nint connectImpl, nint sendImpl, nint closeImpl) {
      if(isDisposed) throw new ObjectDisposedException("WebSocketClientInterop", "Accessing disposed object");
      return new WebSocketClientInterop(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.webSocketClientInterop.Copy.Invoke(pointer.Ref, createImpl, destroyImpl, connectImpl, sendImpl, closeImpl));
    }

    internal bool KotlinEquals(KotlinAny__Internal other) {
      if(isDisposed) throw new ObjectDisposedException("WebSocketClientInterop", "Accessing disposed object");
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.webSocketClientInterop.KotlinEquals.Invoke(pointer.Ref, other);
    }

    public int KotlinHashCode() {
      if(isDisposed) throw new ObjectDisposedException("WebSocketClientInterop", "Accessing disposed object");
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.webSocketClientInterop.KotlinHashCode.Invoke(pointer.Ref);
    }

    public string KotlinToString() {
      if(isDisposed) throw new ObjectDisposedException("WebSocketClientInterop", "Accessing disposed object");
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.webSocketClientInterop.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
    }
  }
}
