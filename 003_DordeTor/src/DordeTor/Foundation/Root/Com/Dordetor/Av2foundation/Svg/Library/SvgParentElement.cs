/*
 * Wraps a native Kotlin SVG parent object and exposes only its child elements, as an immutable
 * list filled from the native model on first read. Each child in that list wraps its own
 * reference, so OnDispose disposes the children after the parent pointer. The cast helpers check
 * the native runtime type before wrapping. UpdateChildren returns a separate parent wrapper built
 * from a native update call; the class has no attribute map and no companion.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Runtime.InteropServices;
using global::System.Collections.Immutable;
public class SvgParentElement : global::CodeGen.KotlinWrapper {
  // IKotlinPinned implementation: a reference to the actual instance.
  internal readonly global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibrarySvgParentElement__Internal> pointer;
  internal override nint GetPinned() => pointer.Pinned;
  private readonly Lazy<ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement>> lazyChildren;
  public ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement> Children => lazyChildren.Value;
  /// <summary>
  /// Stores the pointer and defers the children fetch; no native call happens until Children is
  /// first read.
  /// </summary>
  internal SvgParentElement(global::CodeGen.Av2foundationSvgLibrarySvgParentElement__Internal item)
  {
    this.pointer = item.Wrap();
    var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgParentElement;
    lazyChildren = new Lazy<ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement>>(() =>
    {
      if (isDisposed) throw new ObjectDisposedException(nameof(SvgParentElement), "Accessing disposed object");
      // Each child is built on a reference from CreateNewRef, so it stays independent of the
      // temporary list wrapper disposed at the end of this block.
      using (var wrapped = global::CodeGen.PinnedExtensions.Wrap(model.Get_Children(item)))
      {
        return wrapped.ToList(x => new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement(new global::CodeGen.Av2foundationSvgLibrarySvgElement__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
      }
    });
  }
  /// <summary>
  /// Children are disposed only if the list was ever created, so disposal does not fetch them from
  /// the native side.
  /// </summary>
  protected override void OnDispose()
  {
    pointer?.Dispose();
    if (lazyChildren.IsValueCreated)
    {
      var value = lazyChildren.Value;
      if (value != null)
      {
        if (value.Any())
        {
          foreach (var v in value) { v.Dispose(); }
        }
      }
    }
  }

  /// <summary>
  /// Both branches use base.ToString, so unlike the concrete element wrappers, this class makes no
  /// native string call.
  /// </summary>
  public override string ToString()
  {
    if (isDisposed) return "[Disposed!] " + base.ToString();
    return base.ToString();
  }
  
  /// <summary>
  /// Null counts as castable and leads TryCastFrom to a null result; a non-null wrapper must wrap a
  /// native instance of the parent type.
  /// </summary>
  public new static bool IsCastableFrom(global::CodeGen.KotlinWrapper other)
  {
    return other == null || global::CodeGen.Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgParentElement.Type());
  }
  public new static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgParentElement TryCastFrom(global::CodeGen.KotlinWrapper other)
  {
    if (IsCastableFrom(other))
    {
      return FromPinned(other);
    }
    return null;
  }
  public new static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgParentElement CastFrom(global::CodeGen.KotlinWrapper other)
  {
    if (other == null) return null;
    var result = TryCastFrom(other);
    if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgParentElement");
    return result;
  }
  
  internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgParentElement FromStableRef(nint stableRef)
  {
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgParentElement(new global::CodeGen.Av2foundationSvgLibrarySvgParentElement__Internal { pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
  }
  /// <summary>
  /// A null source or a zero handle gives null; otherwise the new wrapper gets its own reference
  /// from CreateNewRef.
  /// </summary>
  internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgParentElement FromPinned(global::CodeGen.IKotlinPinned kotlinPinned)
  {
    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
    {
      return null;
    }
    return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgParentElement(new global::CodeGen.Av2foundationSvgLibrarySvgParentElement__Internal { pinned = kotlinPinned.CreateNewRef() });
  }
  public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgParentElement CreateNewRef() => FromPinned(this);
  
  /// <summary>
  /// Throws if disposed; otherwise converts the children to native pointers, calls the native
  /// update with this object's reference and wraps the result, disposing the temporary list
  /// afterward.
  /// </summary>
  public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgParentElement UpdateChildren(System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement> children)
  {
    if (isDisposed) throw new ObjectDisposedException(nameof(SvgParentElement), "Accessing disposed object");
    using (var children_ = global::CodeGen.CollectionExtensions.ToKotlin(children, genericParam => (genericParam.pointer, false)))
    {
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgParentElement(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgParentElement.UpdateChildren(pointer.Ref, children_.Ref));
    }
  }

}
}
