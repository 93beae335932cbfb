/*
 * Wraps a referenced object with a float width and a float height, read through the dimensions
 * model on Lib.instance. The internal constructor keeps the reference in pointer and defers each
 * size to a Lazy getter. The public constructor and Copy have the model create a new object and
 * then wrap it. The cast helpers test the object's type before wrapping it, and OnDispose releases
 * pointer.
 */
#pragma warning disable 1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements {
using System;
using System.Collections.Immutable;

using CodeGen;
public class Dimensions : CodeGen.KotlinWrapper {
  internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationMeasurementsDimensions__Internal> pointer;

  internal override nint GetPinned() { return pointer.Pinned; }

  /// <summary>
  /// Height and Width are each fetched from the model on first read and kept after that. The
  /// disposal check in each factory applies only to that first read.
  /// </summary>
  private readonly System.Lazy<float> lazyHeight;
  private readonly System.Lazy<float> lazyWidth;

  public float Height { get { return this.lazyHeight.Value; } }
  public float Width { get { return this.lazyWidth.Value; } }

  /// <summary>
  /// The factories capture item and pass it straight to the model's getters, so they read the same
  /// object that pointer wraps.
  /// </summary>
  internal Dimensions(CodeGen.Av2foundationMeasurementsDimensions__Internal item) {
    this.pointer = item.Wrap();

    var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.dimensions;

    this.lazyHeight = new System.Lazy<float>(() => {
      if (this.isDisposed) { throw new System.ObjectDisposedException("Dimensions", "Accessing disposed object"); }
      return model.Get_Height(item);
    });

    this.lazyWidth = new System.Lazy<float>(() => {
      if (this.isDisposed) { throw new System.ObjectDisposedException("Dimensions", "Accessing disposed object"); }
      return model.Get_Width(item);
    });
  }

  protected override void OnDispose() {
    this.pointer?.Dispose();
  }

  /// <summary>
  /// The disposal check comes first because KotlinToString throws once the wrapper is disposed.
  /// </summary>
  public override string ToString() {
    if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
    return this.KotlinToString();
  }

  /// <summary>
  /// Null is treated as castable, so TryCastFrom(null) reaches FromPinned and returns null.
  /// </summary>
  public static bool IsCastableFrom(KotlinWrapper other) {
    return other == null ? true : Lib.instance.IsInstance(other.GetPinned(),
      Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.dimensions.Type());
  }

  public static Dimensions? TryCastFrom(KotlinWrapper? other) {
    if (IsCastableFrom(other)) {
      return Dimensions.FromPinned(other);
    } else {
      return null;
    }
  }

  /// <summary>
  /// Throws InvalidCastException for a non-null object that is not of the model's type or whose
  /// pinned value is zero. Only a null argument returns null.
  /// </summary>
  public static Dimensions? CastFrom(KotlinWrapper? other) {
    if (other == null) { return null; }

    var cast = TryCastFrom(other);
    if (cast == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to Dimensions"); }
    return cast!;
  }

  internal static Dimensions FromStableRef(nint stableRef) {
    return new Dimensions(new CodeGen.Av2foundationMeasurementsDimensions__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
  }

  /// <summary>
  /// Wraps the result of CreateNewRef, so disposing the returned wrapper releases that reference
  /// and not the source's.
  /// </summary>
  internal static Dimensions? FromPinned(IKotlinPinned? kotlinPinned) {
    return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null :
      new Dimensions(new CodeGen.Av2foundationMeasurementsDimensions__Internal { pinned = kotlinPinned.CreateNewRef() });
  }

  public Dimensions? CreateNewRef() {
    return Dimensions.FromPinned(this);
  }

  /// <summary>
  /// Width comes first here and in Copy, even though the properties are declared Height then Width.
  /// </summary>
  private static CodeGen.Av2foundationMeasurementsDimensions__Internal BuildNative(System.Single width, System.Single height) {
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.dimensions
        .Dimensions(width, height);
  }

  public Dimensions(System.Single width, System.Single height) : this(Dimensions.BuildNative(width, height)) { }



  /// <summary>
  /// Builds a new object from this one with both sizes given. The returned wrapper is separate, and
  /// this wrapper's stored Height and Width do not change.
  /// </summary>
  public Dimensions Copy(System.Single width, System.Single height) {
    if (this.isDisposed) { throw new System.ObjectDisposedException("Dimensions", "Accessing disposed object"); }
    return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Dimensions(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.dimensions
      .Copy(this.pointer.Ref, width, height));
  }



  internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
    if (this.isDisposed) { throw new System.ObjectDisposedException("Dimensions", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.dimensions
      .KotlinEquals(this.pointer.Ref, other);
  }


  public int KotlinHashCode() {
    if (this.isDisposed) { throw new System.ObjectDisposedException("Dimensions", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.dimensions
      .KotlinHashCode(this.pointer.Ref);
  }



  /// <summary>
  /// The string handle from the model is unwrapped and released in one step. The null-forgiving
  /// operator assumes the result is not null.
  /// </summary>
  public string KotlinToString() {
    if (this.isDisposed) { throw new System.ObjectDisposedException("Dimensions", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.dimensions
      .KotlinToString(this.pointer.Ref).UnwrapStringAndDispose()!;
  }
}

}
#pragma warning restore 1591
