/*
 * Connects .NET code to a native Kotlin WebSocket client. Construction gives the native side a url
 * and four native function objects, for received text, received bytes, connection and
 * disconnection. Connect, Close, Destroy and the two Send overloads then forward to the native
 * client through the single reference in pointer. The On... methods work the other way: they hand
 * incoming text, incoming bytes, the connection event and a close reason into the native object.
 * Every call throws ObjectDisposedException once the wrapper is disposed, and OnDispose releases
 * the reference.
 */
using System;
using DordeTor.Foundation.Models;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
/// <summary>
/// Wraps <see cref="CodeGen.WindowsWebSocketClient__Internal"/>
/// </summary>
public partial class WindowsWebSocketClient : KotlinWrapper
{
    /// <summary>
    /// The one owned native reference; every method passes its Ref, and OnDispose releases it.
    /// </summary>
    internal readonly KotlinRef<WindowsWebSocketClient__Internal> pointer;

    internal WindowsWebSocketClient(WindowsWebSocketClient__Internal item)
    {
        pointer = new KotlinRef<WindowsWebSocketClient__Internal>(item);
    }

    internal override IntPtr GetPinned() => this.pointer.Pinned;
    protected override void OnDispose() => pointer?.Dispose();


    public override string ToString()
    {
        if (this.isDisposed)
        {
            return "[Disposed!] " + base.ToString();
        }
        return base.ToString();
    }

    /// <summary>
    /// Null is treated as castable, which makes TryCastFrom(null) and CastFrom(null) return null.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.windowsWebSocketClient.Type());

    /// <summary>
    /// Tries to cast an object of a subtype of KotlinWrapper to this type.
    /// </summary>
    public static WindowsWebSocketClient TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

    /// <summary>
    /// Casts an object of a subtype of KotlinWrapper to this type.
    /// </summary>
    public static WindowsWebSocketClient CastFrom(KotlinWrapper other)
    {
        if (other == null) { return null; }
        var res = TryCastFrom(other);
        if (res == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to WindowsWebSocketClient"); }
        return res;
    }

    internal static WindowsWebSocketClient FromStableRef(IntPtr stableRef) => new WindowsWebSocketClient(new WindowsWebSocketClient__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    /// <summary>
    /// Returns null for a null source or a zero pointer; otherwise it wraps a new reference that
    /// can be disposed independently of the source.
    /// </summary>
    internal static WindowsWebSocketClient FromPinned(IKotlinPinned kotlinPinned) => 
        (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? 
        null : 
        new WindowsWebSocketClient(new WindowsWebSocketClient__Internal { pinned = kotlinPinned.CreateNewRef() });

    /// <summary>
    /// Tries to cast an object of a subtype of KotlinWrapper to this type.
    /// This returns a new reference as needed.
    /// </summary>
    public WindowsWebSocketClient CreateNewRef() => WindowsWebSocketClient.FromPinned(this);

    /// <summary>
    /// The four callbacks are native function objects, not .NET delegates. Two take two arguments
    /// and onConnected takes one, matching the KotlinFunction2 and KotlinFunction1 types.
    /// </summary>
    private static WindowsWebSocketClient__Internal BuildNative(string url, KotlinFunction2__Internal onReceiveString, KotlinFunction2__Internal onReceiveBytes, KotlinFunction1__Internal onConnected, KotlinFunction2__Internal onDisconnected)
    {    
        return Lib.instance.kotlin.root.com.dordetor.galbevan.windowsWebSocketClient.WindowsWebSocketClient(url, onReceiveString, onReceiveBytes, onConnected, onDisconnected);
    }

    /// <summary>
    /// Creates the native client first, then wraps it through the primary constructor.
    /// </summary>
    internal WindowsWebSocketClient(string url, KotlinFunction2__Internal onReceiveString, KotlinFunction2__Internal onReceiveBytes, KotlinFunction1__Internal onConnected, KotlinFunction2__Internal onDisconnected) : this(BuildNative(url, onReceiveString, onReceiveBytes, onConnected, onDisconnected)) { }
    
    public void Close()
    {
        if (this.isDisposed) { throw new ObjectDisposedException("WindowsWebSocketClient", "Accessing disposed object"); }
        Lib.instance.kotlin.root.com.dordetor.galbevan.windowsWebSocketClient.Close(pointer.Ref);
    }



    public void Connect()
    {
        if (this.isDisposed) { throw new ObjectDisposedException("WindowsWebSocketClient", "Accessing disposed object"); }
        Lib.instance.kotlin.root.com.dordetor.galbevan.windowsWebSocketClient.Connect(pointer.Ref);
    }



    /// <summary>
    /// Destroy is a native call separate from Dispose. Calling it does not release this wrapper's
    /// reference, and calling it after Dispose throws.
    /// </summary>
    public void Destroy()
    {
        if (this.isDisposed) { throw new ObjectDisposedException("WindowsWebSocketClient", "Accessing disposed object"); }
        Lib.instance.kotlin.root.com.dordetor.galbevan.windowsWebSocketClient.Destroy(pointer.Ref);
    }



    /// <summary>
    /// Passes a raw pointer and a byte count to the native side. data must point to at least length
    /// readable bytes when the call is made.
    /// </summary>
    public void OnBinaryReceived(IntPtr data, Int32 length)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("WindowsWebSocketClient", "Accessing disposed object"); }
        Lib.instance.kotlin.root.com.dordetor.galbevan.windowsWebSocketClient.OnBinaryReceived(pointer.Ref, data, length);
    }



    public void OnConnected()
    {
        if (this.isDisposed) { throw new ObjectDisposedException("WindowsWebSocketClient", "Accessing disposed object"); }
        Lib.instance.kotlin.root.com.dordetor.galbevan.windowsWebSocketClient.OnConnected(pointer.Ref);
    }



    /// <summary>
    /// The close reason is converted to a native enum value that is released once the call returns.
    /// </summary>
    public void OnDisconnected(WebSocketCloseReason reason)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("WindowsWebSocketClient", "Accessing disposed object"); }
        using (var refreason = EnumConverters.ToNative(reason))
        Lib.instance.kotlin.root.com.dordetor.galbevan.windowsWebSocketClient.OnDisconnected(pointer.Ref, refreason.Ref);
    }



    public void OnStringReceived(string data)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("WindowsWebSocketClient", "Accessing disposed object"); }
        Lib.instance.kotlin.root.com.dordetor.galbevan.windowsWebSocketClient.OnStringReceived(pointer.Ref, data);
    }



    /// <summary>
    /// Sends a native byte array. Use Send_ for text.
    /// </summary>
    internal void Send(KotlinByteArray__Internal bytes)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("WindowsWebSocketClient", "Accessing disposed object"); }
        Lib.instance.kotlin.root.com.dordetor.galbevan.windowsWebSocketClient.Send(pointer.Ref, bytes);
    }



    /// <summary>
    /// Text overload. It carries a trailing underscore so it does not clash with the byte array
    /// Send.
    /// </summary>
    public void Send_(string text)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("WindowsWebSocketClient", "Accessing disposed object"); }
        Lib.instance.kotlin.root.com.dordetor.galbevan.windowsWebSocketClient.Send_(pointer.Ref, text);
    }


}
}
