/*
 * Wraps a referenced object with a float LogicalZoomLevel and converts single float values between
 * screen points and surface points through the screenContext model on Lib.instance. The two public
 * constructors build the object either from one zoom level or from a sheet width on screen, a
 * sheet width and a client zoom level. Copy and UpdateClientZoomLevel return new wrappers and
 * leave this one as it was. The conversions are computed by the model on every call, while
 * LogicalZoomLevel is read once and cached.
 */
#pragma warning disable 1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements {
using System;
using System.Collections.Immutable;

using CodeGen;
public class ScreenContext : CodeGen.KotlinWrapper {
  internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationMeasurementsScreenContext__Internal> pointer;

  internal override nint GetPinned() { return pointer.Pinned; }

  /// <summary>
  /// Fetched from the model on first read and stored after that. The disposal check runs only on
  /// that first read.
  /// </summary>
  private readonly System.Lazy<float> lazyLogicalZoomLevel;

  public float LogicalZoomLevel { get { return this.lazyLogicalZoomLevel.Value; } }

  /// <summary>
  /// The factory captures item, so it reads from the same object that pointer wraps.
  /// </summary>
  internal ScreenContext(CodeGen.Av2foundationMeasurementsScreenContext__Internal item) {
    this.pointer = item.Wrap();

    var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.screenContext;

    this.lazyLogicalZoomLevel = new System.Lazy<float>(() => {
      if (this.isDisposed) { throw new System.ObjectDisposedException("ScreenContext", "Accessing disposed object"); }
      return model.Get_LogicalZoomLevel(item);
    });
  }

  protected override void OnDispose() {
    this.pointer?.Dispose();
  }

  /// <summary>
  /// Checked before KotlinToString, which throws on a disposed wrapper.
  /// </summary>
  public override string ToString() {
    if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
    return this.KotlinToString();
  }

  /// <summary>
  /// Null counts as castable, so TryCastFrom(null) passes it to FromPinned and gets null back.
  /// </summary>
  public static bool IsCastableFrom(KotlinWrapper other) {
    return other == null ? true : Lib.instance.IsInstance(other.GetPinned(),
      Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.screenContext.Type());
  }

  public static ScreenContext? TryCastFrom(KotlinWrapper? other) {
    if (IsCastableFrom(other)) {
      return ScreenContext.FromPinned(other);
    } else {
      return null;
    }
  }

  /// <summary>
  /// Only a null argument returns null. A rejected non-null object, including one with a zero
  /// pinned value, throws InvalidCastException.
  /// </summary>
  public static ScreenContext? CastFrom(KotlinWrapper? other) {
    if (other == null) { return null; }

    var cast = TryCastFrom(other);
    if (cast == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to ScreenContext"); }
    return cast!;
  }

  internal static ScreenContext FromStableRef(nint stableRef) {
    return new ScreenContext(new CodeGen.Av2foundationMeasurementsScreenContext__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
  }

  /// <summary>
  /// Returns null for a null source or a zero pinned value. Otherwise the wrapper takes the
  /// reference from CreateNewRef and releases only that reference on disposal.
  /// </summary>
  internal static ScreenContext? FromPinned(IKotlinPinned? kotlinPinned) {
    return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null :
      new ScreenContext(new CodeGen.Av2foundationMeasurementsScreenContext__Internal { pinned = kotlinPinned.CreateNewRef() });
  }

  public ScreenContext? CreateNewRef() {
    return ScreenContext.FromPinned(this);
  }

  /// <summary>
  /// The two BuildNative overloads are told apart by parameter count, and each feeds one public
  /// constructor. This one passes a single zoom level to the model's ScreenContext.
  /// </summary>
  private static CodeGen.Av2foundationMeasurementsScreenContext__Internal BuildNative(System.Single zoomLevel) {
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.screenContext
        .ScreenContext(zoomLevel);
  }

  public ScreenContext(System.Single zoomLevel) : this(ScreenContext.BuildNative(zoomLevel)) { }

  /// <summary>
  /// The three-value form calls the model's separate ScreenContext_ entry with sheetWidthOnScreen,
  /// sheetWidth and clientZoomLevel, in that order.
  /// </summary>
  private static CodeGen.Av2foundationMeasurementsScreenContext__Internal BuildNative(System.Single sheetWidthOnScreen, System.Single sheetWidth, System.Single clientZoomLevel) {
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.screenContext
        .ScreenContext_(sheetWidthOnScreen, sheetWidth, clientZoomLevel);
  }

  public ScreenContext(System.Single sheetWidthOnScreen, System.Single sheetWidth, System.Single clientZoomLevel) : this(ScreenContext.BuildNative(sheetWidthOnScreen, sheetWidth, clientZoomLevel)) { }

  /// <summary>
  /// Copy takes a logicalZoomLevel and a clientAdjustmentFactor. Only the first is exposed as a
  /// property, so the second cannot be read back through this wrapper.
  /// </summary>
  public ScreenContext Copy(System.Single logicalZoomLevel, System.Single clientAdjustmentFactor) {
    if (this.isDisposed) { throw new System.ObjectDisposedException("ScreenContext", "Accessing disposed object"); }
    return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.screenContext
      .Copy(this.pointer.Ref, logicalZoomLevel, clientAdjustmentFactor));
  }

  internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
    if (this.isDisposed) { throw new System.ObjectDisposedException("ScreenContext", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.screenContext
      .KotlinEquals(this.pointer.Ref, other);
  }

  public int KotlinHashCode() {
    if (this.isDisposed) { throw new System.ObjectDisposedException("ScreenContext", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.screenContext
      .KotlinHashCode(this.pointer.Ref);
  }

  /// <summary>
  /// Calls the model every time rather than caching. It needs a live wrapper and returns a plain
  /// float, so nothing is left to dispose.
  /// </summary>
  public System.Single ScreenPointsToSurfacePoints(System.Single screenPoints) {
    if (this.isDisposed) { throw new System.ObjectDisposedException("ScreenContext", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.screenContext
      .ScreenPointsToSurfacePoints(this.pointer.Ref, screenPoints);
  }

  /// <summary>
  /// Takes surface points and returns screen points as computed by the model, with the same
  /// per-call model access and disposal check as ScreenPointsToSurfacePoints.
  /// </summary>
  public System.Single SurfacePointsToScreenPoints(System.Single surfacePoints) {
    if (this.isDisposed) { throw new System.ObjectDisposedException("ScreenContext", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.screenContext
      .SurfacePointsToScreenPoints(this.pointer.Ref, surfacePoints);
  }

  /// <summary>
  /// The model's string handle is unwrapped and released together. The null-forgiving operator
  /// assumes the result is not null.
  /// </summary>
  public string KotlinToString() {
    if (this.isDisposed) { throw new System.ObjectDisposedException("ScreenContext", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.screenContext
      .KotlinToString(this.pointer.Ref).UnwrapStringAndDispose()!;
  }

  /// <summary>
  /// Returns a new wrapper built by the model with the given client zoom level. This wrapper keeps
  /// its own reference and stored LogicalZoomLevel, so both wrappers need disposing.
  /// </summary>
  public ScreenContext UpdateClientZoomLevel(System.Single clientZoomLevel) {
    if (this.isDisposed) { throw new System.ObjectDisposedException("ScreenContext", "Accessing disposed object"); }
    return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.screenContext
      .UpdateClientZoomLevel(this.pointer.Ref, clientZoomLevel));
  }
}

}
#pragma warning restore 1591
