/*
 * Wraps a referenced object holding three boolean flags and reads each one through the
 * calibrationValidation model on Lib.instance. The internal constructor stores the reference in
 * pointer and sets up lazy getters that fetch a flag the first time it is read. The public
 * constructor and Copy first have the model create a new object and then wrap it. The cast helpers
 * test the referenced object's type before wrapping it, and OnDispose releases pointer.
 */
#pragma warning disable 1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements {
using System;
using System.Collections.Immutable;

using CodeGen;
public class CalibrationValidation : CodeGen.KotlinWrapper {
  /// <summary>
  /// Reference to the wrapped object. GetPinned exposes its pinned value to the cast helpers and
  /// FromPinned, and OnDispose releases it.
  /// </summary>
  internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationMeasurementsCalibrationValidation__Internal> pointer;

  internal override nint GetPinned() { return pointer.Pinned; }

  /// <summary>
  /// Each flag is fetched at most once. Lazy runs its factory on the first read of the property and
  /// returns the stored value after that, so a value stays the same for the life of this wrapper.
  /// </summary>
  private readonly System.Lazy<bool> lazyIsValidCalibrationString;
  private readonly System.Lazy<bool> lazyIsValidPrecisionForUnit;
  private readonly System.Lazy<bool> lazyIsValidUnitForCalibrationString;

  public bool IsValidCalibrationString { get { return this.lazyIsValidCalibrationString.Value; } }
  public bool IsValidPrecisionForUnit { get { return this.lazyIsValidPrecisionForUnit.Value; } }
  public bool IsValidUnitForCalibrationString { get { return this.lazyIsValidUnitForCalibrationString.Value; } }

  /// <summary>
  /// Wraps item into pointer. The lazy factories below capture item itself, so they read from the
  /// same object that pointer refers to.
  /// </summary>
  internal CalibrationValidation(CodeGen.Av2foundationMeasurementsCalibrationValidation__Internal item) {
    this.pointer = item.Wrap();

    var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibrationValidation;

    this.lazyIsValidCalibrationString = new System.Lazy<bool>(() => {
      // The disposal check sits inside the factory, so it only fires when the first read happens
      // after disposal. A flag that was already read keeps returning its stored value after the
      // wrapper is disposed.
      if (this.isDisposed) { throw new System.ObjectDisposedException("CalibrationValidation", "Accessing disposed object"); }
      return model.Get_IsValidCalibrationString(item);
    });

    this.lazyIsValidPrecisionForUnit = new System.Lazy<bool>(() => {
      if (this.isDisposed) { throw new System.ObjectDisposedException("CalibrationValidation", "Accessing disposed object"); }
      return model.Get_IsValidPrecisionForUnit(item);
    });

    this.lazyIsValidUnitForCalibrationString = new System.Lazy<bool>(() => {
      if (this.isDisposed) { throw new System.ObjectDisposedException("CalibrationValidation", "Accessing disposed object"); }
      return model.Get_IsValidUnitForCalibrationString(item);
    });
  }

  /// <summary>
  /// Releases only the reference, because the flags are plain bools. The null-conditional skips the
  /// call if pointer was never set.
  /// </summary>
  protected override void OnDispose() {
    this.pointer?.Dispose();
  }

  public override string ToString() {
    // The disposal check comes first because KotlinToString throws on a disposed wrapper. A
    // disposed wrapper prints the marker plus the base text instead of throwing.
    if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
    return this.KotlinToString();
  }

  /// <summary>
  /// A null argument counts as castable. This lets TryCastFrom pass null on to FromPinned and get
  /// null back without running a type check on a missing object.
  /// </summary>
  public static bool IsCastableFrom(KotlinWrapper other) {
    return other == null ? true : Lib.instance.IsInstance(other.GetPinned(),
      Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibrationValidation.Type());
  }

  public static CalibrationValidation? TryCastFrom(KotlinWrapper? other) {
    if (IsCastableFrom(other)) {
      return CalibrationValidation.FromPinned(other);
    } else {
      return null;
    }
  }

  /// <summary>
  /// Null maps to null. A non-null object of another type throws InvalidCastException, and so does
  /// a wrapper whose pinned value is zero, because FromPinned returns null for it.
  /// </summary>
  public static CalibrationValidation? CastFrom(KotlinWrapper? other) {
    if (other == null) { return null; }

    var cast = TryCastFrom(other);
    if (cast == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to CalibrationValidation"); }
    return cast!;
  }

  /// <summary>
  /// Uses the pinned value looked up from stableRef as it is, without calling CreateNewRef, unlike
  /// FromPinned.
  /// </summary>
  internal static CalibrationValidation FromStableRef(nint stableRef) {
    return new CalibrationValidation(new CodeGen.Av2foundationMeasurementsCalibrationValidation__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
  }

  /// <summary>
  /// Returns null for a null source or a zero pinned value. Otherwise the new wrapper gets the
  /// result of CreateNewRef rather than the source's own pinned value, so disposing it releases
  /// that reference and not the source's.
  /// </summary>
  internal static CalibrationValidation? FromPinned(IKotlinPinned? kotlinPinned) {
    return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null :
      new CalibrationValidation(new CodeGen.Av2foundationMeasurementsCalibrationValidation__Internal { pinned = kotlinPinned.CreateNewRef() });
  }

  /// <summary>
  /// Gives a second wrapper over the same referenced object. It is null when this wrapper's pinned
  /// value is zero, and no disposal check runs here.
  /// </summary>
  public CalibrationValidation? CreateNewRef() {
    return CalibrationValidation.FromPinned(this);
  }

  /// <summary>
  /// Static so that the public constructor can build the object before chaining to the internal
  /// constructor.
  /// </summary>
  private static CodeGen.Av2foundationMeasurementsCalibrationValidation__Internal BuildNative(System.Boolean isValidCalibrationString, System.Boolean isValidUnitForCalibrationString, System.Boolean isValidPrecisionForUnit) {
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibrationValidation
        .CalibrationValidation(isValidCalibrationString, isValidUnitForCalibrationString, isValidPrecisionForUnit);
  }

  /// <summary>
  /// The arguments go to the model in this order: calibration string, unit for calibration string,
  /// precision for unit. That is not the order in which the properties are declared.
  /// </summary>
  public CalibrationValidation(System.Boolean isValidCalibrationString, System.Boolean isValidUnitForCalibrationString, System.Boolean isValidPrecisionForUnit) : this(CalibrationValidation.BuildNative(isValidCalibrationString, isValidUnitForCalibrationString, isValidPrecisionForUnit)) { }



  /// <summary>
  /// Returns a new wrapper over the object that the model's Copy builds from this one and the three
  /// flags. This wrapper and its stored flag values are left unchanged, and both wrappers need
  /// disposing.
  /// </summary>
  public CalibrationValidation Copy(System.Boolean isValidCalibrationString, System.Boolean isValidUnitForCalibrationString, System.Boolean isValidPrecisionForUnit) {
    if (this.isDisposed) { throw new System.ObjectDisposedException("CalibrationValidation", "Accessing disposed object"); }
    return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.CalibrationValidation(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibrationValidation
      .Copy(this.pointer.Ref, isValidCalibrationString, isValidUnitForCalibrationString, isValidPrecisionForUnit));
  }



  /// <summary>
  /// Compares through the model against another object given by its internal handle, not against a
  /// C# wrapper.
  /// </summary>
  internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
    if (this.isDisposed) { throw new System.ObjectDisposedException("CalibrationValidation", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibrationValidation
      .KotlinEquals(this.pointer.Ref, other);
  }


  /// <summary>
  /// The hash code is computed by the model from the referenced object, not from this wrapper
  /// instance.
  /// </summary>
  public int KotlinHashCode() {
    if (this.isDisposed) { throw new System.ObjectDisposedException("CalibrationValidation", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibrationValidation
      .KotlinHashCode(this.pointer.Ref);
  }



  /// <summary>
  /// The model returns a string handle. UnwrapStringAndDispose turns it into a C# string and
  /// releases the handle, and the null-forgiving operator assumes the result is not null.
  /// </summary>
  public string KotlinToString() {
    if (this.isDisposed) { throw new System.ObjectDisposedException("CalibrationValidation", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibrationValidation
      .KotlinToString(this.pointer.Ref).UnwrapStringAndDispose()!;
  }
}

}
#pragma warning restore 1591
