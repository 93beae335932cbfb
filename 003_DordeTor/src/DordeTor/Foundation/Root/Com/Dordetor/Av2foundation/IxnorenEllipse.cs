/*
 * Wraps a native Kotlin ellipse described by width, height, fill color, stroke parameters,
 * transform matrix and key. Each property is read from the native side on first access and cached
 * in its own Lazy. Objects are created natively, either through the public constructor, which
 * builds the native value first, or through Copy and Round, which return new wrappers. Hit
 * testing, intersection, equality, hashing and string conversion are all forwarded to the native
 * model once the wrapper is confirmed not disposed. Disposal releases the pointer and only those
 * wrapper-valued properties that were actually created.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation {
    public class IxnorenEllipse : KotlinWrapper {
        internal readonly KotlinRef<Av2foundationIxnorenEllipse__Internal> pointer;
        
        internal override System.IntPtr GetPinned() {
            return this.pointer.Pinned;
        }
        /// <summary>
        /// Each property has its own Lazy, so reading one never triggers native calls for the
        /// others.
        /// </summary>
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyFill;
        /// <summary>
        /// Height, Key and Width hold plain values, so OnDispose has nothing to release for them.
        /// Fill, StrokeParams and Transform hold wrappers that it does release.
        /// </summary>
        private readonly System.Lazy<float> lazyHeight;
        private readonly System.Lazy<string> lazyKey;
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams> lazyStrokeParams;
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix> lazyTransform;
        private readonly System.Lazy<float> lazyWidth;
        
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color Fill {
            get {
                return this.lazyFill.Value;
            }
        }
        public float Height {
            get {
                return this.lazyHeight.Value;
            }
        }
        public string Key {
            get {
                return this.lazyKey.Value;
            }
        }
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams StrokeParams {
            get {
                return this.lazyStrokeParams.Value;
            }
        }
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix Transform {
            get {
                return this.lazyTransform.Value;
            }
        }
        public float Width {
            get {
                return this.lazyWidth.Value;
            }
        }
        
        internal IxnorenEllipse(CodeGen.Av2foundationIxnorenEllipse__Internal item) {
            this.pointer = item.Wrap();
            // All six factories capture the same model and item. Each guards against disposal only
            // on its first run, and a thrown ObjectDisposedException is cached by System.Lazy and
            // rethrown on every later read of that property.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenEllipse;
            this.lazyFill = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("IxnorenEllipse", "Accessing disposed object");
                }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(model.Get_Fill(item));
            });
            this.lazyHeight = new System.Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("IxnorenEllipse", "Accessing disposed object");
                }
                return model.Get_Height(item);
            });
            this.lazyKey = new System.Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("IxnorenEllipse", "Accessing disposed object");
                }
                // The native string is converted and its native holder released in one step, so
                // only the managed string is cached.
                return model.Get_Key(item).UnwrapStringAndDispose();
            });
            this.lazyStrokeParams = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("IxnorenEllipse", "Accessing disposed object");
                }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams(model.Get_StrokeParams(item));
            });
            this.lazyTransform = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("IxnorenEllipse", "Accessing disposed object");
                }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix(model.Get_Transform(item));
            });
            this.lazyWidth = new System.Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("IxnorenEllipse", "Accessing disposed object");
                }
                return model.Get_Width(item);
            });
        }
        /// <summary>
        /// Each wrapper-valued property is disposed only if it was created. Forcing an uncreated
        /// Lazy here would run its factory on an object that is being disposed.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();
            if (this.lazyFill.IsValueCreated) {
                this.lazyFill.Value?.Dispose();
            }
            if (this.lazyStrokeParams.IsValueCreated) {
                this.lazyStrokeParams.Value?.Dispose();
            }
            if (this.lazyTransform.IsValueCreated) {
                this.lazyTransform.Value?.Dispose();
            }
        }
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            // The disposed check comes first because KotlinToString throws on a disposed wrapper.
            // A disposed ellipse therefore falls back to the marked base string instead.
            return this.KotlinToString();
        }
        /// <summary>
        /// Null is treated as castable. TryCastFrom and CastFrom then both return null for it.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return (other == null) || 
                Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenEllipse.Type());
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenEllipse TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenEllipse CastFrom(KotlinWrapper other) {
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to IxnorenEllipse");
            }
            return result;
        }
        
        internal static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenEllipse FromStableRef(System.IntPtr stableRef) {
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenEllipse(new Av2foundationIxnorenEllipse__Internal() {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenEllipse FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenEllipse(new Av2foundationIxnorenEllipse__Internal() {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenEllipse CreateNewRef() {
            return FromPinned(this);
        }
        /// <summary>
        /// Needed as a static method because the constructor initializer below can only pass an
        /// expression to this(...), not run statements. It reads the pointer of fill, strokeParams
        /// and transform, so any of them being null throws NullReferenceException before a wrapper
        /// exists.
        /// </summary>
        private static Av2foundationIxnorenEllipse__Internal BuildNative(float width, float height, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, string key) {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenEllipse.IxnorenEllipse(width, height, fill.pointer.Ref, strokeParams.pointer.Ref, transform.pointer.Ref, key);
        }
        /// <summary>
        /// Creates the native ellipse through BuildNative, then runs the internal constructor on
        /// the returned value, so the new wrapper reads its properties back lazily from the native
        /// side.
        /// </summary>
        public IxnorenEllipse(float width, float height, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, string key) : this(BuildNative(width, height, fill, strokeParams, transform, key)) {}
        /// <summary>
        /// Forwards the handles of the point and the surface context together with the raw
        /// tolerance, and returns the native answer unchanged.
        /// </summary>
        public bool CheckHit(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector pointInAnnotationCoords, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext, float tolerance) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("IxnorenEllipse", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenEllipse.CheckHit(pointer.Ref, pointInAnnotationCoords.pointer.Ref, surfaceContext.pointer.Ref, tolerance);
        }
        public bool CheckIntersects(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea rectInAnnotationCoords, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("IxnorenEllipse", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenEllipse.CheckIntersects(pointer.Ref, rectInAnnotationCoords.pointer.Ref, surfaceContext.pointer.Ref);
        }
        /// <summary>
        /// Every field has to be supplied. The native Copy receives this ellipse's handle plus all
        /// six new values, and the result is a new wrapper that the caller disposes separately.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenEllipse Copy(float width, float height, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, string key) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("IxnorenEllipse", "Accessing disposed object");
            }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenEllipse(Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenEllipse.Copy(pointer.Ref, width, height, fill.pointer.Ref, strokeParams.pointer.Ref, transform.pointer.Ref, key));
        }
        /// <summary>
        /// Takes a raw native value rather than a wrapper, so callers must already hold the other
        /// object's internal handle.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("IxnorenEllipse", "Accessing disposed object");
                
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenEllipse.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("IxnorenEllipse", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenEllipse.KotlinHashCode(pointer.Ref);
        }
        /// <summary>
        /// Like Copy, this returns a new wrapper around the native result, separate from this one.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenEllipse Round(int decimals) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("IxnorenEllipse", "Accessing disposed object");
            }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenEllipse(Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenEllipse.Round(pointer.Ref, decimals));
        }
        /// <summary>
        /// The native string is unwrapped and its holder disposed. The call throws once the wrapper
        /// is disposed.
        /// </summary>
        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("IxnorenEllipse", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenEllipse.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
