/*
 * Wraps one rectangle markup object held behind a pinned handle and exposes its fields as cached
 * read-only properties. Each property is fetched through the model on Lib.instance the first time
 * it is read and kept after that. Other instances reach this type through CastFrom, TryCastFrom,
 * FromPinned and FromStableRef. New instances come from the public constructor, Copy and Round.
 * Every returned wrapper owns its own reference and must be disposed; OnDispose also releases any
 * child wrappers that were already fetched.
 */
using System;
using System.Reactive.Linq;
using System.Collections.Immutable;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation {
    public class IxnorenRect : CodeGen.KotlinWrapper {
        /// <summary>
        /// The reference this wrapper owns; GetPinned exposes its handle so that casts and
        /// FromPinned can inspect or re-reference the same object.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationIxnorenRect__Internal> pointer;
        internal override IntPtr GetPinned() { return pointer.Pinned; }
        /// <summary>
        /// Every field below is read through the model on first access and cached by Lazy, so
        /// repeated reads do not call the model again.
        /// </summary>
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyFill;
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color Fill => lazyFill.Value;

        private readonly Lazy<float> lazyHeight;
        public float Height => lazyHeight.Value;

        private readonly Lazy<string> lazyKey;
        public string Key => lazyKey.Value;

        private readonly Lazy<float?> lazyRx;
        public float? Rx => lazyRx.Value;

        private readonly Lazy<float?> lazyRy;
        public float? Ry => lazyRy.Value;

        private readonly Lazy<StrokeParams> lazyStrokeParams;
        public StrokeParams StrokeParams => lazyStrokeParams.Value;

        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix> lazyTransform;
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix Transform => lazyTransform.Value;

        private readonly Lazy<float> lazyWidth;
        public float Width => lazyWidth.Value;
    /// <summary>
    /// Takes ownership of item by wrapping it into pointer. The factories capture item itself
    /// rather than pointer, and each one checks isDisposed before it calls the model.
    /// </summary>
    internal IxnorenRect(CodeGen.Av2foundationIxnorenRect__Internal item) {
        pointer = item.Wrap();
        var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenRect;
        lazyFill = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color>(() =>{
            // The disposed check runs only inside the factory, so a value cached before Dispose is
            // still returned after it; only a first read after disposal throws.
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(model.Get_Fill(item));
        });
        lazyHeight = new Lazy<float>(() =>{
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            return model.Get_Height(item);
        });
        lazyKey = new Lazy<string>(() =>{
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            // The returned string handle is turned into a managed string and released in the same
            // step, so nothing here has to dispose it.
            return model.Get_Key(item).UnwrapStringAndDispose();
        });
        lazyRx = new Lazy<float?>(() =>{
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            // The optional value arrives as a boxed float reference; using releases that temporary
            // once it has been converted, and an absent value becomes null.
            using(CodeGen.KotlinRef<CodeGen.KotlinFloat__Internal> __tmp = model.Get_Rx(item).Wrap()) {
                return __tmp.AsAny().ToNullableFloat();
            }
        });
        lazyRy = new Lazy<float?>(() =>{
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            using(CodeGen.KotlinRef<CodeGen.KotlinFloat__Internal> __tmp = model.Get_Ry(item).Wrap()) {
                return __tmp.AsAny().ToNullableFloat();
            }
        });
        lazyStrokeParams = new Lazy<StrokeParams>(() =>{
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            return new StrokeParams(model.Get_StrokeParams(item));
        });
        lazyTransform = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix>(() =>{
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix(model.Get_Transform(item));
        });
        lazyWidth = new Lazy<float>(() =>{
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            return model.Get_Width(item);
        });
    }
    /// <summary>
    /// Releases this wrapper's reference, then the child wrappers that were fetched (Fill,
    /// StrokeParams, Transform). The IsValueCreated checks keep disposal from triggering a fetch,
    /// and floats and strings hold no handle to release.
    /// </summary>
    protected override void OnDispose() {
        pointer?.Dispose();
        if (lazyFill.IsValueCreated) lazyFill.Value?.Dispose();
        if (lazyStrokeParams.IsValueCreated) lazyStrokeParams.Value?.Dispose();
        if (lazyTransform.IsValueCreated) lazyTransform.Value?.Dispose();
    }
        public override string ToString() {
            // After disposal this avoids KotlinToString, which would throw, and prefixes the
            // default text instead.
            if(isDisposed) return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) goes on to FromPinned(null) and returns
        /// null instead of failing.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned() ,Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenRect.Type());
        }
        public static IxnorenRect TryCastFrom(CodeGen.KotlinWrapper other) {
            if(IxnorenRect.IsCastableFrom(other)) {
                return FromPinned(other);
            } else {
                return null;
            }
        }
        /// <summary>
        /// Null in gives null out. A non-null object of another type throws InvalidCastException
        /// instead of returning null as TryCastFrom does.
        /// </summary>
        public static IxnorenRect CastFrom(CodeGen.KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            IxnorenRect a = IxnorenRect.TryCastFrom(other);
            if (a == null) {
                throw new InvalidCastException(string.Format("Cannot cast from {0} to {1}", other.GetType(), "IxnorenRect"));
            }
            return a;
        }

        /// <summary>
        /// Unlike FromPinned, this uses the handle resolved from the stable ref directly and does
        /// not create a new reference.
        /// </summary>
        internal static IxnorenRect FromStableRef(IntPtr stableRef) {
            return new IxnorenRect(new CodeGen.Av2foundationIxnorenRect__Internal(){
            pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        internal static IxnorenRect FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            // A null source or a zero handle yields null. Otherwise a new reference is created, so
            // the result and the source are disposed independently.
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new IxnorenRect(new CodeGen.Av2foundationIxnorenRect__Internal(){
            pinned = kotlinPinned.CreateNewRef()});
        }
        /// <summary>
        /// Gives a second wrapper over the same object; disposing either one leaves the other
        /// usable.
        /// </summary>
        public IxnorenRect CreateNewRef() {
            return IxnorenRect.FromPinned(this);
        }
        /// <summary>
        /// rx and ry are converted into temporary nullable references that are disposed as soon as
        /// the model has built the object. fill, strokeParams and transform are only lent through
        /// their pointer, so they must be non-null and the caller keeps disposing them.
        /// </summary>
        private static CodeGen.Av2foundationIxnorenRect__Internal BuildNative(Single width ,Single height ,float? rx ,float? ry ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill ,StrokeParams strokeParams ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform ,string key) {
            using(CodeGen.KotlinRef<CodeGen.KotlinFloat__Internal> __rx = CodeGen.PrimitiveExtensions.ToKotlinNullable(rx)){
            using(CodeGen.KotlinRef<CodeGen.KotlinFloat__Internal> __ry = CodeGen.PrimitiveExtensions.ToKotlinNullable(ry)){
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenRect.IxnorenRect(width ,height ,__rx.Ref ,__ry.Ref ,fill.pointer.Ref ,strokeParams.pointer.Ref ,transform.pointer.Ref ,key);
            }
            }
        }
        /// <summary>
        /// Builds a new object through BuildNative and then wraps it through the internal
        /// constructor, which takes ownership.
        /// </summary>
        public IxnorenRect(Single width ,Single height ,float? rx ,float? ry ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill ,StrokeParams strokeParams ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform ,string key ) : this(BuildNative(width ,height ,rx ,ry ,fill ,strokeParams ,transform ,key)) {
        }
        public bool CheckHit(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector pointInAnnotationCoords ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext ,Single tolerance) {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            // Hit and intersection tests are computed entirely by the model. Both arguments are
            // passed by reference and stay owned by the caller.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenRect.CheckHit(pointer.Ref ,pointInAnnotationCoords.pointer.Ref ,surfaceContext.pointer.Ref ,tolerance);
        }
        public bool CheckIntersects(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea rectInAnnotationCoords ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext) {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenRect.CheckIntersects(pointer.Ref ,rectInAnnotationCoords.pointer.Ref ,surfaceContext.pointer.Ref);
        }
        /// <summary>
        /// Every field must be supplied; none defaults to the current value. The original is left
        /// unchanged, and the result is a separate wrapper that needs its own disposal.
        /// </summary>
        public IxnorenRect Copy(Single width ,Single height ,float? rx ,float? ry ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill ,StrokeParams strokeParams ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform ,string key) {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            using(CodeGen.KotlinRef<CodeGen.KotlinFloat__Internal> __rx = CodeGen.PrimitiveExtensions.ToKotlinNullable(rx))
            using(CodeGen.KotlinRef<CodeGen.KotlinFloat__Internal> __ry = CodeGen.PrimitiveExtensions.ToKotlinNullable(ry)) {
                return new IxnorenRect(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenRect.Copy(pointer.Ref ,width ,height ,__rx.Ref ,__ry.Ref ,fill.pointer.Ref ,strokeParams.pointer.Ref ,transform.pointer.Ref ,key));
            }
        }
        /// <summary>
        /// Takes a raw handle rather than a wrapper, so the caller stays responsible for that
        /// handle's lifetime.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenRect.KotlinEquals(pointer.Ref ,other);
        }
        public Int32 KotlinHashCode() {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenRect.KotlinHashCode(pointer.Ref);
        }
        /// <summary>
        /// Returns a new rounded wrapper and leaves this one unchanged; decimals is passed to the
        /// model as given.
        /// </summary>
        public IxnorenRect Round(Int32 decimals) {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            return new IxnorenRect(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenRect.Round(pointer.Ref ,decimals));
        }
        public string KotlinToString() {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenRect), "Accessing disposed object");
            // Same unwrap-and-release step as Key, applied to the model's text form.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenRect.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
