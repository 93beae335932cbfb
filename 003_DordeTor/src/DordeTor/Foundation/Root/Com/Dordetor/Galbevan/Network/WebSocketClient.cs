/*
 * Wraps a native Kotlin web-socket client so managed code can drive it. The wrapper holds one
 * native reference in pointer. Each operation forwards that reference to the matching Kotlin-side
 * function and throws ObjectDisposedException once the wrapper is disposed. Nothing here is
 * cached, so OnDispose releases only pointer. The cast helpers check the native type before
 * wrapping another wrapper's object.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network {
public partial class WebSocketClient : KotlinWrapper {
  internal readonly KotlinRef<NetworkWebSocketClient__Internal> pointer;

  internal WebSocketClient(NetworkWebSocketClient__Internal item)
  {
      pointer = new KotlinRef<NetworkWebSocketClient__Internal>(item);
  }

  internal override IntPtr GetPinned() => this.pointer.Pinned;

  protected override void OnDispose() {
    this.pointer?.Dispose();
  }

  /// <summary>
  /// No Kotlin toString is called here; both branches use base.ToString().
  /// </summary>
  public override string ToString() {
    if (this.isDisposed) {
      return "[Disposed!] " + base.ToString();
    }
    return base.ToString();
  }

  /// <summary>
  /// Null passes this check, and FromPinned then returns null for it.
  /// </summary>
  public static bool IsCastableFrom(KotlinWrapper other) => ((other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketClient.Type())));

  public static WebSocketClient? TryCastFrom(KotlinWrapper other) {
    if (WebSocketClient.IsCastableFrom(other)) {
      return WebSocketClient.FromPinned(other);
    }
    return null;
  }

  /// <summary>
  /// Null gives null; a wrapper of any other native type throws InvalidCastException.
  /// </summary>
  public static WebSocketClient? CastFrom(KotlinWrapper other) {
    if (other == null) {
      return null;
    }
    var casted = WebSocketClient.TryCastFrom(other);
    if (casted == null) {
      throw new InvalidCastException($"Cannot cast from {other.GetType()} to WebSocketClient");
    } else {
      return casted;
    }
  }

  internal static WebSocketClient? FromStableRef(IntPtr stableRef) => new WebSocketClient(new NetworkWebSocketClient__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

  /// <summary>
  /// A missing or zero pinned pointer gives null. Otherwise the wrapper gets a fresh reference from
  /// CreateNewRef.
  /// </summary>
  internal static WebSocketClient? FromPinned(IKotlinPinned? kotlinPinned) {
    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
      return null;
    }
    return new WebSocketClient(new NetworkWebSocketClient__Internal() { pinned = kotlinPinned.CreateNewRef() });
  }

  public WebSocketClient? CreateNewRef() => WebSocketClient.FromPinned(this);

  public void Close() {
    if (this.isDisposed) {
      throw new ObjectDisposedException(nameof(WebSocketClient), "Accessing disposed object");
    }
    Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketClient.Close(this.pointer.Ref);
  }

  public void Connect() {
    if (this.isDisposed) {
      throw new ObjectDisposedException(nameof(WebSocketClient), "Accessing disposed object");
    }
    Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketClient.Connect(this.pointer.Ref);
  }

  /// <summary>
  /// Destroy is a separate native call from Close. This wrapper stays undisposed after either call,
  /// so its own OnDispose still has to run.
  /// </summary>
  public void Destroy() {
    if (this.isDisposed) {
      throw new ObjectDisposedException(nameof(WebSocketClient), "Accessing disposed object");
    }
    Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketClient.Destroy(this.pointer.Ref);
  }

  /// <summary>
  /// This internal overload takes a native byte array, so the caller must already hold the bytes in
  /// native form.
  /// </summary>
  internal void Send(KotlinByteArray__Internal bytes) {
    if (this.isDisposed) {
      throw new ObjectDisposedException(nameof(WebSocketClient), "Accessing disposed object");
    }
    Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketClient.Send(this.pointer.Ref, bytes);
  }

  /// <summary>
  /// Passes the managed string unchanged to the Kotlin-side Send_ function.
  /// </summary>
  public void Send_(string text) {
    if (this.isDisposed) {
      throw new ObjectDisposedException(nameof(WebSocketClient), "Accessing disposed object");
    }
    Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketClient.Send_(this.pointer.Ref, text);
  }
}
}
