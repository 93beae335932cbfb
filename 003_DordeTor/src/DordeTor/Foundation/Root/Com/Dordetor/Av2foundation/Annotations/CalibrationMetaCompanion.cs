/*
 * Wraps the companion object of CalibrationMeta, which the parameterless constructor obtains from
 * the model's Instance call. It offers the same null-tolerant cast helpers as CalibrationMeta.
 * Serializer hands the caller a wrapped serializer reference after a disposed check.
 */
using System;
using CodeGen;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable;
using __root_ = DordeTor.Foundation.Root;
#nullable enable
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
public partial class CalibrationMeta {
    public partial class CalibrationMetaCompanion : KotlinWrapper {
  internal readonly KotlinRef<Av2foundationAnnotationsCalibrationMetaCompanion__Internal> pointer;

  /// <summary>
  /// Unlike CalibrationMeta, the item goes straight into a new KotlinRef instead of through Wrap.
  /// </summary>
  internal CalibrationMetaCompanion(Av2foundationAnnotationsCalibrationMetaCompanion__Internal item)
  {
      pointer = new KotlinRef<Av2foundationAnnotationsCalibrationMetaCompanion__Internal>(item);
  }

  internal override nint GetPinned() {
    return pointer.Pinned;
  }

    public CalibrationMetaCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.companion.Instance()) {}

  protected override void OnDispose() {
    pointer?.Dispose();
  }

  /// <summary>
  /// Uses the base string for live instances because no foreign string conversion is called here.
  /// </summary>
  public override string ToString() {
    if (isDisposed) {
      return "[Disposed!] " + base.ToString();
    }
    return base.ToString();
  }

  /// <summary>
  /// Null is treated as castable, so TryCastFrom(null) returns null and CastFrom(null) returns null
  /// before any type check.
  /// </summary>
  public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.companion.Type());

  public static new __root_.Com.Dordetor.Av2foundation.Annotations.CalibrationMeta.CalibrationMetaCompanion? TryCastFrom(KotlinWrapper other) {
    if (IsCastableFrom(other)) {
      return (__root_.Com.Dordetor.Av2foundation.Annotations.CalibrationMeta.CalibrationMetaCompanion)FromPinned(other);
    }
    return null;
  }

  public static new __root_.Com.Dordetor.Av2foundation.Annotations.CalibrationMeta.CalibrationMetaCompanion? CastFrom(KotlinWrapper other) {
    if (other == null) {
      return null;
    }
    var result = TryCastFrom(other);
    if (result == null) {
      throw new InvalidCastException($"Cannot cast from { other.GetType() } to CalibrationMetaCompanion");
    }
    return result;
  }

  internal static new CalibrationMeta.CalibrationMetaCompanion? FromStableRef(nint stableRef) {
    return new CalibrationMeta.CalibrationMetaCompanion(new Av2foundationAnnotationsCalibrationMetaCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
  }
  /// <summary>
  /// Returns null for a null or zero handle. Otherwise the result owns a fresh reference
  /// independent of the source wrapper.
  /// </summary>
  internal static new CalibrationMeta.CalibrationMetaCompanion? FromPinned(IKotlinPinned kotlinPinned) {
    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
      return null;
    }
    return new CalibrationMeta.CalibrationMetaCompanion(new Av2foundationAnnotationsCalibrationMetaCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
  }

  public new CalibrationMeta.CalibrationMetaCompanion CreateNewRef() {
    return (CalibrationMeta.CalibrationMetaCompanion)FromPinned(this);
  }

    /// <summary>
    /// Throws once disposed. The returned KotlinRef belongs to the caller, who must dispose it.
    /// </summary>
    internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
        if (isDisposed) {
          throw new ObjectDisposedException("CalibrationMeta", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.calibrationMeta.companion.Serializer(pointer.Ref).Wrap();
    }

}
}
}
#nullable disable
