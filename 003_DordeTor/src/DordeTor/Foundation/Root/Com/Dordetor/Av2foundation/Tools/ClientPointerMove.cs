/*
 * Wraps a native Kotlin object that holds one previous ToolState, with an owned handle released on
 * disposal. Instances come from a native struct, a stable reference, another wrapper's pinned
 * handle, Copy, or a new native object built from a ToolState, and all of these go through the
 * internal constructor. PreviousState is fetched on first read, cached, and disposed together with
 * this object. Casts test against this class's own native type, and the Kotlin equality, hash and
 * text members call native code and throw after disposal.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using DordeTor.Foundation;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
  public class ClientPointerMove : KotlinWrapper  {
    /// <summary>
    /// Owning handle; OnDispose releases it, and GetPinned exposes its address for type checks and
    /// new references.
    /// </summary>
    internal readonly KotlinRef<Av2foundationToolsClientPointerMove__Internal> pointer;
    internal override IntPtr GetPinned() { return pointer.Pinned; }
    /// <summary>
    /// Cached after the first read; until then nothing is fetched from the native object.
    /// </summary>
    readonly Lazy<ToolState> lazyPreviousState;
    public ToolState PreviousState { get { return lazyPreviousState.Value; } }
    internal ClientPointerMove(Av2foundationToolsClientPointerMove__Internal item) {
      pointer = item.Wrap();
      var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerMove;
      // The factory captures the raw struct, so the first read goes straight to the native getter;
      // it throws only if that first read comes after disposal.
      this.lazyPreviousState = new Lazy<ToolState>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(ClientPointerMove), "Accessing disposed object"); return new ToolState(model.Get_PreviousState(item)); });
    }

    /// <summary>
    /// Disposes the state wrapper only if it was created, so disposal causes no native fetch.
    /// </summary>
    protected override void OnDispose() {
      pointer?.Dispose();
      if (lazyPreviousState.IsValueCreated) {
        lazyPreviousState.Value?.Dispose();
      }
    }
    /// <summary>
    /// The disposed branch avoids KotlinToString, which would throw.
    /// </summary>
    public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();

    /// <summary>
    /// Null is treated as castable; TryCastFrom then returns null through FromPinned.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerMove.Type());

    public static ClientPointerMove TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) return FromPinned(other);
      return null;
    }
    /// <summary>
    /// Null in gives null out; a non-null object that is not a native instance of this type throws
    /// InvalidCastException.
    /// </summary>
    public static ClientPointerMove CastFrom(KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      if (TryCastFrom(other) is ClientPointerMove t) {
        return t;
      }
      throw new InvalidCastException($"Cannot cast from {other.GetType()} to ClientPointerMove");
    }

    internal static ClientPointerMove FromStableRef(IntPtr stableRef) {
      // Wraps the pinned address of the object found for the stable reference as is.
      return new ClientPointerMove(new Av2foundationToolsClientPointerMove__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }
    internal static ClientPointerMove FromPinned(IKotlinPinned kotlinPinned) {
      // A null holder or a zero address returns null.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }
      // CreateNewRef gives this wrapper its own reference, so disposing it leaves kotlinPinned's
      // handle alone.
      return new ClientPointerMove(new Av2foundationToolsClientPointerMove__Internal { pinned = kotlinPinned.CreateNewRef() });
    }
    public ClientPointerMove CreateNewRef() {
      return FromPinned(this);
    }

    static Av2foundationToolsClientPointerMove__Internal BuildNative(ToolState previousState) => 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerMove.ClientPointerMove(previousState.pointer.Ref);
    public ClientPointerMove(ToolState previousState) : this(BuildNative(previousState)) { }

    public ClientPointerMove Copy(ToolState previousState) => isDisposed ? throw new ObjectDisposedException(nameof(ClientPointerMove), "Accessing disposed object") : 
      new ClientPointerMove(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerMove.Copy(this.pointer.Ref, previousState.pointer.Ref));

    internal bool KotlinEquals(KotlinAny__Internal other) => isDisposed ? throw new ObjectDisposedException(nameof(ClientPointerMove),"Accessing disposed object") : 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerMove.KotlinEquals(pointer.Ref, other);
    public int KotlinHashCode() => isDisposed ? throw new ObjectDisposedException(nameof(ClientPointerMove),"Accessing disposed object") : 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerMove.KotlinHashCode(pointer.Ref);
    public string KotlinToString() => isDisposed ? throw new ObjectDisposedException(nameof(ClientPointerMove),"Accessing disposed object") : 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerMove.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
  }
}
