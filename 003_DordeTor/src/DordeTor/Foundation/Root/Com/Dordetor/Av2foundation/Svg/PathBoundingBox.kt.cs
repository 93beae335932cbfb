/*
 * Collects geometry into a Kotlin-side box object: the parameterless constructor creates it, then
 * points, arcs, ellipse curves, and quadratic and cubic Bézier curves are fed in through the Add
 * methods, and AsRect reads the result as a RectangularArea. The Add methods return nothing, so
 * the accumulated state lives on the Kotlin side behind the handle, and AsRect reflects whatever
 * calls were made before it. Each call checks for disposal first.
 */
#pragma warning disable 1591
using System;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg {
public partial class PathBoundingBox: CodeGen.KotlinWrapper {
  /// <summary>
  /// Owned reference to the Kotlin box; all Add calls mutate the object behind it, and OnDispose
  /// releases it.
  /// </summary>
  internal readonly KotlinRef<Av2foundationSvgPathBoundingBox__Internal> pointer;

  internal PathBoundingBox(Av2foundationSvgPathBoundingBox__Internal item)
  {
      pointer = new KotlinRef<Av2foundationSvgPathBoundingBox__Internal>(item);
  }
  internal override nint GetPinned() {
    return this.pointer.Pinned;
  }
  
  protected override void OnDispose(){
    this.pointer?.Dispose();
  }
  

  /// <summary>
  /// Both branches use the base text, because no Kotlin string conversion is exposed here.
  /// </summary>
  public override string ToString() => this.isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
  
  
  /// <summary>
  /// Null counts as castable, so TryCastFrom(null) returns null.
  /// </summary>
  public static bool IsCastableFrom(CodeGen.KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.pathBoundingBox.Type());
  public static PathBoundingBox? TryCastFrom(CodeGen.KotlinWrapper? other)=>IsCastableFrom(other) ? FromPinned(other) : null;
  /// <summary>
  /// A non-null wrapper that fails the type check or has a zero handle throws InvalidCastException.
  /// </summary>
  public static PathBoundingBox? CastFrom(CodeGen.KotlinWrapper? other) {
     if(other == null) return null;
     var result = TryCastFrom(other);
	 if(result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to PathBoundingBox");
	 return result;
  }
  internal static PathBoundingBox FromStableRef(nint stableRef) => new PathBoundingBox(new Av2foundationSvgPathBoundingBox__Internal(){ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
  /// <summary>
  /// The wrapper takes its own reference from CreateNewRef, so two wrappers share the Kotlin box
  /// but are disposed separately.
  /// </summary>
  internal static PathBoundingBox? FromPinned(CodeGen.IKotlinPinned? kotlinPinned)=> kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new PathBoundingBox(new Av2foundationSvgPathBoundingBox__Internal(){ pinned = kotlinPinned.CreateNewRef()});
  public PathBoundingBox CreateNewRef() => PathBoundingBox.FromPinned(this)!;
  /// <summary>
  /// Takes no arguments, so a new box starts with nothing added.
  /// </summary>
  static private Av2foundationSvgPathBoundingBox__Internal BuildNative()
   => Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.pathBoundingBox.PathBoundingBox();
  public PathBoundingBox()
   : this(PathBoundingBox.BuildNative()) {}

  /// <summary>
  /// Passes only the arc's Ref; the arc wrapper stays owned by the caller.
  /// </summary>
  public void AddArc(Arc arc) {
    if (this.isDisposed) throw new ObjectDisposedException("PathBoundingBox", "Accessing disposed object");
    Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.pathBoundingBox.AddArc(pointer.Ref, arc.pointer.Ref);
  }
  /// <summary>
  /// Argument order matters: start, first control, second control, end are forwarded in that order.
  /// </summary>
  public void AddBezierCurve(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector control1, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector control2, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end) {
    if (this.isDisposed) throw new ObjectDisposedException("PathBoundingBox", "Accessing disposed object");
    Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.pathBoundingBox.AddBezierCurve(pointer.Ref, start.pointer.Ref, control1.pointer.Ref, control2.pointer.Ref, end.pointer.Ref);
  }
  /// <summary>
  /// Forwards the curve's Ref; the caller keeps ownership of the EllipseCurve wrapper.
  /// </summary>
  public void AddEllipseCurve(EllipseCurve curve) {
    if (this.isDisposed) throw new ObjectDisposedException("PathBoundingBox", "Accessing disposed object");
    Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.pathBoundingBox.AddEllipseCurve(pointer.Ref, curve.pointer.Ref);
  }
  public void AddPoint(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector p) {
    if (this.isDisposed) throw new ObjectDisposedException("PathBoundingBox", "Accessing disposed object");
    Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.pathBoundingBox.AddPoint(pointer.Ref, p.pointer.Ref);
  }
  /// <summary>
  /// Forwarded as start, control, end; swapping control and end changes the curve being added.
  /// </summary>
  public void AddQuadraticCurve(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector control, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end) {
    if (this.isDisposed) throw new ObjectDisposedException("PathBoundingBox", "Accessing disposed object");
    Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.pathBoundingBox.AddQuadraticCurve(pointer.Ref, start.pointer.Ref, control.pointer.Ref, end.pointer.Ref);
  }
  
  /// <summary>
  /// Each call wraps a fresh handle, so each returned RectangularArea is a separate wrapper for the
  /// caller to dispose.
  /// </summary>
  public RectangularArea AsRect() {
    if (this.isDisposed) throw new ObjectDisposedException("PathBoundingBox", "Accessing disposed object");
    return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.pathBoundingBox.AsRect(pointer.Ref));
  }
}
} // namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg
#pragma warning restore 1591
