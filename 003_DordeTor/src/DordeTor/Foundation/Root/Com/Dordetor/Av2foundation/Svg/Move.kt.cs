/*
 * Wraps a handle to a Kotlin-side move object that has a single To vector. The constructor stores
 * the handle and sets up a lazy accessor, so To is fetched from the move model on first read and
 * the same Vector wrapper is returned after that. Copy, GetPoints, Transform and the Kotlin hash,
 * equality and string calls check for disposal, then forward the handle's Ref and wrap any
 * returned handle. OnDispose releases the handle and the To wrapper if it was created.
 */
#pragma warning disable 1591
using System;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg {
public class Move: CodeGen.KotlinWrapper {
  /// <summary>
  /// Owned reference to the Kotlin move; each forwarding call reads its Ref, and OnDispose releases
  /// it.
  /// </summary>
  internal readonly KotlinRef<Av2foundationSvgMove__Internal> pointer;
  internal override nint GetPinned() {
    return this.pointer.Pinned;
  }
  /// <summary>
  /// Caches the To wrapper so every read returns one instance, which is disposed together with the
  /// Move.
  /// </summary>
  private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyTo;
  public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector To { get => this.lazyTo.Value; }
  
  internal Move(CodeGen.Av2foundationSvgMove__Internal item) {
    this.pointer = item.Wrap<Av2foundationSvgMove__Internal>();
    var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.move;
    this.lazyTo = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() => {
      // Runs only on the first read; if To was read before disposal, the cached, disposed Vector
      // is returned without this check.
      if (this.isDisposed) throw new ObjectDisposedException("Move", "Accessing disposed object");
      return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_To((global::CodeGen.Av2foundationSvgMove__Internal)item));
    });
  }
  
  protected override void OnDispose(){
    this.pointer?.Dispose();
    // The IsValueCreated guard keeps disposal from running the factory just to dispose a freshly
    // fetched vector.
    if(this.lazyTo.IsValueCreated) this.lazyTo.Value?.Dispose();
  }
  

  /// <summary>
  /// Falls back to the base text once disposed, because KotlinToString throws on a disposed object.
  /// </summary>
  public override string ToString() => this.isDisposed ? "[Disposed!] " + base.ToString() : this.KotlinToString();
  
  
  /// <summary>
  /// Null passes the check, so TryCastFrom(null) returns null rather than throwing.
  /// </summary>
  public static bool IsCastableFrom(CodeGen.KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.move.Type());
  public static Move? TryCastFrom(CodeGen.KotlinWrapper? other)=>IsCastableFrom(other) ? FromPinned(other) : null;
  /// <summary>
  /// Null in gives null out; a wrapper that is not a Kotlin move, or has a zero handle, gives
  /// InvalidCastException.
  /// </summary>
  public static Move? CastFrom(CodeGen.KotlinWrapper? other) {
     if(other == null) return null;
     var result = TryCastFrom(other);
	 if(result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to Move");
	 return result;
  }
  internal static Move FromStableRef(nint stableRef) => new Move(new Av2foundationSvgMove__Internal(){ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
  /// <summary>
  /// Gives the new Move its own reference via CreateNewRef, so it is disposed independently of the
  /// source wrapper.
  /// </summary>
  internal static Move? FromPinned(CodeGen.IKotlinPinned? kotlinPinned)=> kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new Move(new Av2foundationSvgMove__Internal(){ pinned = kotlinPinned.CreateNewRef()});
  public Move CreateNewRef() => Move.FromPinned(this)!;
  /// <summary>
  /// Static so the public constructor can create the Kotlin object before chaining to the internal
  /// constructor.
  /// </summary>
  static private Av2foundationSvgMove__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector to)
   => Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.move.Move(to.pointer.Ref);
  public Move(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector to)
   : this(Move.BuildNative(to)) {}

  /// <summary>
  /// Returns a new Move wrapper built from the Kotlin copy call with the given target; the caller
  /// owns it.
  /// </summary>
  public Move Copy(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector to) {
    if (this.isDisposed) throw new ObjectDisposedException("Move", "Accessing disposed object");
    return new Svg.Move(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.move.Copy(pointer.Ref, to.pointer.Ref));
  }
  
  internal bool KotlinEquals(KotlinAny__Internal other) {
    if (this.isDisposed) throw new ObjectDisposedException("Move", "Accessing disposed object");
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.move.KotlinEquals(pointer.Ref, other);
  }
  

  /// <summary>
  /// The list handle is released on exit by using; each element takes a new reference first, so the
  /// Vectors outlive the list.
  /// </summary>
  public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> GetPoints(int divisions) {
    if (this.isDisposed) throw new ObjectDisposedException("Move", "Accessing disposed object");
    using var called = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.move.GetPoints(pointer.Ref, divisions).Wrap<KotlinCollectionsList__Internal>();
    return called.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new CodeGen.Av2foundationGeometryVector__Internal(){ pinned = x.CreateNewRef() }));
  }
  
  public int KotlinHashCode() {
    if (this.isDisposed) throw new ObjectDisposedException("Move", "Accessing disposed object");
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.move.KotlinHashCode(pointer.Ref);
  }
  public string KotlinToString() {
    if (this.isDisposed) throw new ObjectDisposedException("Move", "Accessing disposed object");
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.move.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
  }
  
  
  /// <summary>
  /// Returns the broader Command type, not Move, so callers needing Move members must cast the
  /// result.
  /// </summary>
  public Command Transform(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix m) {
    if (this.isDisposed) throw new ObjectDisposedException("Move", "Accessing disposed object");
    return new Svg.Command(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.move.Transform(pointer.Ref, m.pointer.Ref));
  }
}
} // namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg
#pragma warning restore 1591
