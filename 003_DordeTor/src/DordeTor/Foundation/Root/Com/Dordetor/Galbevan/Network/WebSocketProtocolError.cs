/*
 * Wraps a native Kotlin WebSocketProtocolError so managed code can create one from a message or
 * adopt one from an existing native reference. The public constructor builds the native object
 * through BuildNative. The wrapper keeps only that reference in pointer and releases it in
 * OnDispose. The cast helpers check the native type before wrapping another wrapper's object.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network {
public partial class WebSocketProtocolError : KotlinWrapper {
  internal readonly KotlinRef<NetworkWebSocketProtocolError__Internal> pointer;

  internal WebSocketProtocolError(NetworkWebSocketProtocolError__Internal item)
  {
      pointer = new KotlinRef<NetworkWebSocketProtocolError__Internal>(item);
  }

  internal override IntPtr GetPinned() => this.pointer.Pinned;

  protected override void OnDispose() {
    this.pointer?.Dispose();
  }

  public override string ToString() {
    if (this.isDisposed) {
      return "[Disposed!] " + base.ToString();
    }
    return base.ToString();
  }

  /// <summary>
  /// Null is accepted here, and FromPinned then returns null for it.
  /// </summary>
  public static bool IsCastableFrom(KotlinWrapper other) => ((other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketProtocolError.Type())));

  public static WebSocketProtocolError? TryCastFrom(KotlinWrapper other) {
    if (WebSocketProtocolError.IsCastableFrom(other)) {
      return WebSocketProtocolError.FromPinned(other);
    }
    return null;
  }

  /// <summary>
  /// Returns null for null and throws InvalidCastException for a non-null wrapper of another native
  /// type.
  /// </summary>
  public static WebSocketProtocolError? CastFrom(KotlinWrapper other) {
    if (other == null) {
      return null;
    }
    var casted = WebSocketProtocolError.TryCastFrom(other);
    if (casted == null) {
      throw new InvalidCastException($"Cannot cast from {other.GetType()} to WebSocketProtocolError");
    } else {
      return casted;
    }
  }

  internal static WebSocketProtocolError? FromStableRef(IntPtr stableRef) => new WebSocketProtocolError(new NetworkWebSocketProtocolError__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

  /// <summary>
  /// A zero or missing pinned pointer gives null. Otherwise a fresh reference is taken, so this
  /// wrapper owns what it disposes.
  /// </summary>
  internal static WebSocketProtocolError? FromPinned(IKotlinPinned? kotlinPinned) {
    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
      return null;
    }
    return new WebSocketProtocolError(new NetworkWebSocketProtocolError__Internal() { pinned = kotlinPinned.CreateNewRef() });
  }

  public WebSocketProtocolError? CreateNewRef() => WebSocketProtocolError.FromPinned(this);

  private static NetworkWebSocketProtocolError__Internal BuildNative(string message) => Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketProtocolError.WebSocketProtocolError(message);

  /// <summary>
  /// The message goes to the native constructor unchanged, and the result is wrapped like any other
  /// native reference.
  /// </summary>
  public WebSocketProtocolError(string message) : this(WebSocketProtocolError.BuildNative(message)) {}
}
}
