/*
 * Wraps a native Kotlin object that exposes a drag handle state and a locked flag. Both values are
 * fetched from native code on first read and cached; the handle state wrapper is disposed with
 * this object. Instances come from a native struct, a stable reference, another wrapper's pinned
 * handle, or a constructor that builds a native object from a tool, a handle state and the flag.
 * The tool is passed to native code, but this class has no property that reads it back.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using DordeTor.Foundation;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
  public class DraggingHandle : KotlinWrapper  {
    /// <summary>
    /// Owning handle; OnDispose releases it and GetPinned exposes its address.
    /// </summary>
    internal readonly KotlinRef<Av2foundationToolsDraggingHandle__Internal> pointer;
    internal override IntPtr GetPinned() { return pointer.Pinned; }
    /// <summary>
    /// Cached after first read; the wrapper it holds is disposed in OnDispose.
    /// </summary>
    readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.DragHandleState> lazyHandleState;
    public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.DragHandleState HandleState { get { return lazyHandleState.Value; } }
    readonly Lazy<bool> lazyLocked;
    public bool Locked { get { return lazyLocked.Value; } }
    internal DraggingHandle(Av2foundationToolsDraggingHandle__Internal item) {
      pointer = item.Wrap();
      var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.draggingHandle;
      // No zero-address check is made, so a wrapper is always built from the getter's result.
      this.lazyHandleState = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.DragHandleState>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(DraggingHandle), "Accessing disposed object"); return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.DragHandleState(model.Get_HandleState(item)); });
      // The disposed check runs only on the first read; a cached flag is returned without it.
      this.lazyLocked = new Lazy<bool>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(DraggingHandle), "Accessing disposed object"); return model.Get_Locked(item); });
    }

    /// <summary>
    /// The handle state is disposed only if it was read, so disposal makes no native fetch; Locked
    /// is a plain bool and needs no cleanup.
    /// </summary>
    protected override void OnDispose() {
      pointer?.Dispose();
      if (lazyHandleState.IsValueCreated) {
        lazyHandleState.Value?.Dispose();
      }
    }
    /// <summary>
    /// No Kotlin text is fetched for this type; both branches use the base text.
    /// </summary>
    public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : base.ToString();

    /// <summary>
    /// Null counts as castable, so TryCastFrom(null) returns null.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.draggingHandle.Type());

    public static DraggingHandle TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) return FromPinned(other);
      return null;
    }
    /// <summary>
    /// Null gives null; a non-matching native type throws InvalidCastException.
    /// </summary>
    public static DraggingHandle CastFrom(KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      if (TryCastFrom(other) is DraggingHandle t) {
        return t;
      }
      throw new InvalidCastException($"Cannot cast from {other.GetType()} to DraggingHandle");
    }

    internal static DraggingHandle FromStableRef(IntPtr stableRef) {
      // Wraps the looked-up object's pinned address directly.
      return new DraggingHandle(new Av2foundationToolsDraggingHandle__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }
    internal static DraggingHandle FromPinned(IKotlinPinned kotlinPinned) {
      // A null holder or a zero address returns null.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }
      // The result owns a new reference and must be disposed on its own.
      return new DraggingHandle(new Av2foundationToolsDraggingHandle__Internal { pinned = kotlinPinned.CreateNewRef() });
    }
    public DraggingHandle CreateNewRef() {
      return FromPinned(this);
    }

    /// <summary>
    /// tool and handleState are dereferenced directly, so both must be non-null.
    /// </summary>
    static Av2foundationToolsDraggingHandle__Internal BuildNative (AnnotationTool tool, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.DragHandleState handleState, bool locked) => 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.draggingHandle.DraggingHandle(tool.pointer.Ref, handleState.pointer.Ref, locked);
    public DraggingHandle(AnnotationTool tool, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.DragHandleState handleState, bool locked) : this(BuildNative(tool, handleState, locked)) { }

  }
}
