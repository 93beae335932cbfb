/*
 * Wraps a handle to a Kotlin-side exception object, either built from a message or wrapped from an
 * existing handle after a runtime type check. ToString uses the base .NET text instead of a Kotlin
 * string, and disposal releases only the handle.
 */
#pragma warning disable 1591
using System;
using CodeGen;
using DordeTor.Foundation;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg {
public partial class MalformedPathException: CodeGen.KotlinWrapper {
  internal readonly KotlinRef<Av2foundationSvgMalformedPathException__Internal> pointer;

  internal MalformedPathException(Av2foundationSvgMalformedPathException__Internal item)
  {
      // The item is wrapped directly in a new KotlinRef, whereas Line and Move call item.Wrap.
      pointer = new KotlinRef<Av2foundationSvgMalformedPathException__Internal>(item);
  }
  internal override nint GetPinned() {
    return this.pointer.Pinned;
  }
  
  protected override void OnDispose(){
    this.pointer?.Dispose();
  }
  

  /// <summary>
  /// Both branches use the base text; disposal only adds the marker.
  /// </summary>
  public override string ToString() => this.isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
  
  
  /// <summary>
  /// Null is treated as castable, so TryCastFrom(null) returns null.
  /// </summary>
  public static bool IsCastableFrom(CodeGen.KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.malformedPathException.Type());
  public static MalformedPathException? TryCastFrom(CodeGen.KotlinWrapper? other)=>IsCastableFrom(other) ? FromPinned(other) : null;
  /// <summary>
  /// A non-null wrapper that fails the type check or has a zero handle throws InvalidCastException.
  /// </summary>
  public static MalformedPathException? CastFrom(CodeGen.KotlinWrapper? other) {
     if(other == null) return null;
     var result = TryCastFrom(other);
	 if(result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to MalformedPathException");
	 return result;
  }
  internal static MalformedPathException FromStableRef(nint stableRef) => new MalformedPathException(new Av2foundationSvgMalformedPathException__Internal(){ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
  /// <summary>
  /// A null or zero handle yields null; otherwise the wrapper takes its own reference from
  /// CreateNewRef.
  /// </summary>
  internal static MalformedPathException? FromPinned(CodeGen.IKotlinPinned? kotlinPinned)=> kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new MalformedPathException(new Av2foundationSvgMalformedPathException__Internal(){ pinned = kotlinPinned.CreateNewRef()});
  public MalformedPathException CreateNewRef() => MalformedPathException.FromPinned(this)!;
  /// <summary>
  /// Accepts a nullable message even though the public constructor below takes a non-nullable
  /// string.
  /// </summary>
  static private Av2foundationSvgMalformedPathException__Internal BuildNative(string? message)
   => Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.malformedPathException.MalformedPathException(message);
  public MalformedPathException(string message)
   : this(MalformedPathException.BuildNative(message)) {}
}
} // namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg
#pragma warning restore 1591
