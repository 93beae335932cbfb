/*
 * Wraps a handle to a Kotlin-side line object that has Start and End vectors. The constructor
 * stores the handle and sets up lazy accessors, so each endpoint is fetched from the line model on
 * first read and the same Vector wrapper is returned after that. Copy, GetPoints, Transform and
 * the Kotlin hash, equality and string calls each check for disposal, then pass the handle's Ref
 * to the matching model function and wrap any returned handle in a new Line or Vector. OnDispose
 * releases the handle together with whichever endpoint wrappers were created.
 */
#pragma warning disable 1591
using System;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg {
public class Line: CodeGen.KotlinWrapper {
  /// <summary>
  /// Owned reference to the Kotlin line; every forwarding call reads its Ref, and OnDispose
  /// releases it.
  /// </summary>
  internal readonly KotlinRef<Av2foundationSvgLine__Internal> pointer;
  internal override nint GetPinned() {
    return this.pointer.Pinned;
  }
  /// <summary>
  /// Caches the End wrapper so repeated reads return one instance, and that instance is disposed
  /// with the Line.
  /// </summary>
  private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyEnd;
  public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector End { get => this.lazyEnd.Value; }
  private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyStart;
  public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector Start { get => this.lazyStart.Value; }
  
  internal Line(CodeGen.Av2foundationSvgLine__Internal item) {
    this.pointer = item.Wrap<Av2foundationSvgLine__Internal>();
    // The model and the raw item are captured by both factories below, so each endpoint fetch goes
    // straight to Get_End or Get_Start.
    var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.line;
    this.lazyEnd = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() => {
      // This check runs only on the first read; an endpoint created before disposal stays cached
      // and is returned afterwards, already disposed with the Line.
      if (this.isDisposed) throw new ObjectDisposedException("Line", "Accessing disposed object");
      return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_End((global::CodeGen.Av2foundationSvgLine__Internal)item));
    });
    this.lazyStart = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() => {
      if (this.isDisposed) throw new ObjectDisposedException("Line", "Accessing disposed object");
      return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_Start((global::CodeGen.Av2foundationSvgLine__Internal)item));
    });
  }
  
  protected override void OnDispose(){
    this.pointer?.Dispose();
    // Testing IsValueCreated keeps disposal from running a factory, which would fetch a fresh
    // endpoint only to dispose it.
    if(this.lazyEnd.IsValueCreated) this.lazyEnd.Value?.Dispose();
    if(this.lazyStart.IsValueCreated) this.lazyStart.Value?.Dispose();
  }
  

  /// <summary>
  /// A disposed line cannot call KotlinToString, which would throw, so it falls back to the base
  /// text with a marker.
  /// </summary>
  public override string ToString() => this.isDisposed ? "[Disposed!] " + base.ToString() : this.KotlinToString();
  
  
  /// <summary>
  /// Null counts as castable, so TryCastFrom(null) reaches FromPinned and returns null instead of
  /// throwing.
  /// </summary>
  public static bool IsCastableFrom(CodeGen.KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.line.Type());
  public static Line? TryCastFrom(CodeGen.KotlinWrapper? other)=>IsCastableFrom(other) ? FromPinned(other) : null;
  /// <summary>
  /// Null input gives null; a non-null wrapper that fails the type check or has a zero handle gives
  /// InvalidCastException.
  /// </summary>
  public static Line? CastFrom(CodeGen.KotlinWrapper? other) {
     if(other == null) return null;
     var result = TryCastFrom(other);
	 if(result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to Line");
	 return result;
  }
  internal static Line FromStableRef(nint stableRef) => new Line(new Av2foundationSvgLine__Internal(){ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
  /// <summary>
  /// Returns null for a null or zero handle; otherwise the new Line gets its own reference from
  /// CreateNewRef, so disposing either wrapper leaves the other's reference alone.
  /// </summary>
  internal static Line? FromPinned(CodeGen.IKotlinPinned? kotlinPinned)=> kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new Line(new Av2foundationSvgLine__Internal(){ pinned = kotlinPinned.CreateNewRef()});
  public Line CreateNewRef() => Line.FromPinned(this)!;
  /// <summary>
  /// Static so the public constructor can build the Kotlin object before chaining to the internal
  /// constructor.
  /// </summary>
  static private Av2foundationSvgLine__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end)
   => Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.line.Line(start.pointer.Ref, end.pointer.Ref);
  public Line(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end)
   : this(Line.BuildNative(start, end)) {}

  /// <summary>
  /// Returns a separate Line wrapper built from the Kotlin copy call with both endpoints supplied;
  /// the caller owns its disposal.
  /// </summary>
  public Line Copy(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end) {
    if (this.isDisposed) throw new ObjectDisposedException("Line", "Accessing disposed object");
    return new Svg.Line(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.line.Copy(pointer.Ref, start.pointer.Ref, end.pointer.Ref));
  }
  
  internal bool KotlinEquals(KotlinAny__Internal other) {
    if (this.isDisposed) throw new ObjectDisposedException("Line", "Accessing disposed object");
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.line.KotlinEquals(pointer.Ref, other);
  }
  

  /// <summary>
  /// The list handle is disposed when the method exits; each element first gets its own new
  /// reference, so the returned Vectors stay valid after the list is released.
  /// </summary>
  public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> GetPoints(int divisions) {
    if (this.isDisposed) throw new ObjectDisposedException("Line", "Accessing disposed object");
    using var called = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.line.GetPoints(pointer.Ref, divisions).Wrap<KotlinCollectionsList__Internal>();
    return called.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new CodeGen.Av2foundationGeometryVector__Internal(){ pinned = x.CreateNewRef() }));
  }
  
  public int KotlinHashCode() {
    if (this.isDisposed) throw new ObjectDisposedException("Line", "Accessing disposed object");
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.line.KotlinHashCode(pointer.Ref);
  }
  public string KotlinToString() {
    if (this.isDisposed) throw new ObjectDisposedException("Line", "Accessing disposed object");
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.line.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
  }
  
  
  /// <summary>
  /// Unlike Move.Transform, this returns a Line rather than a Command.
  /// </summary>
  public Line Transform(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix m) {
    if (this.isDisposed) throw new ObjectDisposedException("Line", "Accessing disposed object");
    return new Svg.Line(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.line.Transform(pointer.Ref, m.pointer.Ref));
  }
}
} // namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg
#pragma warning restore 1591
