/*
 * Wraps a native Kotlin SVG group object for C# callers, exposing its attribute map and child
 * elements and creating group objects through native constructor, copy and update calls. Each
 * wrapper holds its own KotlinRef in pointer. The attribute map and the children are fetched from
 * the native model only on first read and cached in Lazy fields, and OnDispose releases the
 * pointer plus whichever cached values were created. The casting helpers check the native runtime
 * type before wrapping anything. A nested companion wrapper gives access to the native companion
 * instance and its serializer.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Runtime.InteropServices;
using global::System.Collections.Immutable;
public partial class SvgGroupElement : global::CodeGen.KotlinWrapper {
  // IKotlinPinned implementation: a reference to the actual instance.
  internal readonly global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibrarySvgGroupElement__Internal> pointer;
  /// <summary>
  /// Raw native handle behind pointer; IsCastableFrom passes it to the runtime type test, and
  /// FromPinned reads it when another wrapper takes a new reference to this object.
  /// </summary>
  internal override nint GetPinned() => pointer.Pinned;
  /// <summary>
  /// Filled on the first read of Attributes; OnDispose disposes the map only if it was ever
  /// created.
  /// </summary>
  private readonly Lazy<global::CodeGen.KotlinRef<global::CodeGen.KotlinCollectionsMap__Internal>> lazyAttributes;
  internal global::CodeGen.KotlinRef<global::CodeGen.KotlinCollectionsMap__Internal> Attributes => lazyAttributes.Value;
  /// <summary>
  /// Each SvgElement in the cached list holds its own reference, which is why OnDispose disposes
  /// them one by one.
  /// </summary>
  private readonly Lazy<ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement>> lazyChildren;
  public ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement> Children => lazyChildren.Value;
  /// <summary>
  /// Wraps an existing native group without calling into the model yet; both lazy fields defer
  /// their native getters until first read.
  /// </summary>
  internal SvgGroupElement(global::CodeGen.Av2foundationSvgLibrarySvgGroupElement__Internal item)
  {
    this.pointer = item.Wrap();
    var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgGroupElement;
    lazyAttributes = new Lazy<global::CodeGen.KotlinRef<global::CodeGen.KotlinCollectionsMap__Internal>>(() =>
    {
      // The disposed check runs only on the first read; once the value exists, Attributes returns
      // the cached ref without entering this lambda again.
      if (isDisposed) throw new ObjectDisposedException(nameof(SvgGroupElement), "Accessing disposed object");
      return global::CodeGen.PinnedExtensions.Wrap(model.Get_Attributes(item));
    });
    lazyChildren = new Lazy<ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement>>(() =>
    {
      if (isDisposed) throw new ObjectDisposedException(nameof(SvgGroupElement), "Accessing disposed object");
      // The native list wrapper lives only inside this block. Each child is built on a reference
      // from CreateNewRef rather than on the list's own element, which keeps the child independent
      // of the list wrapper disposed here.
      using (var wrapped = global::CodeGen.PinnedExtensions.Wrap(model.Get_Children(item)))
      {
        return wrapped.ToList(x => new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement(new global::CodeGen.Av2foundationSvgLibrarySvgElement__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
      }
    });
  }
  /// <summary>
  /// Releases the group pointer, then the attribute map and each child, but only where the Lazy
  /// value was created, so disposal never triggers a native fetch just to release the result.
  /// </summary>
  protected override void OnDispose()
  {
    pointer?.Dispose();
    if (lazyAttributes.IsValueCreated) { lazyAttributes.Value?.Dispose(); }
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
  /// A disposed wrapper returns the prefixed base text instead of calling KotlinToString, which
  /// would throw ObjectDisposedException.
  /// </summary>
  public override string ToString()
  {
    if (isDisposed) return "[Disposed!] " + base.ToString();
    return KotlinToString();
  }
  
  /// <summary>
  /// Null counts as castable, so TryCastFrom(null) reaches FromPinned, which returns null; a
  /// non-null wrapper passes only if its native object is an instance of the group type.
  /// </summary>
  public new static bool IsCastableFrom(global::CodeGen.KotlinWrapper other)
  {
    return other == null || global::CodeGen.Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgGroupElement.Type());
  }
  public new static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement TryCastFrom(global::CodeGen.KotlinWrapper other)
  {
    if (IsCastableFrom(other))
    {
      return FromPinned(other);
    }
    return null;
  }
  /// <summary>
  /// Null in gives null out. A non-null wrapper over another native type makes TryCastFrom return
  /// null, and that becomes an InvalidCastException naming the source's C# type.
  /// </summary>
  public new static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement CastFrom(global::CodeGen.KotlinWrapper other)
  {
    if (other == null) return null;
    var result = TryCastFrom(other);
    if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgGroupElement");
    return result;
  }
  
  /// <summary>
  /// Resolves a stable reference to its native object and wraps that object's handle directly,
  /// without taking a new reference through CreateNewRef.
  /// </summary>
  internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement FromStableRef(nint stableRef)
  {
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement(new global::CodeGen.Av2foundationSvgLibrarySvgGroupElement__Internal { pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
  }
  /// <summary>
  /// Returns null for a null source or a zero handle; otherwise wraps a new reference, so the
  /// result and the source have separate pointers that are disposed separately.
  /// </summary>
  internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement FromPinned(global::CodeGen.IKotlinPinned kotlinPinned)
  {
    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
    {
      return null;
    }
    return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement(new global::CodeGen.Av2foundationSvgLibrarySvgGroupElement__Internal { pinned = kotlinPinned.CreateNewRef() });
  }
  /// <summary>
  /// Gives a second wrapper over the same native object, with its own pointer and its own lazy
  /// caches.
  /// </summary>
  public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement CreateNewRef() => FromPinned(this);
  
  /// <summary>
  /// Converts the children into a native list of their pointers and calls the native constructor
  /// that also takes seen1 and a serialization marker. The temporary list is disposed once that
  /// call returns.
  /// </summary>
  private static global::CodeGen.Av2foundationSvgLibrarySvgGroupElement__Internal BuildNative(int seen1, global::CodeGen.KotlinCollectionsMap__Internal attributes, System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement> children, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
  {
    using (var children_ = global::CodeGen.CollectionExtensions.ToKotlin(children, genericParam => (genericParam.pointer, false)))
    {
      return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgGroupElement.SvgGroupElement(seen1, attributes, children_.Ref, serializationConstructorMarker);
    }
  }
  /// <summary>
  /// BuildNative runs before the this(...) chain wraps its result, so if the native call throws, no
  /// wrapper is created.
  /// </summary>
  internal SvgGroupElement(int seen1, global::CodeGen.KotlinCollectionsMap__Internal attributes, System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement> children, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, attributes, children, serializationConstructorMarker))
  {
  }

  /// <summary>
  /// Same child conversion as the other BuildNative, but calls the native constructor that takes
  /// only attributes and children.
  /// </summary>
  private static global::CodeGen.Av2foundationSvgLibrarySvgGroupElement__Internal BuildNative(global::CodeGen.KotlinCollectionsMap__Internal attributes, System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement> children)
  {
    using (var children_ = global::CodeGen.CollectionExtensions.ToKotlin(children, genericParam => (genericParam.pointer, false)))
    {
      return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgGroupElement.SvgGroupElement_(attributes, children_.Ref);
    }
  }
  internal SvgGroupElement(global::CodeGen.KotlinCollectionsMap__Internal attributes, System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement> children) : this(BuildNative(attributes, children))
  {
  }
  /// <summary>
  /// Throws if disposed; otherwise passes this object's reference with the new attributes and
  /// children to the native copy call and wraps the result in a separate wrapper. The temporary
  /// child list is disposed after the call.
  /// </summary>
  internal global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement Copy(global::CodeGen.KotlinCollectionsMap__Internal attributes, System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement> children)
  {
    if (isDisposed) throw new ObjectDisposedException(nameof(SvgGroupElement), "Accessing disposed object");
    using (var children_ = global::CodeGen.CollectionExtensions.ToKotlin(children, genericParam => (genericParam.pointer, false)))
    {
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgGroupElement.Copy(pointer.Ref, attributes, children_.Ref));
    }
  }
  /// <summary>
  /// Delegates equality to the native side, comparing this object's reference with a raw native
  /// value; throws once this wrapper is disposed.
  /// </summary>
  internal new bool KotlinEquals(global::CodeGen.KotlinAny__Internal other)
  {
    if (isDisposed) throw new ObjectDisposedException(nameof(SvgGroupElement), "Accessing disposed object");
    return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgGroupElement.KotlinEquals(pointer.Ref, other);
  }
  public new int KotlinHashCode()
  {
    if (isDisposed) throw new ObjectDisposedException(nameof(SvgGroupElement), "Accessing disposed object");
    return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgGroupElement.KotlinHashCode(pointer.Ref);
  }
  public new string KotlinToString()
  {
    if (isDisposed) throw new ObjectDisposedException(nameof(SvgGroupElement), "Accessing disposed object");
    return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgGroupElement.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
  }
  /// <summary>
  /// Returns a new wrapper around the object the native call returns; this wrapper keeps its own
  /// pointer and its cached attributes and children.
  /// </summary>
  internal global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement UpdateAttributes(global::CodeGen.KotlinCollectionsMap__Internal attributes)
  {
    if (isDisposed) throw new ObjectDisposedException(nameof(SvgGroupElement), "Accessing disposed object");
    return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgGroupElement.UpdateAttributes(pointer.Ref, attributes));
  }
  /// <summary>
  /// Does for children what UpdateAttributes does for the map: converts the list to native
  /// pointers, calls the native update with this object's reference and wraps the result as a
  /// separate group.
  /// </summary>
  public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement UpdateChildren(System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement> children)
  {
    if (isDisposed) throw new ObjectDisposedException(nameof(SvgGroupElement), "Accessing disposed object");
    using (var children_ = global::CodeGen.CollectionExtensions.ToKotlin(children, genericParam => (genericParam.pointer, false)))
    {
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgGroupElement.UpdateChildren(pointer.Ref, children_.Ref));
    }
  }

  public partial class SvgGroupElementCompanion : global::CodeGen.KotlinWrapper {
    // IKotlinPinned implementation: a reference to the actual instance.
    internal readonly global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibrarySvgGroupElementCompanion__Internal> pointer;

    /// <summary>
    /// Unlike the group constructor, this one wraps the item in a new KotlinRef directly rather
    /// than through Wrap.
    /// </summary>
    internal SvgGroupElementCompanion(global::CodeGen.Av2foundationSvgLibrarySvgGroupElementCompanion__Internal item)
    {
        pointer = new global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibrarySvgGroupElementCompanion__Internal>(item);
    }
    internal override nint GetPinned() => pointer.Pinned;
    /// <summary>
    /// Wraps the native companion instance returned by the model's Instance call.
    /// </summary>
    public SvgGroupElementCompanion() : this(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgGroupElement.companion.Instance())
    {}

    protected override void OnDispose()
    {
      pointer?.Dispose();
    }

    /// <summary>
    /// Both branches end in base.ToString, so the companion never makes a native string call.
    /// </summary>
    public override string ToString()
    {
      if (isDisposed) return "[Disposed!] " + base.ToString();
      return base.ToString();
    }
    
    /// <summary>
    /// Follows the same rule as the group's IsCastableFrom, where null passes, but tests against
    /// the companion's native type.
    /// </summary>
    public new static bool IsCastableFrom(global::CodeGen.KotlinWrapper other)
    {
      return other == null || global::CodeGen.Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgGroupElement.companion.Type());
    }
    public new static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement.SvgGroupElementCompanion TryCastFrom(global::CodeGen.KotlinWrapper other)
    {
      if (IsCastableFrom(other))
      {
        return FromPinned(other);
      }
      return null;
    }
    public new static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement.SvgGroupElementCompanion CastFrom(global::CodeGen.KotlinWrapper other)
    {
      if (other == null) return null;
      var result = TryCastFrom(other);
      if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgGroupElementCompanion");
      return result;
    }
    
    internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement.SvgGroupElementCompanion FromStableRef(nint stableRef)
    {
        return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement.SvgGroupElementCompanion(new global::CodeGen.Av2foundationSvgLibrarySvgGroupElementCompanion__Internal { pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }
    internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement.SvgGroupElementCompanion FromPinned(global::CodeGen.IKotlinPinned kotlinPinned)
    {
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
      {
        return null;
      }
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement.SvgGroupElementCompanion(new global::CodeGen.Av2foundationSvgLibrarySvgGroupElementCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
    }
    public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgGroupElement.SvgGroupElementCompanion CreateNewRef() => FromPinned(this);
    
    /// <summary>
    /// Throws once the companion is disposed; otherwise wraps the companion's native serializer in
    /// a new KotlinRef.
    /// </summary>
    internal  global::CodeGen.KotlinRef<global::CodeGen.KotlinxSerializationKSerializer__Internal> Serializer()
    {
      if (isDisposed) throw new ObjectDisposedException(nameof(SvgGroupElement), "Accessing disposed object");
      return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgGroupElement.companion.Serializer(pointer.Ref).Wrap();
    }
  }

}
}
