/*
 * Wraps a native Kotlin element that has stroke parameters and answers geometric questions about
 * it: point hits, rectangle intersection, bounding box and rounding. Each query first checks that
 * the wrapper is not disposed, then passes its own handle and the handles of its arguments to the
 * native model and wraps whatever comes back. StrokeParams is loaded lazily and cached, and it is
 * disposed together with the wrapper only if it was ever read. The cast helpers check the native
 * type of another wrapper before building a new wrapper around a fresh reference.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation {
    public class IxnorenElement : KotlinWrapper {
        internal readonly KotlinRef<Av2foundationIxnorenElement__Internal> pointer;
        
        internal override System.IntPtr GetPinned() {
            return this.pointer.Pinned;
        }
        /// <summary>
        /// The disposed check lives in the factory, so it applies only to the first read. After
        /// that the cached StrokeParams is returned without any check.
        /// </summary>
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams> lazyStrokeParams;
        
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams StrokeParams {
            get {
                return this.lazyStrokeParams.Value;
            }
        }
        
        internal IxnorenElement(CodeGen.Av2foundationIxnorenElement__Internal item) {
            this.pointer = item.Wrap();
            // The model is looked up once here and captured by the lambda along with item, so
            // later reads reuse both.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenElement;
            this.lazyStrokeParams = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("IxnorenElement", "Accessing disposed object");
                }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams(model.Get_StrokeParams(item));
            });
        }
        protected override void OnDispose() {
            this.pointer?.Dispose();
            // Only a StrokeParams that was actually created is disposed. Reading Value on an
            // uncreated Lazy would run the factory during disposal.
            if (this.lazyStrokeParams.IsValueCreated) {
                this.lazyStrokeParams.Value?.Dispose();
            }
        }
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other) {
            // Returning true for null lets TryCastFrom(null) fall through to FromPinned, which
            // returns null.
            return (other == null) || 
                Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenElement.Type());
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement CastFrom(KotlinWrapper other) {
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to IxnorenElement");
            }
            return result;
        }
        
        /// <summary>
        /// Uses the pinned value of the object that the runtime resolves for stableRef as is.
        /// Unlike FromPinned, this path has no zero check and no null result.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement FromStableRef(System.IntPtr stableRef) {
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// A null source or a zero pinned value yields null. Otherwise the wrapper is built on the
        /// source's CreateNewRef result, so it is a separate C# object with its own pointer and its
        /// own Dispose.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement CreateNewRef() {
            return FromPinned(this);
        }
        /// <summary>
        /// The point and the surface context are passed by their native handles, so a null argument
        /// throws NullReferenceException on the C# side before the native call. The tolerance goes
        /// through unchanged.
        /// </summary>
        public bool CheckHit(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector pointInAnnotationCoords, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext, float tolerance) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("IxnorenElement", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenElement.CheckHit(pointer.Ref, pointInAnnotationCoords.pointer.Ref, surfaceContext.pointer.Ref, tolerance);
        }
        public bool CheckIntersects(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea rectInAnnotationCoords, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("IxnorenElement", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenElement.CheckIntersects(pointer.Ref, rectInAnnotationCoords.pointer.Ref, surfaceContext.pointer.Ref);
        }
        /// <summary>
        /// Each call wraps the native result in a new RectangularArea that this wrapper does not
        /// track or dispose.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea GetBoundingBox() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("IxnorenElement", "Accessing disposed object");
            }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea(Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenElement.GetBoundingBox(pointer.Ref));
        }
        /// <summary>
        /// The result is wrapped as a new IxnorenElement, distinct from this one, and the caller
        /// has to dispose it separately.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement Round(int decimals) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("IxnorenElement", "Accessing disposed object");
            }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenElement.Round(pointer.Ref, decimals));
        }
    }
}
