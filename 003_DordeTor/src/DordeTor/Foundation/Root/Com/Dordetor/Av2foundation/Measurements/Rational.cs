/*
 * Wraps a referenced object with two integers, Num and Den, read through the rational model on
 * Lib.instance, plus a nested companion wrapper. Instances come from the public constructor, from
 * the companion's FromString or Deserialize, or from the cast helpers. Plus, Reduce and Copy each
 * return a new wrapper instead of changing this one. The companion is built over the model's
 * companion Instance and caches a serial descriptor, which it releases on disposal along with its
 * own reference.
 */
#pragma warning disable 1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements {
using System;
using System.Collections.Immutable;

using CodeGen;
public class Rational : CodeGen.KotlinWrapper {
  internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationMeasurementsRational__Internal> pointer;

  internal override nint GetPinned() { return pointer.Pinned; }

  /// <summary>
  /// Num and Den are each read from the model once, on first access, and then stored. A wrapper
  /// disposed after its first read still returns the stored value.
  /// </summary>
  private readonly System.Lazy<int> lazyDen;
  private readonly System.Lazy<int> lazyNum;

  public int Den { get { return this.lazyDen.Value; } }
  public int Num { get { return this.lazyNum.Value; } }

  /// <summary>
  /// The factories capture item, so each getter reads from the same object that pointer wraps.
  /// </summary>
  internal Rational(CodeGen.Av2foundationMeasurementsRational__Internal item) {
    this.pointer = item.Wrap();

    var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational;

    this.lazyDen = new System.Lazy<int>(() => {
      if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
      return model.Get_Den(item);
    });

    this.lazyNum = new System.Lazy<int>(() => {
      if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
      return model.Get_Num(item);
    });
  }

  protected override void OnDispose() {
    this.pointer?.Dispose();
  }

  /// <summary>
  /// Checked before KotlinToString, which would throw on a disposed wrapper.
  /// </summary>
  public override string ToString() {
    if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
    return this.KotlinToString();
  }

  /// <summary>
  /// A null argument returns true, which makes TryCastFrom(null) end up returning null from
  /// FromPinned.
  /// </summary>
  public static bool IsCastableFrom(KotlinWrapper other) {
    return other == null ? true : Lib.instance.IsInstance(other.GetPinned(),
      Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational.Type());
  }

  public static Rational? TryCastFrom(KotlinWrapper? other) {
    if (IsCastableFrom(other)) {
      return Rational.FromPinned(other);
    } else {
      return null;
    }
  }

  /// <summary>
  /// A null argument returns null. Any non-null object that TryCastFrom rejects, including one with
  /// a zero pinned value, throws InvalidCastException.
  /// </summary>
  public static Rational? CastFrom(KotlinWrapper? other) {
    if (other == null) { return null; }

    var cast = TryCastFrom(other);
    if (cast == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to Rational"); }
    return cast!;
  }

  internal static Rational FromStableRef(nint stableRef) {
    return new Rational(new CodeGen.Av2foundationMeasurementsRational__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
  }

  /// <summary>
  /// Returns null for a null source or a zero pinned value. Otherwise the wrapper holds the
  /// reference returned by CreateNewRef, which its own disposal releases.
  /// </summary>
  internal static Rational? FromPinned(IKotlinPinned? kotlinPinned) {
    return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null :
      new Rational(new CodeGen.Av2foundationMeasurementsRational__Internal { pinned = kotlinPinned.CreateNewRef() });
  }

  public Rational? CreateNewRef() {
    return Rational.FromPinned(this);
  }

  /// <summary>
  /// Nested wrapper over the model's companion object. It carries the operations that do not start
  /// from an existing Rational, such as FromString, Deserialize and Serializer.
  /// </summary>
  public class RationalCompanion : CodeGen.KotlinWrapper {
    internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationMeasurementsRationalCompanion__Internal> pointer;

    internal override nint GetPinned() { return pointer.Pinned; }

    /// <summary>
    /// The descriptor reference is created on the first read of Descriptor, and this companion
    /// disposes it in OnDispose.
    /// </summary>
    private readonly System.Lazy<CodeGen.KotlinRef<CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal>> lazyDescriptor;

    internal CodeGen.KotlinRef<CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal> Descriptor { get { return this.lazyDescriptor.Value; } }

    /// <summary>
    /// Wraps whatever the companion model's Instance returns. Each call makes a separate wrapper
    /// that needs its own disposal.
    /// </summary>
    public RationalCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational.companion.Instance()) { }

    internal RationalCompanion(CodeGen.Av2foundationMeasurementsRationalCompanion__Internal item) {
      this.pointer = item.Wrap();

      var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational.companion;

      this.lazyDescriptor = new System.Lazy<CodeGen.KotlinRef<CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal>>(() => {
        if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
        return model.Get_Descriptor(item).Wrap();
      });
    }

    protected override void OnDispose() {
      this.pointer?.Dispose();
      // IsValueCreated is checked first so that disposal never triggers the first fetch of the
      // descriptor. Reading Value on an unread Lazy would run the factory, which calls the model.
      if (this.lazyDescriptor.IsValueCreated) { this.lazyDescriptor.Value?.Dispose(); }
    }

    public override string ToString() {
      if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
      // Unlike Rational, the text here comes from the base ToString, not from the model.
      return base.ToString()!;
    }

    public static bool IsCastableFrom(KotlinWrapper other) {
      return other == null ? true : Lib.instance.IsInstance(other.GetPinned(),
        Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational.companion.Type());
    }

    public static Rational.RationalCompanion? TryCastFrom(KotlinWrapper? other) {
      if (IsCastableFrom(other)) {
        return Rational.RationalCompanion.FromPinned(other);
      } else {
        return null;
      }
    }

    public static Rational.RationalCompanion? CastFrom(KotlinWrapper? other) {
      if (other == null) { return null; }

      var cast = TryCastFrom(other);
      if (cast == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to RationalCompanion"); }
      return cast!;
    }

    internal static Rational.RationalCompanion FromStableRef(nint stableRef) {
      return new Rational.RationalCompanion(new CodeGen.Av2foundationMeasurementsRationalCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static Rational.RationalCompanion? FromPinned(IKotlinPinned? kotlinPinned) {
      return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null :
        new Rational.RationalCompanion(new CodeGen.Av2foundationMeasurementsRationalCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public Rational.RationalCompanion? CreateNewRef() {
      return Rational.RationalCompanion.FromPinned(this);
    }


    /// <summary>
    /// Reads a Rational from the given decoder through the model and wraps the result as a new
    /// instance.
    /// </summary>
    internal Rational Deserialize(CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder) {
      if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
      return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational.companion
        .Deserialize(this.pointer.Ref, decoder));
    }

    /// <summary>
    /// Parsing is done entirely by the model. This wrapper adds no check on fraction beyond the
    /// disposal check, and the returned Rational is a new wrapper that needs disposing.
    /// </summary>
    public Rational FromString(string fraction) {
      if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
      return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational.companion
        .FromString(this.pointer.Ref, fraction));
    }

    /// <summary>
    /// Only the companion is checked for disposal. The reference of value goes straight to the
    /// model, and a null value throws NullReferenceException when its pointer is read.
    /// </summary>
    internal void Serialize(CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, Rational value) {
      if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
      Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational.companion
        .Serialize(this.pointer.Ref, encoder, value.pointer.Ref);
    }

    /// <summary>
    /// Each call wraps a new serializer reference. Unlike Descriptor, it is neither cached nor
    /// disposed by the companion.
    /// </summary>
    internal CodeGen.KotlinRef<CodeGen.KotlinxSerializationKSerializer__Internal> Serializer() {
      if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational.companion
        .Serializer(this.pointer.Ref).Wrap();
    }
  }


  /// <summary>
  /// Static so that the public constructor can have the model build the object before chaining to
  /// the internal constructor.
  /// </summary>
  private static CodeGen.Av2foundationMeasurementsRational__Internal BuildNative(System.Int32 num, System.Int32 den) {
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational
        .Rational(num, den);
  }

  /// <summary>
  /// Arguments are num then den, the same order as the Num and Den properties. For example, new
  /// Rational(1, 2) passes 1 and 2 to the model in that order.
  /// </summary>
  public Rational(System.Int32 num, System.Int32 den) : this(Rational.BuildNative(num, den)) { }



  /// <summary>
  /// Returns a new wrapper over the object the model's Copy builds from this one and the given
  /// values. This wrapper's stored Num and Den are unchanged.
  /// </summary>
  public Rational Copy(System.Int32 num, System.Int32 den) {
    if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
    return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational
      .Copy(this.pointer.Ref, num, den));
  }



  internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
    if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational
      .KotlinEquals(this.pointer.Ref, other);
  }


  public int KotlinHashCode() {
    if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational
      .KotlinHashCode(this.pointer.Ref);
  }


  /// <summary>
  /// Adds through the model and wraps the result as a new Rational. Only this instance is checked
  /// for disposal, and a null other throws NullReferenceException at other.pointer.
  /// </summary>
  public Rational Plus(Rational other) {
    if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
    return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational
      .Plus(this.pointer.Ref, other.pointer.Ref));
  }


  /// <summary>
  /// Returns a new wrapper from the model's Reduce. This wrapper and its stored Num and Den stay as
  /// they were, so both wrappers need disposing.
  /// </summary>
  public Rational Reduce() {
    if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
    return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational
      .Reduce(this.pointer.Ref));
  }


  /// <summary>
  /// Converts in the model and returns the float directly, so there is nothing new to dispose.
  /// </summary>
  public System.Single ToFloat() {
    if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational
      .ToFloat(this.pointer.Ref);
  }



  /// <summary>
  /// The model's string handle is unwrapped and released together. The null-forgiving operator
  /// assumes the result is not null.
  /// </summary>
  public string KotlinToString() {
    if (this.isDisposed) { throw new System.ObjectDisposedException("Rational", "Accessing disposed object"); }
    return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.rational
      .KotlinToString(this.pointer.Ref).UnwrapStringAndDispose()!;
  }
}

}
#pragma warning restore 1591
