/*
 * Wraps a native Kotlin handle object for managed callers: each instance holds one wrapped native
 * reference and reads the object's fields through the native accessors only on first use, caching
 * them in Lazy values. Instances come from an existing native struct, from a pinned wrapper or a
 * stable ref via a new reference, or from BuildNative, which converts managed arguments to native
 * temporaries that are freed once the native constructor returns. Every member that calls into
 * native code first checks isDisposed, and OnDispose releases the pointer plus only those cached
 * wrappers that hold native memory and were actually created. The nested companion wrapper exposes
 * shared constants and factory methods, each returning new Handle wrappers that the caller must
 * dispose.
 */
using CodeGen;
using System;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
  /// <summary>
  /// A native wrapper around the Kotlin shared Handle class.
  /// </summary>
  public class Handle : KotlinWrapper {
    /// <summary>
    /// Owned native reference to the handle. GetPinned and every native call pass it, and OnDispose
    /// releases it, so no lazy value can be read natively after disposal.
    /// </summary>
    internal readonly KotlinRef<Av2foundationAnnotationsHandle__Internal> pointer;
    /// <summary>
    /// Each Lazy runs its factory at most once. The disposed check sits inside the factory, not the
    /// getter, so a value read before Dispose keeps being returned afterwards, while a value first
    /// read after Dispose throws.
    /// </summary>
    private readonly Lazy<HandleDisplayType> lazyDisplayType;
    /// <summary>
    /// Holds a native function reference owned by this wrapper; OnDispose frees it, but only if it
    /// was ever read.
    /// </summary>
    private readonly Lazy<KotlinRef<KotlinFunction6__Internal>> lazyHandleFn;
    private readonly Lazy<Vector> lazyPoint;
    /// <summary>
    /// Plain managed value, so OnDispose has nothing to release for it.
    /// </summary>
    private readonly Lazy<float?> lazyRotateBy;

    /// <summary>
    /// Exposes the raw pinned pointer so static helpers such as IsCastableFrom and FromPinned can
    /// work on any wrapper type.
    /// </summary>
    internal override unsafe nint GetPinned() {
      return pointer.Pinned;
    }

    public HandleDisplayType DisplayType
    {
      get => lazyDisplayType.Value;
    }

    internal KotlinRef<KotlinFunction6__Internal> HandleFn
    {
      get => lazyHandleFn.Value;
    }

    public Vector Point
    {
      get => lazyPoint.Value;
    }

    public float? RotateBy
    {
      get => lazyRotateBy.Value;
    }

    /// <summary>
    /// Takes ownership of item through Wrap. The lambdas capture the native accessor model and item
    /// once, so each property costs one native call on first access and none after.
    /// </summary>
    internal Handle(Av2foundationAnnotationsHandle__Internal item) {
      this.pointer = item.Wrap();
      var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle;
      this.lazyDisplayType = new Lazy<HandleDisplayType>(() => {
        if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
        // ToManagedAndDispose converts the native enum and frees it right away, which is why
        // DisplayType needs no cleanup in OnDispose.
        return EnumConverters.ToManagedAndDispose(model.Get_DisplayType.Invoke(item));
      });
      this.lazyHandleFn = new Lazy<KotlinRef<KotlinFunction6__Internal>>(() => {
        if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
        // Wrapping the returned reference gives this object ownership of it, paired with the
        // disposal in OnDispose.
        return model.Get_HandleFn.Invoke(item).Wrap();
      });
      this.lazyPoint = new Lazy<Vector>(() => {
        if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
        return new Vector(model.Get_Point.Invoke(item));
      });
      this.lazyRotateBy = new Lazy<float?>(() => {
        if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
        // The native nullable box is freed by the using block once its value has been copied into
        // a managed float?, which is null when the native side holds no value.
        using (var _result = model.Get_RotateBy.Invoke(item).Wrap()) {
          return _result.AsAny().ToNullableFloat();
        }
      });
    }

    /// <summary>
    /// Use <see cref="Dispose()"/> to wrap usage of the object.
    /// </summary>
    protected override void OnDispose() {
      // Null-conditional so a partly built wrapper can still be disposed.
      pointer?.Dispose();
      // IsValueCreated is checked first because reading Value on an unread Lazy would run the
      // factory, calling into native code only to dispose the result.
      if (lazyHandleFn.IsValueCreated) {
        lazyHandleFn.Value?.Dispose();
      }
      // Only HandleFn and Point are released here; DisplayType and RotateBy hold managed values
      // and own nothing native.
      if (lazyPoint.IsValueCreated) {
        lazyPoint.Value?.Dispose();
      }
    }

    /// <summary>
    /// Native ToString may fail, as the record
    /// may no longer exist, if it belongs to a previous DbCache.
    /// 
    /// For debugging only. Use to compare to wrapper type.
    /// </summary>
    public override string ToString() {
      // After disposal the native string call would throw, so the managed base text is used
      // instead.
      if (isDisposed) {
        return "[Disposed!] " + base.ToString();
      }
      return KotlinToString();
    }

    /// <summary>
    /// Returns true if the wrapped object can be cast to this wrapper.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) {
      // A null argument counts as castable, so TryCastFrom(null) reaches FromPinned, which returns
      // null rather than throwing. Otherwise the native runtime checks the other object against
      // the Handle type.
      return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.Type.Invoke());
    }

    /// <summary>
    /// Will try to cast wrapped object to this wrapper.
    /// Returns null, if cast fails.
    /// </summary>
    public static Handle? TryCastFrom(KotlinWrapper other) {
      // On success the result holds its own new reference, so disposing it leaves other
      // unaffected.
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      }
      return null;
    }

    /// <summary>
    /// Will try to cast wrapped object to this wrapper.
    /// Throws exception if cast fails.
    /// </summary>
    public static Handle? CastFrom(KotlinWrapper other) {
      // Null input yields null; only a non-null object of the wrong native type throws.
      if (other == null) { return null; }
      var model = TryCastFrom(other);
      if (model == null) {
        throw new InvalidCastException($"Cannot cast from {other.GetType()} to Handle");
      }
      return model;
    }

    internal static Handle FromStableRef(nint stableRef) {
      // Resolves the stable ref to the live native object and wraps its pinned pointer directly,
      // without taking an extra reference.
      return new Handle(new Av2foundationAnnotationsHandle__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
    }

    internal static Handle? FromPinned(IKotlinPinned kotlinPinned) {
      // A null wrapper or a zero pointer returns null instead of a wrapper around nothing.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
      // CreateNewRef gives the new wrapper its own reference, so each wrapper is disposed
      // independently.
      return new Handle(new Av2foundationAnnotationsHandle__Internal {pinned = kotlinPinned.CreateNewRef()});
    }

    /// <summary>
    /// Creates a new ref object around the same data.
    /// Useful to extend the scope of the native object.
    /// Use <see cref="IDisposable.Dispose"/> to free.
    /// </summary>
    public Handle CreateNewRef() {
      // Returns a second wrapper over the same native object; both must be disposed.
      return FromPinned(this);
    }

    /// <summary>
    /// Converts displayType and rotateBy into native temporaries freed when the using blocks end,
    /// after the native constructor has returned. Point and handleFn are passed through unchanged,
    /// so the caller keeps ownership of point and must dispose it.
    /// </summary>
    private static Av2foundationAnnotationsHandle__Internal BuildNative(
      Vector point, HandleDisplayType displayType, float? rotateBy, KotlinFunction6__Internal handleFn
    ) {
      using (var _displayType = displayType.ToNative())
      using (var _rotateBy = rotateBy.ToKotlinNullable()) {
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.Handle.Invoke(point.pointer.Ref, _displayType.Ref, _rotateBy.Ref, handleFn);
      }
    }

    /// <summary>
    /// Chaining to the struct constructor lets the native object built by BuildNative be wrapped
    /// and owned exactly like any other instance.
    /// </summary>
    internal Handle(Vector point, HandleDisplayType displayType, float? rotateBy, KotlinFunction6__Internal handleFn) : this(
      Handle.BuildNative(point, displayType, rotateBy, handleFn)
    ) { }

    /// <summary>
    /// Every argument wrapper passes its live reference, so none of point, screenContext or
    /// surfaceContext may be disposed before the call.
    /// </summary>
    public bool CheckHit(Vector point, float size, float tolerance, ScreenContext screenContext, SurfaceContext surfaceContext) {
      if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.CheckHit.Invoke(pointer.Ref, point.pointer.Ref, size, tolerance, screenContext.pointer.Ref, surfaceContext.pointer.Ref);
    }

    /// <summary>
    /// Produces a separate Handle from the native copy; this instance is unchanged and both must be
    /// disposed. The conversions follow the same temporary-and-free pattern as BuildNative.
    /// </summary>
    internal Handle Copy(Vector point, HandleDisplayType displayType, float? rotateBy, KotlinFunction6__Internal handleFn) {
      if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
      using (var _displayType = displayType.ToNative())
      using (var _rotateBy = rotateBy.ToKotlinNullable()) {
        return new Handle(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.Copy.Invoke(pointer.Ref, point.pointer.Ref, _displayType.Ref, _rotateBy.Ref, handleFn));
      }
    }

    /// <summary>
    /// The returned element wraps a new native object that the caller owns and must dispose.
    /// </summary>
    public IxnorenElement DisplayElement(float size, ScreenContext screenContext, SurfaceContext surfaceContext) {
      if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
      return new IxnorenElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.DisplayElement.Invoke(pointer.Ref, size, screenContext.pointer.Ref, surfaceContext.pointer.Ref));
    }

    /// <summary>
    /// Compares against a raw native object rather than a wrapper, so the caller supplies and
    /// manages that reference.
    /// </summary>
    internal unsafe bool KotlinEquals(KotlinAny__Internal other) {
      if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.KotlinEquals.Invoke(pointer.Ref, other);
    }

    public int KotlinHashCode() {
      if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.KotlinHashCode.Invoke(pointer.Ref);
    }

    public string KotlinToString() {
      if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
      // UnwrapStringAndDispose copies the native string into managed memory and frees the native
      // one.
      return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
    }

    /// <summary>
    /// A native wrapper around the Kotlin shared HandleCompanion class,
    /// a static instance of the Kotlin shared Handle class.
    /// </summary>
    public class HandleCompanion : KotlinWrapper {
      /// <summary>
      /// Owned native reference to the companion instance, released in OnDispose.
      /// </summary>
      internal readonly KotlinRef<Av2foundationAnnotationsHandleCompanion__Internal> pointer;
      /// <summary>
      /// Five float and one int constant are stored as plain values, while the two Color wrappers
      /// own native memory and are freed in OnDispose if created.
      /// </summary>
      private readonly Lazy<float> lazyCollinear_Angle_Threshold;
      private readonly Lazy<float> lazyPoly_Merge_Threshold;
      private readonly Lazy<float> lazyPoly_Snap_Threshold;
      private readonly Lazy<int> lazyRect_Handle_Curve_Resolution;
      private readonly Lazy<float> lazyRect_Handle_Width_To_Height_Ratio;
      private readonly Lazy<float> lazyHandleBorderStrokeWidthScreenPoints;
      private readonly Lazy<Color> lazyHandleFillColor;
      private readonly Lazy<Color> lazyRectangularHandleFillColor;

      /// <summary>
      /// Used by the static cast helpers, matching Handle.GetPinned.
      /// </summary>
      internal override unsafe nint GetPinned() {
        return pointer.Pinned;
      }

      public float Collinear_Angle_Threshold
      {
        get => lazyCollinear_Angle_Threshold.Value;
      }

      public float Poly_Merge_Threshold
      {
        get => lazyPoly_Merge_Threshold.Value;
      }

      public float Poly_Snap_Threshold
      {
        get => lazyPoly_Snap_Threshold.Value;
      }

      public int Rect_Handle_Curve_Resolution
      {
        get => lazyRect_Handle_Curve_Resolution.Value;
      }

      public float Rect_Handle_Width_To_Height_Ratio
      {
        get => lazyRect_Handle_Width_To_Height_Ratio.Value;
      }

      public float HandleBorderStrokeWidthScreenPoints
      {
        get => lazyHandleBorderStrokeWidthScreenPoints.Value;
      }

      public Color HandleFillColor
      {
        get => lazyHandleFillColor.Value;
      }

      public Color RectangularHandleFillColor
      {
        get => lazyRectangularHandleFillColor.Value;
      }

      /// <summary>
      /// Creates a wrapper around the static kotlin companion instance.
      /// </summary>
      public HandleCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.companion.Instance.Invoke()) { }

      /// <summary>
      /// Works like the Handle constructor: item is wrapped for ownership, and each constant is
      /// fetched from native code once, on first read.
      /// </summary>
      internal HandleCompanion(Av2foundationAnnotationsHandleCompanion__Internal item) {
        this.pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.companion;
        this.lazyCollinear_Angle_Threshold = new Lazy<float>(() => {
          if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
          return model.Get_Collinear_Angle_Threshold.Invoke(item);
        });
        this.lazyPoly_Merge_Threshold = new Lazy<float>(() => {
          if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
          return model.Get_Poly_Merge_Threshold.Invoke(item);
        });
        this.lazyPoly_Snap_Threshold = new Lazy<float>(() => {
          if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
          return model.Get_Poly_Snap_Threshold.Invoke(item);
        });
        this.lazyRect_Handle_Curve_Resolution = new Lazy<int>(() => {
          if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
          return model.Get_Rect_Handle_Curve_Resolution.Invoke(item);
        });
        this.lazyRect_Handle_Width_To_Height_Ratio = new Lazy<float>(() => {
          if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
          return model.Get_Rect_Handle_Width_To_Height_Ratio.Invoke(item);
        });
        this.lazyHandleBorderStrokeWidthScreenPoints = new Lazy<float>(() => {
          if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
          return model.Get_HandleBorderStrokeWidthScreenPoints.Invoke(item);
        });
        this.lazyHandleFillColor = new Lazy<Color>(() => {
          if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
          // Wraps the returned native color; this companion owns it until OnDispose.
          return new Color(model.Get_HandleFillColor.Invoke(item));
        });
        this.lazyRectangularHandleFillColor = new Lazy<Color>(() => {
          if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
          return new Color(model.Get_RectangularHandleFillColor.Invoke(item));
        });
      }

      /// <summary>
      /// Disposing the companion also disposes any Color previously handed out through
      /// HandleFillColor or RectangularHandleFillColor, so callers must not keep those after it is
      /// disposed.
      /// </summary>
      protected override void OnDispose() {
        pointer?.Dispose();
        if (lazyHandleFillColor.IsValueCreated) {
          lazyHandleFillColor.Value?.Dispose();
        }
        if (lazyRectangularHandleFillColor.IsValueCreated) {
          lazyRectangularHandleFillColor.Value?.Dispose();
        }
      }

      /// <summary>
      /// For debugging only. Use to compare to wrapper type.
      /// </summary>
      public override string ToString() {
        if (isDisposed) {
          return "[Disposed!] " + base.ToString();
        }
        // Makes no native call, unlike Handle.ToString, so it is safe to use with the native
        // object in any state.
        return base.ToString();
      }

      /// <summary>
      /// Returns true if the wrapped object can be cast to this wrapper.
      /// </summary>
      public static bool IsCastableFrom(KotlinWrapper other) {
        // Same rule as Handle.IsCastableFrom, but checked against the companion type; null counts
        // as castable.
        return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.companion.Type.Invoke());
      }

      /// <summary>
      /// Will try to cast wrapped object to this wrapper.
      /// Returns null, if cast fails.
      /// </summary>
      public static Handle.HandleCompanion? TryCastFrom(KotlinWrapper other) {
        if (IsCastableFrom(other)) {
          return FromPinned(other);
        }
        return null;
      }

      /// <summary>
      /// Will try to cast wrapped object to this wrapper.
      /// Throws exception if cast fails.
      /// </summary>
      public static Handle.HandleCompanion? CastFrom(KotlinWrapper other) {
        // Null input gives null; a non-null object that fails the type check throws
        // InvalidCastException.
        if (other == null) { return null; }
        var model = TryCastFrom(other);
        if (model == null) {
          throw new InvalidCastException($"Cannot cast from {other.GetType()} to HandleCompanion");
        }
        return model;
      }

      internal static Handle.HandleCompanion FromStableRef(nint stableRef) {
        // Wraps the resolved object's pinned pointer without taking an extra reference, like
        // Handle.FromStableRef.
        return new Handle.HandleCompanion(new Av2foundationAnnotationsHandleCompanion__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
      }

      internal static Handle.HandleCompanion? FromPinned(IKotlinPinned kotlinPinned) {
        // Null or a zero pointer yields null; otherwise the new wrapper gets its own reference.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
        return new Handle.HandleCompanion(new Av2foundationAnnotationsHandleCompanion__Internal {pinned = kotlinPinned.CreateNewRef()});
      }

      /// <summary>
      /// Creates a new ref object around the same data.
      /// Useful to extend the scope of the native object.
      /// Use <see cref="IDisposable.Dispose"/> to free.
      /// </summary>
      public Handle.HandleCompanion CreateNewRef() {
        return FromPinned(this);
      }

      /// <summary>
      /// The native list is wrapped in a using declaration and freed when the method returns. Each
      /// element first gets its own new reference, so the returned handles remain valid after the
      /// list is gone, and the caller must dispose each one.
      /// </summary>
      public System.Collections.Immutable.ImmutableList<Handle> GenerateFreeFormHandles(PointsTransformable meta, float padding) {
        if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
        using var _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.companion.GenerateFreeFormHandles.Invoke(pointer.Ref, meta.pointer.Ref, padding).Wrap();
        return _result.ToList(x => new Handle(new Av2foundationAnnotationsHandle__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
      }

      /// <summary>
      /// Same list handling as GenerateFreeFormHandles, driven by a Points value instead of a
      /// transformable with padding.
      /// </summary>
      public System.Collections.Immutable.ImmutableList<Handle> GeneratePolyHandles(Points meta) {
        if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
        using var _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.companion.GeneratePolyHandles.Invoke(pointer.Ref, meta.pointer.Ref).Wrap();
        return _result.ToList(x => new Handle(new Av2foundationAnnotationsHandle__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
      }

      /// <summary>
      /// Same list handling as GeneratePolyHandles; only the native entry point differs.
      /// </summary>
      public System.Collections.Immutable.ImmutableList<Handle> GeneratePolyLineHandles(Points meta) {
        if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
        using var _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.companion.GeneratePolyLineHandles.Invoke(pointer.Ref, meta.pointer.Ref).Wrap();
        return _result.ToList(x => new Handle(new Av2foundationAnnotationsHandle__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
      }

      /// <summary>
      /// Same list handling as GeneratePolyHandles; only the native entry point differs.
      /// </summary>
      public System.Collections.Immutable.ImmutableList<Handle> GeneratePolyVertexHandles(Points meta) {
        if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
        using var _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.companion.GeneratePolyVertexHandles.Invoke(pointer.Ref, meta.pointer.Ref).Wrap();
        return _result.ToList(x => new Handle(new Av2foundationAnnotationsHandle__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
      }

      /// <summary>
      /// Takes plain dimensions instead of a wrapper, so there is no argument reference to keep
      /// alive during the call.
      /// </summary>
      public System.Collections.Immutable.ImmutableList<Handle> GenerateRectHandles(float width, float height) {
        if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
        using var _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.companion.GenerateRectHandles.Invoke(pointer.Ref, width, height).Wrap();
        return _result.ToList(x => new Handle(new Av2foundationAnnotationsHandle__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
      }

      public StrokeParams HandleBorderStroke(ScreenContext screenContext) {
        if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
        // The stroke parameters depend on the given screenContext; the returned wrapper is owned
        // by the caller.
        return new StrokeParams(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.companion.HandleBorderStroke.Invoke(pointer.Ref, screenContext.pointer.Ref));
      }

      public Handle IdentityHandle(Vector point) {
        if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
        // Returns a newly owned Handle built at point; the caller disposes it and keeps ownership
        // of point.
        return new Handle(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.companion.IdentityHandle.Invoke(pointer.Ref, point.pointer.Ref));
      }

      /// <summary>
      /// Takes a five-argument native function, unlike the six-argument HandleFn stored on Handle,
      /// and passes handleFn before the display type, an order that differs from BuildNative. The
      /// enum and nullable float become native temporaries freed after the call.
      /// </summary>
      internal Handle PathDependentHandle(Vector point, KotlinFunction5__Internal handleFn, HandleDisplayType displayType, float? rotateBy) {
        if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
        using (var _displayType = displayType.ToNative())
        using (var _rotateBy = rotateBy.ToKotlinNullable()) {
          return new Handle(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.companion.PathDependentHandle.Invoke(pointer.Ref, point.pointer.Ref, handleFn, _displayType.Ref, _rotateBy.Ref));
        }
      }

      /// <summary>
      /// Same argument order and temporary handling as PathDependentHandle; only the native entry
      /// point differs.
      /// </summary>
      internal Handle PathIndependentHandle(Vector point, KotlinFunction5__Internal handleFn, HandleDisplayType displayType, float? rotateBy) {
        if (isDisposed) { throw new ObjectDisposedException(nameof(Handle), "Accessing disposed object"); }
        using (var _displayType = displayType.ToNative())
        using (var _rotateBy = rotateBy.ToKotlinNullable()) {
          return new Handle(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handle.companion.PathIndependentHandle.Invoke(pointer.Ref, point.pointer.Ref, handleFn, _displayType.Ref, _rotateBy.Ref));
        }
      }
    }
  }
}
