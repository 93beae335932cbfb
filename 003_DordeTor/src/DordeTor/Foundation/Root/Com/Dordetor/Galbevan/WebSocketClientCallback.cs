/*
 * Lets C# code send events to a native WebSocket client callback object. Each method forwards one
 * event to the native callback through the held reference: connection, disconnection with a close
 * reason, or a received text or binary message. The wrapper owns one KotlinRef, refuses calls once
 * it is disposed, and offers the same type-checked cast and new-reference helpers as the other
 * wrappers.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
  public partial class WebSocketClientCallback : KotlinWrapper {
    internal readonly KotlinRef<WebSocketClientCallback__Internal> pointer;

    internal WebSocketClientCallback(WebSocketClientCallback__Internal item)
    {
        // Wraps the incoming handle in a KotlinRef directly; nothing is read from the native side
        // at construction.
        pointer = new KotlinRef<WebSocketClientCallback__Internal>(item);
    }

    internal override nint GetPinned() { return pointer.Pinned; }

    protected override void OnDispose() { pointer?.Dispose(); }
    /// <summary>
    /// Both branches use base.ToString, because this wrapper has no native string call.
    /// </summary>
    public override string ToString() { return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString(); }

    public static bool IsCastableFrom(KotlinWrapper other) {
      return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.webSocketClientCallback.Type.Invoke());
    }

    public static WebSocketClientCallback TryCastFrom(KotlinWrapper other) {
      return IsCastableFrom(other) ? FromPinned(other) : null;
    }

    public static WebSocketClientCallback CastFrom(KotlinWrapper other) {
      if(other == null) return null;
      var ret = TryCastFrom(other);
      if(ret == null) throw new InvalidCastException(string.Format("Cannot cast from {0} to WebSocketClientCallback", other.GetType()));
      return ret;
    }

    internal static WebSocketClientCallback FromStableRef(nint stableRef) {
      return new WebSocketClientCallback(new WebSocketClientCallback__Internal {pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
    }

    internal static WebSocketClientCallback FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero){
        return null;
      }
      return new WebSocketClientCallback(new WebSocketClientCallback__Internal {pinned = kotlinPinned.CreateNewRef()});
    }

    public WebSocketClientCallback CreateNewRef() { return FromPinned(this); }

    /// <summary>
    /// The pointer and length are passed on as given, with no null or range check on this side.
    /// </summary>
    public void OnBinaryReceived(nint data, int length) {
      if(isDisposed) throw new ObjectDisposedException("WebSocketClientCallback", "Accessing disposed object");
      CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.webSocketClientCallback.OnBinaryReceived.Invoke(pointer.Ref, data, length);
    }

    public void OnConnected() {
      if(isDisposed) throw new ObjectDisposedException("WebSocketClientCallback", "Accessing disposed object");
      CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.webSocketClientCallback.OnConnected.Invoke(pointer.Ref);
    }

    public void OnDisconnected(WebSocketCloseReason reason) {
      if(isDisposed) throw new ObjectDisposedException("WebSocketClientCallback", "Accessing disposed object");
      // The native form of reason lives only for this call: the using block disposes it once
      // OnDisconnected returns, and also when the native call throws.
      using(var reasonNative = reason.ToNative()) {
      CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.webSocketClientCallback.OnDisconnected.Invoke(pointer.Ref, reasonNative.Ref);
      }
    }

    public void OnStringReceived(string data) {
      if(isDisposed) throw new ObjectDisposedException("WebSocketClientCallback", "Accessing disposed object");
      // The string is handed over unchanged, and a null string is not rejected here.
      CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.webSocketClientCallback.OnStringReceived.Invoke(pointer.Ref, data);
    }
  }
}
