/*
 * Wraps an elliptical curve object that lives behind Lib.instance, and provides static functions
 * that parse SVG-related strings through the same library. EllipseCurve holds one handle in
 * pointer; most instance methods check isDisposed, then pass pointer.Ref and their arguments to
 * the matching entry of the ellipseCurve table and wrap the returned handle in a new wrapper. Its
 * six properties are fetched lazily, each at most once, through the table's getters. FromPinned,
 * FromStableRef and the cast helpers build wrappers over objects that already exist, and OnDispose
 * releases the handle together with any Vector properties already read. LibraryNamespace forwards
 * strings to the library table and turns returned lists and handles into ImmutableList values and
 * wrapper objects, returning null for a zero handle in several of its functions.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg {
  using global::System;
  using global::System.Collections.Immutable;
  using global::System.Collections.ObjectModel;
  using global::System.Reactive.Linq;
  using global::System.Runtime.InteropServices;
  using global::CodeGen;

  public partial class EllipseCurve : KotlinWrapper {
    /// <summary>
    /// Handle to the wrapped curve; GetPinned exposes its raw pointer for IsInstance checks and for
    /// FromPinned, and OnDispose releases it.
    /// </summary>
    internal readonly KotlinRef<Av2foundationSvgEllipseCurve__Internal> pointer;
    
    internal override System.IntPtr GetPinned() {
      return pointer.Pinned;
    }
    /// <summary>
    /// Each property is backed by a Lazy&lt;T&gt;, so the library getter runs only on the first
    /// read and later reads return the cached value without another call; with the default Lazy
    /// mode, concurrent first reads still run the getter once.
    /// </summary>
    private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyCenter;
    public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector Center => lazyCenter.Value;
    private readonly Lazy<bool> lazyClockwise;
    public bool Clockwise => lazyClockwise.Value;
    private readonly Lazy<float> lazyEndAngle;
    public float EndAngle => lazyEndAngle.Value;
    private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyRadii;
    public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector Radii => lazyRadii.Value;
    private readonly Lazy<float> lazyRotation;
    public float Rotation => lazyRotation.Value;
    private readonly Lazy<float> lazyStartAngle;
    public float StartAngle => lazyStartAngle.Value;
    
    /// <summary>
    /// Each block copies item and reads the ellipseCurve table into locals that only its own lambda
    /// captures, so the table is looked up now while the getter itself runs on the first property
    /// read.
    /// </summary>
    internal EllipseCurve(Av2foundationSvgEllipseCurve__Internal item) {
      // Wrap turns the raw struct into the owned reference that pointer holds for the lifetime of
      // this wrapper.
      this.pointer = item.Wrap();
      { Av2foundationSvgEllipseCurve__Internal native = item;
        GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.EllipseCurveVTable model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve;
        lazyCenter =
          new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() => {
            // The disposed check sits inside the factory, so it runs only on a first read; a value
            // read before disposal stays cached in the Lazy.
            if (isDisposed) {
              throw new ObjectDisposedException(nameof(EllipseCurve), "Accessing disposed object");
            } return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_Center.Invoke(native)); });
      }
      { Av2foundationSvgEllipseCurve__Internal native = item;
        GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.EllipseCurveVTable model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve;
        lazyClockwise =
          new Lazy<bool>(() => {
            if (isDisposed) {
              throw new ObjectDisposedException(nameof(EllipseCurve), "Accessing disposed object");
            } return model.Get_Clockwise.Invoke(native); });
      }
      { Av2foundationSvgEllipseCurve__Internal native = item;
        GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.EllipseCurveVTable model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve;
        lazyEndAngle =
          new Lazy<float>(() => {
            if (isDisposed) {
              throw new ObjectDisposedException(nameof(EllipseCurve), "Accessing disposed object");
            } return model.Get_EndAngle.Invoke(native); });
      }
      { Av2foundationSvgEllipseCurve__Internal native = item;
        GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.EllipseCurveVTable model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve;
        // Radii follows the same pattern as Center and is likewise disposed in OnDispose once
        // created.
        lazyRadii =
          new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() => {
            if (isDisposed) {
              throw new ObjectDisposedException(nameof(EllipseCurve), "Accessing disposed object");
            } return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_Radii.Invoke(native)); });
      }
      { Av2foundationSvgEllipseCurve__Internal native = item;
        GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.EllipseCurveVTable model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve;
        lazyRotation =
          new Lazy<float>(() => {
            if (isDisposed) {
              throw new ObjectDisposedException(nameof(EllipseCurve), "Accessing disposed object");
            } return model.Get_Rotation.Invoke(native); });
      }
      { Av2foundationSvgEllipseCurve__Internal native = item;
        GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.EllipseCurveVTable model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve;
        lazyStartAngle =
          new Lazy<float>(() => {
            if (isDisposed) {
              throw new ObjectDisposedException(nameof(EllipseCurve), "Accessing disposed object");
            } return model.Get_StartAngle.Invoke(native); });
      } }

    /// <summary>
    /// Releases the curve handle and then the two property values that are wrappers; the float and
    /// bool properties hold no handles and need no cleanup.
    /// </summary>
    protected override void OnDispose() {
      pointer?.Dispose();
      // Checking IsValueCreated first avoids reading Value, which would run the factory and make a
      // library call only to dispose its result.
      if (lazyCenter.IsValueCreated) {
        lazyCenter.Value?.Dispose();
      }
      if (lazyRadii.IsValueCreated) {
        lazyRadii.Value?.Dispose();
      }
    }
    
    /// <summary>
    /// Does not throw after disposal, so a disposed object can still be logged; otherwise the text
    /// comes from the library through KotlinToString.
    /// </summary>
    public override string ToString() {
      if (isDisposed) {
        return $"[Disposed!] {base.ToString()}";
      } return KotlinToString();
    }
    /// <summary>Check if it's possible to cast [other] to an instance of EllipseCurve</summary>
    /// <param name="other">Item to check if it can be cast to this type</param>
    /// <returns>True if the item can be cast to this type, true if item was null</returns>
    public static bool IsCastableFrom(KotlinWrapper other) {
      // A null argument counts as castable; for anything else the library compares the object's
      // runtime type against the EllipseCurve type descriptor.
      return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve.Type());
    }
    /// <summary>
    /// Try casting [other] to an instance of EllipseCurve
    /// </summary>
    /// <param name="other">Item to cast to this type</param>
    /// <returns>[other] cast to EllipseCurve if possible, otherwise null</returns>
    public static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve TryCastFrom(KotlinWrapper other) {
      // For null, IsCastableFrom returns true and FromPinned(null) returns null, so
      // TryCastFrom(null) yields null rather than throwing.
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      } return null;
    }
    /// <summary>
    /// Cast [other] to an instance of EllipseCurve, throws InvalidCastException if cannot cast it to this type
    /// </summary>
    /// <param name="other">Item to cast to this type</param>
    /// <returns>[other] cast to EllipseCurve</returns>
    /// <exception cref="InvalidCastException">On [other] not castable to this type</exception>
    public static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve CastFrom(KotlinWrapper other) {
      // Null maps to null before the type check, so the InvalidCastException below is raised only
      // for a non-null object of another type.
      if (other == null) {
        return null;
      }
      global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve maybe = TryCastFrom(other);
      if (maybe == null) {
        throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(EllipseCurve)}");
      } return maybe;
    }

    internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve FromStableRef(
        System.IntPtr stableRef) {
      // Resolves the stable reference to an object and uses its pinned handle directly, without
      // the CreateNewRef step that FromPinned takes.
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve(new Av2foundationSvgEllipseCurve__Internal {
        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
      });
    }
    internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve FromPinned(
        IKotlinPinned kotlinPinned) {
      // A null source or one whose pinned pointer is zero yields null instead of a wrapper around
      // an empty handle.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }
      // The new wrapper gets a handle from CreateNewRef on the source rather than the source's own
      // handle, so the two wrappers are disposed separately.
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve(new Av2foundationSvgEllipseCurve__Internal {
        pinned = kotlinPinned.CreateNewRef()
      });
    }
    public EllipseCurve CreateNewRef() {
      // Returns a second wrapper over the same object through FromPinned, or null when this
      // wrapper's pinned pointer is zero.
      return FromPinned(this);
    }
    
    /// <summary>
    /// Static because the public constructor must build the handle inside its this(...) call,
    /// before the instance exists; a null center or radii throws NullReferenceException when
    /// pointer is read.
    /// </summary>
    private static global::CodeGen.Av2foundationSvgEllipseCurve__Internal BuildNative(
        global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector center,
        global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector radii, float startAngle, 
        float endAngle, bool clockwise, float rotation) {
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve.EllipseCurve(((global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector)center).pointer.Ref, 
        ((global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector)radii).pointer.Ref, startAngle, 
        endAngle, clockwise, rotation);
    }
    /// <summary>
    /// Builds a new curve in the library from the given values and then runs the internal
    /// constructor to set up the handle and lazy properties.
    /// </summary>
    public EllipseCurve(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector center,
        global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector radii, float startAngle,
        float endAngle, bool clockwise, float rotation) : this(BuildNative(center, radii, startAngle, endAngle, clockwise, rotation)) {
    }
    /// <summary>
    /// Passes this curve's handle together with a full set of new values and returns a new wrapper
    /// around whatever curve the library hands back; every argument must be supplied.
    /// </summary>
    public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve Copy(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector center,
        global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector radii, float startAngle,
        float endAngle, bool clockwise, float rotation) {
      if (isDisposed) {
        throw new ObjectDisposedException(nameof(EllipseCurve), "Accessing disposed object");
      }
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve.Copy(pointer.Ref,
        ((global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector)center).pointer.Ref,
        ((global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector)radii).pointer.Ref, startAngle,
        endAngle, clockwise, rotation));
    }
    internal bool KotlinEquals(KotlinAny__Internal other) {
      if (isDisposed) {
        throw new ObjectDisposedException(nameof(EllipseCurve), "Accessing disposed object");
      }
      // Takes a raw internal handle rather than a wrapper, so callers pass the other object's
      // reference directly.
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve.KotlinEquals(pointer.Ref, other);
    }
    public ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> GetPoints(int divisions) {
      if (isDisposed) {
        throw new ObjectDisposedException(nameof(EllipseCurve), "Accessing disposed object");
      }
      // The using block releases the returned list handle once its elements have been copied into
      // the ImmutableList.
      using (KotlinRef<KotlinCollectionsList__Internal> _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve.GetPoints(pointer.Ref, divisions)
          .Wrap<KotlinCollectionsList__Internal>()) {
        // Each element gets its own reference through CreateNewRef, so the returned Vector objects
        // stay valid after the list handle is released and must be disposed by the caller.
        return _result.ToList(x => new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal {
          pinned = ((IKotlinPinned)x).CreateNewRef()
        }));
      }
    }
    public int KotlinHashCode() {
      if (isDisposed) {
        throw new ObjectDisposedException(nameof(EllipseCurve), "Accessing disposed object");
      }
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve.KotlinHashCode(pointer.Ref);
    }
    public string KotlinToString() {
      if (isDisposed) {
        throw new ObjectDisposedException(nameof(EllipseCurve), "Accessing disposed object");
      }
      // UnwrapStringAndDispose converts the returned string handle into a .NET string and releases
      // the handle.
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }
    public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve Transform(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix m) {
      if (isDisposed) {
        throw new ObjectDisposedException(nameof(EllipseCurve), "Accessing disposed object");
      }
      // Applies the matrix in the library and wraps the resulting curve as a new EllipseCurve,
      // which the caller owns and must dispose.
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve.Transform(pointer.Ref,
        ((global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix)m).pointer.Ref));
    }
    public partial class EllipseCurveCompanion : KotlinWrapper {
      internal readonly KotlinRef<Av2foundationSvgEllipseCurveCompanion__Internal> pointer;

      internal EllipseCurveCompanion(Av2foundationSvgEllipseCurveCompanion__Internal item)
      {
          // Wraps item in a new KotlinRef directly, where EllipseCurve calls item.Wrap().
          pointer = new KotlinRef<Av2foundationSvgEllipseCurveCompanion__Internal>(item);
      }
      
      internal override System.IntPtr GetPinned() {
        return pointer.Pinned;
      }
      /// <summary>
      /// The parameterless constructor fetches the companion instance from the library and wraps
      /// it.
      /// </summary>
      public EllipseCurveCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve.companion.Instance()) {
      }

      protected override void OnDispose() {
        pointer?.Dispose();
      }
      
      /// <summary>
      /// Uses base.ToString for a live object, unlike EllipseCurve, which asks the library for its
      /// text.
      /// </summary>
      public override string ToString() {
        if (isDisposed) {
          return $"[Disposed!] {base.ToString()}";
        } return base.ToString();
      }
      /// <summary>Check if it's possible to cast [other] to an instance of EllipseCurveCompanion</summary>
      /// <param name="other">Item to check if it can be cast to this type</param>
      /// <returns>True if the item can be cast to this type, true if item was null</returns>
      public static bool IsCastableFrom(KotlinWrapper other) {
        // Same rule as EllipseCurve.IsCastableFrom, checked against the companion's type
        // descriptor instead.
        return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve.companion.Type());
      }
      /// <summary>
      /// Try casting [other] to an instance of EllipseCurveCompanion
      /// </summary>
      /// <param name="other">Item to cast to this type</param>
      /// <returns>[other] cast to EllipseCurveCompanion if possible, otherwise null</returns>
      public static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve.EllipseCurveCompanion TryCastFrom(KotlinWrapper other) {
        if (IsCastableFrom(other)) {
          return FromPinned(other);
        } return null;
      }
      /// <summary>
      /// Cast [other] to an instance of EllipseCurveCompanion, throws InvalidCastException if cannot cast it to this type
      /// </summary>
      /// <param name="other">Item to cast to this type</param>
      /// <returns>[other] cast to EllipseCurveCompanion</returns>
      /// <exception cref="InvalidCastException">On [other] not castable to this type</exception>
      public static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve.EllipseCurveCompanion CastFrom(KotlinWrapper other) {
        if (other == null) {
          return null;
        }
        global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve.EllipseCurveCompanion maybe = TryCastFrom(other);
        if (maybe == null) {
          throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(EllipseCurveCompanion)}");
        } return maybe;
      }

      internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve.EllipseCurveCompanion FromStableRef(
          System.IntPtr stableRef) {
        return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve.EllipseCurveCompanion(new Av2foundationSvgEllipseCurveCompanion__Internal {
          pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
        });
      }
      internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve.EllipseCurveCompanion FromPinned(
          IKotlinPinned kotlinPinned) {
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
          return null;
        }
        return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.EllipseCurve.EllipseCurveCompanion(new Av2foundationSvgEllipseCurveCompanion__Internal {
          pinned = kotlinPinned.CreateNewRef()
        });
      }
      public EllipseCurveCompanion CreateNewRef() {
        return FromPinned(this);
      }
      
      public ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> GetPoints(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector center,
          global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector radii, float startAngle, float endAngle, bool clockwise, float rotation, int divisions) {
        if (isDisposed) {
          throw new ObjectDisposedException(nameof(EllipseCurve), "Accessing disposed object");
        }
        // The curve is described by its arguments, so only the companion handle and the two vector
        // handles are passed; the returned list handle is released by the using block.
        using (KotlinRef<KotlinCollectionsList__Internal> _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ellipseCurve.companion.GetPoints(pointer.Ref,
            ((global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector)center).pointer.Ref,
            ((global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector)radii).pointer.Ref, startAngle, endAngle, clockwise, rotation, divisions)
            .Wrap<KotlinCollectionsList__Internal>()) {
          // As in EllipseCurve.GetPoints, each point gets its own reference and outlives the
          // released list.
          return _result.ToList(x => new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal {
            pinned = ((IKotlinPinned)x).CreateNewRef()
          }));
        }
      }
    }
  }
}
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg {
  using global::System;
  using global::System.Collections.Immutable;
  using global::System.Collections.ObjectModel;
  using global::System.Reactive.Linq;
  using global::System.Runtime.InteropServices;
  using global::CodeGen;

  /// <summary>
  /// Each function forwards a string or element handle to the library table and converts the result
  /// into .NET values or wrapper objects; none of them checks disposal.
  /// </summary>
  public static class LibraryNamespace {
    public static ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.CssBlock> CssFrom(string stylesheet) {
      // The list handle is released after its blocks are copied, and each CssBlock gets its own
      // reference from CreateNewRef.
      using (KotlinRef<KotlinCollectionsList__Internal> _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.CssFrom(stylesheet)
          .Wrap<KotlinCollectionsList__Internal>()) {
        return _result.ToList(x => new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.CssBlock(new Av2foundationSvgLibraryCssBlock__Internal {
          pinned = ((IKotlinPinned)x).CreateNewRef()
        }));
      }
    }
    public static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.CssSelector CssSelectorFrom(string selector) {
      // Wraps the returned handle directly, without the zero check used by PaintFrom and SvgFrom.
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.CssSelector(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.CssSelectorFrom(selector));
    }
    /// <summary>
    /// Returns the owned map reference itself, so the caller must dispose it after reading the map.
    /// </summary>
    internal static KotlinRef<KotlinCollectionsMap__Internal> InlineCssFrom(string rules) {
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.InlineCssFrom(rules).Wrap<KotlinCollectionsMap__Internal>();
    }
    public static float? NumberFrom(string str) {
      using (KotlinRef<KotlinFloat__Internal> _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.NumberFrom(str)
          .Wrap<KotlinFloat__Internal>()) {
        // The returned value may be absent, which is why it is read through AsAny as a nullable
        // float instead of a plain float.
        return _result.AsAny().ToNullableFloat();
      }
    }
    public static ImmutableList<float> NumberListFrom(string str) {
      using (KotlinRef<KotlinCollectionsList__Internal> _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.NumberListFrom(str)
          .Wrap<KotlinCollectionsList__Internal>()) {
        // Elements are plain numbers, so each one is converted with ToFloat and no per-element
        // reference is created.
        return _result.ToList(x => x.ToFloat());
      }
    }
    public static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color PaintFrom(string str, float opacity) {
      DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color _result_;
      // The color comes back as a raw struct; a zero pinned pointer means no color, which maps to
      // null below.
      global::CodeGen.Av2foundationHelpersColor__Internal _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.PaintFrom(str, opacity);
      if (_result.pinned != IntPtr.Zero) {
        _result_ = new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(_result);
      } else {
        _result_ = null;
      }
      return _result_;
    }
    public static ImmutableList<float> ParameterListFrom(string str) {
      using (KotlinRef<KotlinCollectionsList__Internal> _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.ParameterListFrom(str)
          .Wrap<KotlinCollectionsList__Internal>()) {
        // Converted the same way as NumberListFrom, element by element with ToFloat.
        return _result.ToList(x => x.ToFloat());
      }
    }
    public static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector PointFrom(string str) {
      // Like CssSelectorFrom, wraps the returned handle without checking it for zero.
      return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.PointFrom(str));
    }
    public static ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> PointListFrom(string str) {
      using (KotlinRef<KotlinCollectionsList__Internal> _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.PointListFrom(str)
          .Wrap<KotlinCollectionsList__Internal>()) {
        // Each Vector gets its own reference before the list handle is released by the using
        // block.
        return _result.ToList(x => new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal {
          pinned = ((IKotlinPinned)x).CreateNewRef()
        }));
      }
    }
    public static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgRootElement SvgFrom(string str) {
      DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgRootElement _result_;
      // A zero pinned pointer means there is no root element, and the function returns null
      // instead of a wrapper.
      global::CodeGen.Av2foundationSvgLibrarySvgRootElement__Internal _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.SvgFrom(str);
      if (_result.pinned != IntPtr.Zero) {
        _result_ = new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgRootElement(_result);
      } else {
        _result_ = null;
      }
      return _result_;
    }
    public static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix TransformFrom(string str) {
      DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix _result_;
      // A zero handle yields null, so callers must handle a missing matrix.
      global::CodeGen.Av2foundationGeometryMatrix__Internal _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.TransformFrom(str);
      if (_result.pinned != IntPtr.Zero) {
        _result_ = new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix(_result);
      } else {
        _result_ = null;
      }
      return _result_;
    }
    internal static void Dfs(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement thiz,
        KotlinFunction1__Internal visitor) {
      // Passes the element's handle and the visitor function handle to the library traversal; thiz
      // must not be null because its pointer is read.
      Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.Dfs(((global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement)thiz).pointer.Ref,
        visitor);
    }
    public static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement FindById(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement thiz,
        string id) {
      DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement _result_;
      // A zero handle means no element with this id was found, which maps to null.
      global::CodeGen.Av2foundationSvgLibrarySvgElement__Internal _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.FindById(((global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement)thiz).pointer.Ref,
        id);
      if (_result.pinned != IntPtr.Zero) {
        _result_ = new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement(_result);
      } else {
        _result_ = null;
      }
      return _result_;
    }
    internal static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement MapNotNull(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement thiz,
        KotlinFunction1__Internal mapper) {
      DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement _result_;
      // The mapper function handle is applied in the library; a zero result handle becomes null,
      // otherwise the element handle is wrapped.
      global::CodeGen.Av2foundationSvgLibrarySvgElement__Internal _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.MapNotNull(((global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement)thiz).pointer.Ref,
        mapper);
      if (_result.pinned != IntPtr.Zero) {
        _result_ = new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement(_result);
      } else {
        _result_ = null;
      }
      return _result_;
    }
  }
}
