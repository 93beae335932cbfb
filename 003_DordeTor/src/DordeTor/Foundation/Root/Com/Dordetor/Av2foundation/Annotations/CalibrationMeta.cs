/*
 * Wraps a foreign calibration annotation object held through a pinned reference and exposes its
 * fields as properties that are fetched on first read and then cached. An instance either adopts
 * an existing handle or builds a new object from managed arguments via BuildNative, which turns
 * nullable floats, float lists and vector lists into temporary foreign references that are
 * released once the call returns. Most instance operations first check isDisposed and then call
 * the matching function on the calibrationMeta model. Operations that change a value return a new
 * wrapper, usually a CalibrationMeta and a Meta for UpdateStart and UpdateEnd. Disposal releases
 * the pointer and any Points and Stroke wrappers that were already created.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HelpersNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace;
using __root_ = DordeTor.Foundation.Root;
#nullable enable
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
public partial class CalibrationMeta : KotlinWrapper {
  /// <summary>
  /// Owned reference to the foreign object. Every model call passes pointer.Ref, GetPinned exposes
  /// the raw handle for casting and FromPinned, and OnDispose releases it.
  /// </summary>
  internal readonly KotlinRef<Av2foundationAnnotationsCalibrationMeta__Internal> pointer;

  internal override nint GetPinned() {
    return pointer.Pinned;
  }

  /// <summary>
  /// Each lazy field runs its factory once, on first read. The disposed check sits inside the
  /// factory, so a value already read before disposal is still returned afterwards, while a first
  /// read after disposal throws.
  /// </summary>
  private readonly Lazy<String> lazyDescription;

	public String Description {
    get => lazyDescription.Value;
  }

  private readonly Lazy<Single> lazyMeasurementInUnits;

	public Single MeasurementInUnits {
    get => lazyMeasurementInUnits.Value;
  }

  /// <summary>
  /// Cached Vector wrappers owned by this instance. OnDispose disposes them, so callers must not
  /// keep them past this object's lifetime.
  /// </summary>
  private readonly Lazy<ImmutableList<__root_.Com.Dordetor.Av2foundation.Geometry.Vector>> lazyPoints;

	public ImmutableList<__root_.Com.Dordetor.Av2foundation.Geometry.Vector> Points {
    get => lazyPoints.Value;
  }

  private readonly Lazy<AnnotationColorJson> lazyStroke;

	public AnnotationColorJson Stroke {
    get => lazyStroke.Value;
  }

  private readonly Lazy<ImmutableList<Single>> lazyStrokeDashArray;

	public ImmutableList<Single> StrokeDashArray {
    get => lazyStrokeDashArray.Value;
  }

  private readonly Lazy<String> lazyStrokeLineCap;

	public String StrokeLineCap {
    get => lazyStrokeLineCap.Value;
  }

  private readonly Lazy<String> lazyStrokeLineJoin;

	public String StrokeLineJoin {
    get => lazyStrokeLineJoin.Value;
  }

  private readonly Lazy<Single?> lazyStrokeMiterLimit;

	public Single? StrokeMiterLimit {
    get => lazyStrokeMiterLimit.Value;
  }

  private readonly Lazy<Single> lazyStrokeWidth;

	public Single StrokeWidth {
    get => lazyStrokeWidth.Value;
  }

  internal CalibrationMeta(Av2foundationAnnotationsCalibrationMeta__Internal item) : base() {
    // Wrap moves the incoming handle into pointer. The lazy factories below capture item and the
    // model, not pointer.
    pointer = item.Wrap();
    var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta;
    lazyDescription = new Lazy<String>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
      }

      // UnwrapStringAndDispose copies the returned handle into a managed string and releases that
      // handle.
      return model.Get_Description(item).UnwrapStringAndDispose();
    }
);
    lazyMeasurementInUnits = new Lazy<Single>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
      }

      return model.Get_MeasurementInUnits(item);
    }
);
    lazyPoints = new Lazy<ImmutableList<__root_.Com.Dordetor.Av2foundation.Geometry.Vector>>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
      }

      // The list handle is released when the using block ends. Each element therefore gets its own
      // reference through CreateNewRef, so a three-point list yields three Vector wrappers that
      // stay valid after the list is gone.
      using (var returned = model.Get_Points(item).Wrap()) {
        return returned.ToList(x => new __root_.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal { pinned = x.CreateNewRef() }));
      }
    }
);
    lazyStroke = new Lazy<AnnotationColorJson>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
      }

      // The Stroke wrapper takes ownership of the returned handle and is disposed in OnDispose.
      return new AnnotationColorJson(model.Get_Stroke(item));
    }
);
    lazyStrokeDashArray = new Lazy<ImmutableList<Single>>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
      }

      using (var returned = model.Get_StrokeDashArray(item).Wrap()) {
        // Each element is converted to a managed float before the list handle is released.
        return returned.ToList(x => x.ToFloat());
      }
    }
);
    lazyStrokeLineCap = new Lazy<String>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
      }

      return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
    }
);
    lazyStrokeLineJoin = new Lazy<String>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
      }

      return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
    }
);
    lazyStrokeMiterLimit = new Lazy<Single?>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
      }

      using (var returned = model.Get_StrokeMiterLimit(item).Wrap()) {
        // The handle is read as a nullable value, so an absent miter limit comes back as null
        // rather than a number.
        return returned.AsAny().ToNullableFloat();
      }
    }
);
    lazyStrokeWidth = new Lazy<Single>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
      }

      return model.Get_StrokeWidth(item);
    }
);
  }

  /// <summary>
  /// Checking IsValueCreated means disposal only releases Points and Stroke wrappers that were
  /// actually built, and never runs a factory just to dispose its result.
  /// </summary>
  protected override void OnDispose() {
    pointer?.Dispose();
    if (lazyPoints.IsValueCreated) {
      var toDispose = lazyPoints.Value;
      if (toDispose != null && toDispose.Any()) {
        foreach (var item in toDispose) {
          item.Dispose();
        }
      }
    }
    if (lazyStroke.IsValueCreated) {
      lazyStroke.Value?.Dispose();
    }
  }

  /// <summary>
  /// When disposed, this returns a marker string instead of calling KotlinToString, which would
  /// throw.
  /// </summary>
  public override string ToString() {
    if (isDisposed) {
      return "[Disposed!] " + base.ToString();
    }
    return KotlinToString();
  }

  /// <summary>
  /// A null argument counts as castable. TryCastFrom(null) then reaches FromPinned(null) and
  /// returns null.
  /// </summary>
  public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.Type());

  public static __root_.Com.Dordetor.Av2foundation.Annotations.CalibrationMeta? TryCastFrom(KotlinWrapper other) {
    if (IsCastableFrom(other)) {
      return (__root_.Com.Dordetor.Av2foundation.Annotations.CalibrationMeta)FromPinned(other);
    }
    return null;
  }

  /// <summary>
  /// Returns null for null input. It throws InvalidCastException only when a non-null wrapper fails
  /// the type check.
  /// </summary>
  public static __root_.Com.Dordetor.Av2foundation.Annotations.CalibrationMeta? CastFrom(KotlinWrapper other) {
    if (other == null) {
      return null;
    }
    var result = TryCastFrom(other);
    if (result == null) {
      throw new InvalidCastException($"Cannot cast from { other.GetType() } to CalibrationMeta");
    }
    return result;
  }

  internal static CalibrationMeta? FromStableRef(nint stableRef) {
    return new CalibrationMeta(new Av2foundationAnnotationsCalibrationMeta__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
  }
  /// <summary>
  /// Returns null for a null or zero handle. Otherwise the new wrapper holds a fresh reference from
  /// CreateNewRef, so it and the source are disposed independently.
  /// </summary>
  internal static CalibrationMeta? FromPinned(IKotlinPinned kotlinPinned) {
    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
      return null;
    }
    return new CalibrationMeta(new Av2foundationAnnotationsCalibrationMeta__Internal { pinned = kotlinPinned.CreateNewRef() });
  }

  public new CalibrationMeta CreateNewRef() {
    return (CalibrationMeta)FromPinned(this);
  }

  /// <summary>
  /// Builds a new object from the full field set plus seen1 and the serialization marker. A null
  /// stroke is replaced by an empty KotlinRef. The nested usings release the converted miter limit,
  /// dash array and point list after the constructor call, while the points themselves pass their
  /// existing pointers.
  /// </summary>
  private static Av2foundationAnnotationsCalibrationMeta__Internal BuildNative(Int32 seen1, String description, String strokeLineCap, String strokeLineJoin, Single? strokeMiterLimit, IList<Single> strokeDashArray, Single strokeWidth, AnnotationColorJson stroke, IList<__root_.Com.Dordetor.Av2foundation.Geometry.Vector> points, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
    using (var __strokeMiterLimit = strokeMiterLimit.ToKotlinNullable()) {
        using (var __strokeDashArray = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) {
            using (var __points = points.ToKotlin(genericParam => (genericParam.pointer, false))) {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.CalibrationMeta(seen1, description, strokeLineCap, strokeLineJoin, __strokeMiterLimit.Ref, __strokeDashArray.Ref, strokeWidth, (stroke?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, __points.Ref, serializationConstructorMarker);
            }
        }
    }
}

  internal CalibrationMeta(
    Int32 seen1, 
    String description, 
    String strokeLineCap, 
    String strokeLineJoin, 
    Single? strokeMiterLimit, 
    IList<Single> strokeDashArray, 
    Single strokeWidth, 
    AnnotationColorJson stroke, 
    IList<__root_.Com.Dordetor.Av2foundation.Geometry.Vector> points, 
    KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points, serializationConstructorMarker)) {}
    /// <summary>
    /// Same conversions as the overload above, but stroke.pointer is read directly, so a null
    /// stroke raises NullReferenceException here.
    /// </summary>
    private static Av2foundationAnnotationsCalibrationMeta__Internal BuildNative(String description, String strokeLineCap, String strokeLineJoin, Single? strokeMiterLimit, IList<Single> strokeDashArray, Single strokeWidth, AnnotationColorJson stroke, IList<__root_.Com.Dordetor.Av2foundation.Geometry.Vector> points) {
    using (var __strokeMiterLimit = strokeMiterLimit.ToKotlinNullable()) {
        using (var __strokeDashArray = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) {
            using (var __points = points.ToKotlin(genericParam => (genericParam.pointer, false))) {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.CalibrationMeta_(description, strokeLineCap, strokeLineJoin, __strokeMiterLimit.Ref, __strokeDashArray.Ref, strokeWidth, stroke.pointer.Ref, __points.Ref);      }
      }
    }
}
  public CalibrationMeta(
      String description, 
      String strokeLineCap, 
      String strokeLineJoin, 
      Single? strokeMiterLimit, 
      IList<Single> strokeDashArray, 
      Single strokeWidth, 
      AnnotationColorJson stroke, 
      IList<__root_.Com.Dordetor.Av2foundation.Geometry.Vector> points) : this(BuildNative(description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points)) {}

  /// <summary>
  /// Returns a new wrapper over the object that the model's Copy builds from this one and the given
  /// values. Temporary converted arguments are released after the call, and the caller owns the
  /// result.
  /// </summary>
  public CalibrationMeta Copy(
      String description, 
      String strokeLineCap, 
      String strokeLineJoin, 
      Single? strokeMiterLimit, 
      IList<Single> strokeDashArray, 
      Single strokeWidth, 
      AnnotationColorJson stroke, 
      IList<__root_.Com.Dordetor.Av2foundation.Geometry.Vector> points) {
    if (isDisposed) {
      throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
    }
    using (var __strokeMiterLimit = (strokeMiterLimit).ToKotlinNullable()) {
      using (var __strokeDashArray = (strokeDashArray).ToKotlin(genericParam => ((genericParam).ToKotlinNullable(), true))) {
        using (var __points = (points).ToKotlin(genericParam => ((genericParam).pointer, false))) {
          return new CalibrationMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.Copy(pointer.Ref, description, strokeLineCap, strokeLineJoin, __strokeMiterLimit.Ref, __strokeDashArray.Ref, strokeWidth, stroke.pointer.Ref, __points.Ref));
        }
      }
    }
  }

  internal Boolean KotlinEquals(KotlinAny__Internal other) {
    if (isDisposed) {
      throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
    }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.KotlinEquals(pointer.Ref, other);
  }

  /// <summary>
  /// The result is a new wrapper that the caller must dispose. This instance keeps its own
  /// reference.
  /// </summary>
  public CalibrationMeta ExtendPoint(__root_.Com.Dordetor.Av2foundation.Geometry.Vector point) {
    if (isDisposed) {
      throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
    }
    return new CalibrationMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.ExtendPoint(pointer.Ref, point.pointer.Ref));
  }

  public Int32 KotlinHashCode() {
    if (isDisposed) {
      throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
    }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.KotlinHashCode(pointer.Ref);
  }

  public String ToJson() {
    if (isDisposed) {
      throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
    }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.ToJson(pointer.Ref).UnwrapStringAndDispose();
  }

  public String KotlinToString() {
    if (isDisposed) {
      throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
    }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
  }

  /// <summary>
  /// Each UpdateBorder method returns a separate CalibrationMeta. Both the original and the result
  /// need disposal.
  /// </summary>
  public CalibrationMeta UpdateBorderAlpha(Single alpha) {
    if (isDisposed) {
      throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
    }
    return new CalibrationMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.UpdateBorderAlpha(pointer.Ref, alpha));
  }

  public CalibrationMeta UpdateBorderColor(__root_.Com.Dordetor.Av2foundation.Helpers.Color color) {
    if (isDisposed) {
      throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
    }
    return new CalibrationMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.UpdateBorderColor(pointer.Ref, color.pointer.Ref));
  }

  /// <summary>
  /// The dash array goes through the same element conversion as BuildNative, and the temporary list
  /// is released after the call.
  /// </summary>
  public CalibrationMeta UpdateBorderDashArray(IList<Single> dashArray) {
    if (isDisposed) {
      throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
    }
    using (var __dashArray = (dashArray).ToKotlin(genericParam => ((genericParam).ToKotlinNullable(), true))) {
      return new CalibrationMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.UpdateBorderDashArray(pointer.Ref, __dashArray.Ref));
    }
  }

  public CalibrationMeta UpdateBorderWidth(Single width) {
    if (isDisposed) {
      throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
    }
    return new CalibrationMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.UpdateBorderWidth(pointer.Ref, width));
  }

  /// <summary>
  /// Returns a Meta rather than a CalibrationMeta, built from the handle the model's UpdateEnd
  /// returns.
  /// </summary>
  public Meta UpdateEnd(__root_.Com.Dordetor.Av2foundation.Geometry.Vector span) {
    if (isDisposed) {
      throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
    }
    return new Meta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.UpdateEnd(pointer.Ref, span.pointer.Ref));
  }

  /// <summary>
  /// Points pass their existing pointers, so the caller still owns the Vector wrappers in the list.
  /// </summary>
  public CalibrationMeta UpdatePoints(IList<__root_.Com.Dordetor.Av2foundation.Geometry.Vector> points) {
    if (isDisposed) {
      throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
    }
    using (var __points = (points).ToKotlin(genericParam => ((genericParam).pointer, false))) {
      return new CalibrationMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.UpdatePoints(pointer.Ref, __points.Ref));
    }
  }

  /// <summary>
  /// Like UpdateEnd, this yields a Meta wrapper owned by the caller.
  /// </summary>
  public Meta UpdateStart(__root_.Com.Dordetor.Av2foundation.Geometry.Vector span) {
    if (isDisposed) {
      throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
    }
    return new Meta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.UpdateStart(pointer.Ref, span.pointer.Ref));
  }

}
}
#nullable disable
