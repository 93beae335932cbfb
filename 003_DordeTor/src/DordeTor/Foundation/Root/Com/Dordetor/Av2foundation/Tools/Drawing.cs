/*
 * Wraps a native Kotlin object built from a tool and a drag handle state, with no readable values
 * exposed to C#. The class owns one handle, released on disposal, and supports type-checked casts
 * and new references. Instances come from a native struct, a stable reference, another wrapper's
 * pinned handle, or the public constructor.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using DordeTor.Foundation;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
  public partial class Drawing : KotlinWrapper  {
    /// <summary>
    /// Sole state; built with the KotlinRef constructor and released in OnDispose.
    /// </summary>
    internal readonly KotlinRef<Av2foundationToolsDrawing__Internal> pointer;

    internal Drawing(Av2foundationToolsDrawing__Internal item)
    {
        pointer = new KotlinRef<Av2foundationToolsDrawing__Internal>(item);
    }
    internal override IntPtr GetPinned() { return pointer.Pinned; }

    protected override void OnDispose() {
      pointer?.Dispose();
    }
    /// <summary>
    /// Never calls native code; disposed objects get a marked base text.
    /// </summary>
    public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : base.ToString();

    /// <summary>
    /// Null counts as castable, so TryCastFrom(null) returns null via FromPinned.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.drawing.Type());

    public static Drawing TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) return FromPinned(other);
      return null;
    }
    /// <summary>
    /// Null gives null; any other native type throws InvalidCastException.
    /// </summary>
    public static Drawing CastFrom(KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      if (TryCastFrom(other) is Drawing t) {
        return t;
      }
      throw new InvalidCastException($"Cannot cast from {other.GetType()} to Drawing");
    }

    internal static Drawing FromStableRef(IntPtr stableRef) {
      // Wraps the looked-up object's pinned address without a new reference.
      return new Drawing(new Av2foundationToolsDrawing__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }
    internal static Drawing FromPinned(IKotlinPinned kotlinPinned) {
      // A null holder or a zero address returns null.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }
      // The new reference belongs to the result, which needs its own disposal.
      return new Drawing(new Av2foundationToolsDrawing__Internal { pinned = kotlinPinned.CreateNewRef() });
    }
    public Drawing CreateNewRef() {
      return FromPinned(this);
    }

    /// <summary>
    /// Both arguments are dereferenced directly and must be non-null; neither can be read back from
    /// this class afterwards.
    /// </summary>
    static Av2foundationToolsDrawing__Internal BuildNative (AnnotationTool tool, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.DragHandleState handleState) => 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.drawing.Drawing(tool.pointer.Ref, handleState.pointer.Ref);
    public Drawing(AnnotationTool tool, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.DragHandleState handleState) : this(BuildNative(tool, handleState)) { }

  }
}
