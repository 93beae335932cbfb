/*
 * Wraps a native Kotlin SVG line object, exposing its attribute map and its four coordinates X1,
 * Y1, X2 and Y2 as floats. Each property is read from the native model only on first access and
 * cached in a Lazy field, and each of these getters first checks that the wrapper is not disposed.
 * A wrapper is built either around an existing native object or from a new native object made from
 * an attribute map. Copy and UpdateAttributes return separate wrappers around the results of
 * native calls. The cast helpers test the native runtime type first, and a nested companion
 * exposes the native companion instance and its serializer.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Runtime.InteropServices;
using global::System.Collections.Immutable;
public partial class SvgLineElement : global::CodeGen.KotlinWrapper {
  // IKotlinPinned implementation: a reference to the actual instance.
  internal readonly global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibrarySvgLineElement__Internal> pointer;
  /// <summary>
  /// Raw handle that the cast helpers and FromPinned pass to native calls.
  /// </summary>
  internal override nint GetPinned() => pointer.Pinned;
  private readonly Lazy<global::CodeGen.KotlinRef<global::CodeGen.KotlinCollectionsMap__Internal>> lazyAttributes;
  internal global::CodeGen.KotlinRef<global::CodeGen.KotlinCollectionsMap__Internal> Attributes => lazyAttributes.Value;
  /// <summary>
  /// The coordinates are plain floats, so OnDispose has nothing to release for them; only the
  /// attribute map holds a native reference.
  /// </summary>
  private readonly Lazy<float> lazyX1;
  public float X1 => lazyX1.Value;
  private readonly Lazy<float> lazyX2;
  public float X2 => lazyX2.Value;
  private readonly Lazy<float> lazyY1;
  public float Y1 => lazyY1.Value;
  private readonly Lazy<float> lazyY2;
  public float Y2 => lazyY2.Value;
  /// <summary>
  /// Only stores the pointer and sets up the five lazy getters; the native model is called on the
  /// first read of each property.
  /// </summary>
  internal SvgLineElement(global::CodeGen.Av2foundationSvgLibrarySvgLineElement__Internal item)
  {
    this.pointer = item.Wrap();
    var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgLineElement;
    lazyAttributes = new Lazy<global::CodeGen.KotlinRef<global::CodeGen.KotlinCollectionsMap__Internal>>(() =>
    {
      if (isDisposed) throw new ObjectDisposedException(nameof(SvgLineElement), "Accessing disposed object");
      return global::CodeGen.PinnedExtensions.Wrap(model.Get_Attributes(item));
    });
    lazyX1 = new Lazy<float>(() =>
    {
      // Reading X1 for the first time after disposal throws here; a value that was already read
      // stays cached and is returned from then on.
      if (isDisposed) throw new ObjectDisposedException(nameof(SvgLineElement), "Accessing disposed object");
      return model.Get_X1(item);
    });
    lazyX2 = new Lazy<float>(() =>
    {
      if (isDisposed) throw new ObjectDisposedException(nameof(SvgLineElement), "Accessing disposed object");
      return model.Get_X2(item);
    });
    lazyY1 = new Lazy<float>(() =>
    {
      if (isDisposed) throw new ObjectDisposedException(nameof(SvgLineElement), "Accessing disposed object");
      return model.Get_Y1(item);
    });
    lazyY2 = new Lazy<float>(() =>
    {
      if (isDisposed) throw new ObjectDisposedException(nameof(SvgLineElement), "Accessing disposed object");
      return model.Get_Y2(item);
    });
  }
  /// <summary>
  /// Attributes is disposed only if it was read, so disposal never forces a native fetch; the four
  /// coordinate caches need no cleanup.
  /// </summary>
  protected override void OnDispose()
  {
    pointer?.Dispose();
    if (lazyAttributes.IsValueCreated) { lazyAttributes.Value?.Dispose(); }
  }

  /// <summary>
  /// A disposed wrapper skips KotlinToString, which would throw, and returns the prefixed base
  /// text.
  /// </summary>
  public override string ToString()
  {
    if (isDisposed) return "[Disposed!] " + base.ToString();
    return KotlinToString();
  }
  
  /// <summary>
  /// Null passes as castable; FromPinned then turns it into a null result, so TryCastFrom(null)
  /// returns null without an exception.
  /// </summary>
  public new static bool IsCastableFrom(global::CodeGen.KotlinWrapper other)
  {
    return other == null || global::CodeGen.Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgLineElement.Type());
  }
  public new static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement TryCastFrom(global::CodeGen.KotlinWrapper other)
  {
    if (IsCastableFrom(other))
    {
      return FromPinned(other);
    }
    return null;
  }
  /// <summary>
  /// For example, a wrapper over a group object fails the line type test, so TryCastFrom returns
  /// null and this method throws InvalidCastException.
  /// </summary>
  public new static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement CastFrom(global::CodeGen.KotlinWrapper other)
  {
    if (other == null) return null;
    var result = TryCastFrom(other);
    if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgLineElement");
    return result;
  }
  
  /// <summary>
  /// Wraps the resolved object's handle as it is, without taking a new reference.
  /// </summary>
  internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement FromStableRef(nint stableRef)
  {
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement(new global::CodeGen.Av2foundationSvgLibrarySvgLineElement__Internal { pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
  }
  /// <summary>
  /// A zero handle is treated like null and yields no wrapper; any other handle is wrapped through
  /// a new reference from CreateNewRef.
  /// </summary>
  internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement FromPinned(global::CodeGen.IKotlinPinned kotlinPinned)
  {
    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
    {
      return null;
    }
    return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement(new global::CodeGen.Av2foundationSvgLibrarySvgLineElement__Internal { pinned = kotlinPinned.CreateNewRef() });
  }
  /// <summary>
  /// Gives a second wrapper over the same native line, with its own pointer and its own caches.
  /// </summary>
  public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement CreateNewRef() => FromPinned(this);
  
  /// <summary>
  /// Native constructor variant that takes seen1 and a serialization marker alongside the attribute
  /// map.
  /// </summary>
  private static global::CodeGen.Av2foundationSvgLibrarySvgLineElement__Internal BuildNative(int seen1, global::CodeGen.KotlinCollectionsMap__Internal attributes, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
  {
      return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgLineElement.SvgLineElement(seen1, attributes, serializationConstructorMarker);
  }
  internal SvgLineElement(int seen1, global::CodeGen.KotlinCollectionsMap__Internal attributes, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, attributes, serializationConstructorMarker))
  {
  }

  /// <summary>
  /// Builds a native line from the attribute map alone; no coordinates are passed here.
  /// </summary>
  private static global::CodeGen.Av2foundationSvgLibrarySvgLineElement__Internal BuildNative(global::CodeGen.KotlinCollectionsMap__Internal attributes)
  {
      return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgLineElement.SvgLineElement_(attributes);
  }
  /// <summary>
  /// The native object is created before the this(...) chain wraps it, so a failing native call
  /// produces no wrapper.
  /// </summary>
  internal SvgLineElement(global::CodeGen.KotlinCollectionsMap__Internal attributes) : this(BuildNative(attributes))
  {
  }
  /// <summary>
  /// Throws if disposed; otherwise passes this object's reference and the new attributes to the
  /// native copy call and wraps the result.
  /// </summary>
  internal global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement Copy(global::CodeGen.KotlinCollectionsMap__Internal attributes)
  {
    if (isDisposed) throw new ObjectDisposedException(nameof(SvgLineElement), "Accessing disposed object");
    return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgLineElement.Copy(pointer.Ref, attributes));
  }
  /// <summary>
  /// Delegates equality to the native side using this object's reference; throws once this wrapper
  /// is disposed.
  /// </summary>
  internal new bool KotlinEquals(global::CodeGen.KotlinAny__Internal other)
  {
    if (isDisposed) throw new ObjectDisposedException(nameof(SvgLineElement), "Accessing disposed object");
    return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgLineElement.KotlinEquals(pointer.Ref, other);
  }
  public new int KotlinHashCode()
  {
    if (isDisposed) throw new ObjectDisposedException(nameof(SvgLineElement), "Accessing disposed object");
    return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgLineElement.KotlinHashCode(pointer.Ref);
  }
  public new string KotlinToString()
  {
    if (isDisposed) throw new ObjectDisposedException(nameof(SvgLineElement), "Accessing disposed object");
    return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgLineElement.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
  }
  /// <summary>
  /// Returns a separate wrapper; the cached coordinates and attributes of this instance are not
  /// refreshed by the call.
  /// </summary>
  internal global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement UpdateAttributes(global::CodeGen.KotlinCollectionsMap__Internal attributes)
  {
    if (isDisposed) throw new ObjectDisposedException(nameof(SvgLineElement), "Accessing disposed object");
    return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgLineElement.UpdateAttributes(pointer.Ref, attributes));
  }

  public partial class SvgLineElementCompanion : global::CodeGen.KotlinWrapper {
    // IKotlinPinned implementation: a reference to the actual instance.
    internal readonly global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibrarySvgLineElementCompanion__Internal> pointer;

    /// <summary>
    /// Wraps the item in a fresh KotlinRef directly rather than through Wrap.
    /// </summary>
    internal SvgLineElementCompanion(global::CodeGen.Av2foundationSvgLibrarySvgLineElementCompanion__Internal item)
    {
        pointer = new global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibrarySvgLineElementCompanion__Internal>(item);
    }
    internal override nint GetPinned() => pointer.Pinned;
    /// <summary>
    /// Wraps the native companion instance returned by the model's Instance call.
    /// </summary>
    public SvgLineElementCompanion() : this(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgLineElement.companion.Instance())
    {}

    protected override void OnDispose()
    {
      pointer?.Dispose();
    }

    public override string ToString()
    {
      if (isDisposed) return "[Disposed!] " + base.ToString();
      return base.ToString();
    }
    
    /// <summary>
    /// Same null-passes rule as the line's IsCastableFrom, tested against the companion's native
    /// type.
    /// </summary>
    public new static bool IsCastableFrom(global::CodeGen.KotlinWrapper other)
    {
      return other == null || global::CodeGen.Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgLineElement.companion.Type());
    }
    public new static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement.SvgLineElementCompanion TryCastFrom(global::CodeGen.KotlinWrapper other)
    {
      if (IsCastableFrom(other))
      {
        return FromPinned(other);
      }
      return null;
    }
    public new static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement.SvgLineElementCompanion CastFrom(global::CodeGen.KotlinWrapper other)
    {
      if (other == null) return null;
      var result = TryCastFrom(other);
      if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgLineElementCompanion");
      return result;
    }
    
    internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement.SvgLineElementCompanion FromStableRef(nint stableRef)
    {
        return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement.SvgLineElementCompanion(new global::CodeGen.Av2foundationSvgLibrarySvgLineElementCompanion__Internal { pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }
    internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement.SvgLineElementCompanion FromPinned(global::CodeGen.IKotlinPinned kotlinPinned)
    {
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
      {
        return null;
      }
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement.SvgLineElementCompanion(new global::CodeGen.Av2foundationSvgLibrarySvgLineElementCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
    }
    public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgLineElement.SvgLineElementCompanion CreateNewRef() => FromPinned(this);
    
    /// <summary>
    /// Throws ObjectDisposedException once the companion is disposed; otherwise wraps the native
    /// serializer in a new KotlinRef.
    /// </summary>
    internal  global::CodeGen.KotlinRef<global::CodeGen.KotlinxSerializationKSerializer__Internal> Serializer()
    {
      if (isDisposed) throw new ObjectDisposedException(nameof(SvgLineElement), "Accessing disposed object");
      return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgLineElement.companion.Serializer(pointer.Ref).Wrap();
    }
  }

}
}
