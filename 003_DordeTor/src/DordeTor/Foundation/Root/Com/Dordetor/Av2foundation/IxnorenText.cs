/*
 * Wraps one text markup object held behind a pinned handle and exposes width, height, text
 * parameters, stroke parameters, transform and key as cached read-only properties. It follows the
 * same lifecycle as the rectangle wrapper. The model on Lib.instance is called on the first read
 * of each field, and the value is kept after that. Casts and FromPinned hand out independent
 * references, and the public constructor, Copy and Round build new ones. OnDispose releases the
 * wrapper's own reference and whichever child wrappers were already fetched.
 */
using System;
using System.Reactive.Linq;
using System.Collections.Immutable;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation {
    /// <summary>
    /// Managed view over one native text markup, with the same caching, disposal and casting rules
    /// as IxnorenRect.
    /// </summary>
    public class IxnorenText : CodeGen.KotlinWrapper {
        /// <summary>
        /// The owned reference; GetPinned exposes its handle to the cast checks and to FromPinned.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationIxnorenText__Internal> pointer;
        internal override IntPtr GetPinned() { return pointer.Pinned; }
        /// <summary>
        /// Each field below is cached after its first read, so later reads do not call the model
        /// again.
        /// </summary>
        private readonly Lazy<float> lazyHeight;
        public float Height => lazyHeight.Value;

        private readonly Lazy<string> lazyKey;
        public string Key => lazyKey.Value;

        private readonly Lazy<StrokeParams> lazyStrokeParams;
        public StrokeParams StrokeParams => lazyStrokeParams.Value;

        private readonly Lazy<TextParams> lazyTextParams;
        public TextParams TextParams => lazyTextParams.Value;

        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix> lazyTransform;
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix Transform => lazyTransform.Value;

        private readonly Lazy<float> lazyWidth;
        public float Width => lazyWidth.Value;
    /// <summary>
    /// Wraps and takes ownership of item. The factories capture item and check isDisposed only on
    /// their first run, so values fetched before Dispose remain readable.
    /// </summary>
    internal IxnorenText(CodeGen.Av2foundationIxnorenText__Internal item) {
        pointer = item.Wrap();
        var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenText;
        lazyHeight = new Lazy<float>(() =>{
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenText), "Accessing disposed object");
            return model.Get_Height(item);
        });
        lazyKey = new Lazy<string>(() =>{
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenText), "Accessing disposed object");
            // The string handle is converted and released in one step; only the managed string is
            // cached.
            return model.Get_Key(item).UnwrapStringAndDispose();
        });
        lazyStrokeParams = new Lazy<StrokeParams>(() =>{
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenText), "Accessing disposed object");
            return new StrokeParams(model.Get_StrokeParams(item));
        });
        lazyTextParams = new Lazy<TextParams>(() =>{
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenText), "Accessing disposed object");
            // TextParams and StrokeParams are child wrappers owned by this instance once fetched,
            // and are released in OnDispose.
            return new TextParams(model.Get_TextParams(item));
        });
        lazyTransform = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix>(() =>{
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenText), "Accessing disposed object");
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix(model.Get_Transform(item));
        });
        lazyWidth = new Lazy<float>(() =>{
            if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenText), "Accessing disposed object");
            return model.Get_Width(item);
        });
    }
    /// <summary>
    /// Releases the own reference, then only those child wrappers whose values were created, so
    /// disposal never forces a fetch. Width, height and key hold no handle.
    /// </summary>
    protected override void OnDispose() {
        pointer?.Dispose();
        if (lazyStrokeParams.IsValueCreated) lazyStrokeParams.Value?.Dispose();
        if (lazyTextParams.IsValueCreated) lazyTextParams.Value?.Dispose();
        if (lazyTransform.IsValueCreated) lazyTransform.Value?.Dispose();
    }
        public override string ToString() {
            // Avoids KotlinToString after disposal, since that method throws on a disposed
            // instance.
            if(isDisposed) return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }
        /// <summary>
        /// Null is reported castable, which lets TryCastFrom and CastFrom map null to null.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned() ,Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenText.Type());
        }
        public static IxnorenText TryCastFrom(CodeGen.KotlinWrapper other) {
            if(IxnorenText.IsCastableFrom(other)) {
                return FromPinned(other);
            } else {
                return null;
            }
        }
        /// <summary>
        /// Null returns null; a non-null object of a different type throws InvalidCastException.
        /// </summary>
        public static IxnorenText CastFrom(CodeGen.KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            IxnorenText a = IxnorenText.TryCastFrom(other);
            if (a == null) {
                throw new InvalidCastException(string.Format("Cannot cast from {0} to {1}", other.GetType(), "IxnorenText"));
            }
            return a;
        }

        /// <summary>
        /// Uses the resolved handle as is, without creating a new reference as FromPinned does.
        /// </summary>
        internal static IxnorenText FromStableRef(IntPtr stableRef) {
            return new IxnorenText(new CodeGen.Av2foundationIxnorenText__Internal(){
            pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        internal static IxnorenText FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            // A null source or a zero handle gives null; otherwise the new wrapper holds its own
            // reference, independent of the source's lifetime.
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new IxnorenText(new CodeGen.Av2foundationIxnorenText__Internal(){
            pinned = kotlinPinned.CreateNewRef()});
        }
        public IxnorenText CreateNewRef() {
            return IxnorenText.FromPinned(this);
        }
        /// <summary>
        /// Unlike the rectangle version there are no optional values, so no temporary references
        /// are created. textParams, strokeParams and transform are only lent and must be non-null.
        /// </summary>
        private static CodeGen.Av2foundationIxnorenText__Internal BuildNative(Single width ,Single height ,TextParams textParams ,StrokeParams strokeParams ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform ,string key) {
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenText.IxnorenText(width ,height ,textParams.pointer.Ref ,strokeParams.pointer.Ref ,transform.pointer.Ref ,key);
        }
        public IxnorenText(Single width ,Single height ,TextParams textParams ,StrokeParams strokeParams ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform ,string key ) : this(BuildNative(width ,height ,textParams ,strokeParams ,transform ,key)) {
        }
        public bool CheckHit(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector pointInAnnotationCoords ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext ,Single tolerance) {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenText), "Accessing disposed object");
            // The test runs in the model; the point, the surface context and the tolerance are
            // passed unchanged.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenText.CheckHit(pointer.Ref ,pointInAnnotationCoords.pointer.Ref ,surfaceContext.pointer.Ref ,tolerance);
        }
        public bool CheckIntersects(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea rectInAnnotationCoords ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext) {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenText), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenText.CheckIntersects(pointer.Ref ,rectInAnnotationCoords.pointer.Ref ,surfaceContext.pointer.Ref);
        }
        /// <summary>
        /// All values must be given explicitly. The result is a new wrapper that owns its
        /// reference, and the source is left as it was.
        /// </summary>
        public IxnorenText Copy(Single width ,Single height ,TextParams textParams ,StrokeParams strokeParams ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform ,string key) {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenText), "Accessing disposed object");
                return new IxnorenText(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenText.Copy(pointer.Ref ,width ,height ,textParams.pointer.Ref ,strokeParams.pointer.Ref ,transform.pointer.Ref ,key));
        }
        /// <summary>
        /// Compares against a raw handle that the caller keeps owning.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenText), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenText.KotlinEquals(pointer.Ref ,other);
        }
        public Int32 KotlinHashCode() {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenText), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenText.KotlinHashCode(pointer.Ref);
        }
        /// <summary>
        /// Produces a new wrapper from the model's rounded copy; this instance is not modified.
        /// </summary>
        public IxnorenText Round(Int32 decimals) {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenText), "Accessing disposed object");
            return new IxnorenText(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenText.Round(pointer.Ref ,decimals));
        }
        public string KotlinToString() {
             if(isDisposed) throw new ObjectDisposedException(nameof(IxnorenText), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenText.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
