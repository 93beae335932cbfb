/*
 * Wraps a native Kotlin object that holds one previous ToolState, and owns a handle to it that is
 * released on disposal. Every way of getting an instance ends in the internal constructor: from a
 * native struct, a stable reference, another wrapper's pinned handle, Copy, or a new native object
 * built from a ToolState. The PreviousState wrapper is fetched only on first read and is disposed
 * along with this object. Equality, hashing and Kotlin text all go to the native side and throw
 * once disposed.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using DordeTor.Foundation;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
  public class ClientPointerDown : KotlinWrapper  {
    /// <summary>
    /// Owning handle to the native object; GetPinned hands out its pinned address for type checks
    /// and new references.
    /// </summary>
    internal readonly KotlinRef<Av2foundationToolsClientPointerDown__Internal> pointer;
    internal override IntPtr GetPinned() { return pointer.Pinned; }
    /// <summary>
    /// Deferred so that no native call is made and no ToolState wrapper is built until
    /// PreviousState is first read; later reads reuse the cached wrapper.
    /// </summary>
    readonly Lazy<ToolState> lazyPreviousState;
    public ToolState PreviousState { get { return lazyPreviousState.Value; } }
    internal ClientPointerDown(Av2foundationToolsClientPointerDown__Internal item) {
      pointer = item.Wrap();
      var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerDown;
      // The disposed check runs only inside the factory, so it fires only if the first read
      // happens after disposal; a value cached earlier is returned without the check.
      this.lazyPreviousState = new Lazy<ToolState>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(ClientPointerDown), "Accessing disposed object"); return new ToolState(model.Get_PreviousState(item)); });
    }

    /// <summary>
    /// Releases this handle, then the state wrapper only if it was created, so disposal never makes
    /// a native fetch just to dispose its result.
    /// </summary>
    protected override void OnDispose() {
      pointer?.Dispose();
      if (lazyPreviousState.IsValueCreated) {
        lazyPreviousState.Value?.Dispose();
      }
    }
    /// <summary>
    /// A disposed instance falls back to the base text instead of calling native code, so logging
    /// it does not throw.
    /// </summary>
    public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();

    /// <summary>
    /// A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned and returns
    /// null instead of throwing.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerDown.Type());

    public static ClientPointerDown TryCastFrom(KotlinWrapper other) {
      // FromPinned takes a new reference, so the result has its own handle that the caller must
      // dispose apart from other.
      if (IsCastableFrom(other)) return FromPinned(other);
      return null;
    }
    public static ClientPointerDown CastFrom(KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      // A non-null object of another native type makes TryCastFrom return null and reaches the
      // throw below.
      if (TryCastFrom(other) is ClientPointerDown t) {
        return t;
      }
      throw new InvalidCastException($"Cannot cast from {other.GetType()} to ClientPointerDown");
    }

    internal static ClientPointerDown FromStableRef(IntPtr stableRef) {
      // Uses the pinned address of the looked-up object as is, without calling CreateNewRef.
      return new ClientPointerDown(new Av2foundationToolsClientPointerDown__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }
    internal static ClientPointerDown FromPinned(IKotlinPinned kotlinPinned) {
      // A null holder or a zero address yields null instead of a wrapper around nothing.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }
      return new ClientPointerDown(new Av2foundationToolsClientPointerDown__Internal { pinned = kotlinPinned.CreateNewRef() });
    }
    public ClientPointerDown CreateNewRef() {
      // Returns a separate wrapper over a new reference to the same native object, with its own
      // handle to dispose.
      return FromPinned(this);
    }

    static Av2foundationToolsClientPointerDown__Internal BuildNative(ToolState previousState) => 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerDown.ClientPointerDown(previousState.pointer.Ref);
    public ClientPointerDown(ToolState previousState) : this(BuildNative(previousState)) { }

    public ClientPointerDown Copy(ToolState previousState) => isDisposed ? throw new ObjectDisposedException(nameof(ClientPointerDown), "Accessing disposed object") : 
      new ClientPointerDown(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerDown.Copy(this.pointer.Ref, previousState.pointer.Ref));

    internal bool KotlinEquals(KotlinAny__Internal other) => isDisposed ? throw new ObjectDisposedException(nameof(ClientPointerDown),"Accessing disposed object") : 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerDown.KotlinEquals(pointer.Ref, other);
    public int KotlinHashCode() => isDisposed ? throw new ObjectDisposedException(nameof(ClientPointerDown),"Accessing disposed object") : 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerDown.KotlinHashCode(pointer.Ref);
    public string KotlinToString() => isDisposed ? throw new ObjectDisposedException(nameof(ClientPointerDown),"Accessing disposed object") : 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientPointerDown.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
  }
}
