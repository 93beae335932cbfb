/*
 * Wraps a native cloud-arc object reached through a pinned reference and exposes its begin angle,
 * end angle, stroke parameters and transform as read-only properties. Each property is backed by a
 * Lazy whose factory checks disposal, reads the value from the native model once and then caches
 * it. The StrokeParams and Matrix wrappers made by those factories belong to this object and are
 * released in OnDispose. Instances come from the public constructor, which builds a native arc
 * from existing wrappers, or from FromPinned and FromStableRef, which wrap an existing native
 * object.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Stencils {
    using System;
    using CodeGen;
    using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
    /**
     * @hide This module is not intended for use outside of pg-bs-core
     */
    [System.Obsolete("This API must be considered experimental and can change or disappear at any time.")]
    public class CloudArc : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owns this wrapper's native reference; OnDispose releases it, and GetPinned hands its raw
        /// handle to the type checks in IsCastableFrom.
        /// </summary>
        internal readonly KotlinRef<Av2foundationStencilsCloudArc__Internal> pointer;
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        
        /// <summary>
        /// Lazy caches the result of its first read, so a value read before disposal is still
        /// returned afterwards without the disposal check.
        /// </summary>
        private readonly Lazy<float> lazyBeginAngle;
        
        public float BeginAngle { get => lazyBeginAngle.Value;  }
        
        private readonly Lazy<float> lazyEndAngle;
        
        public float EndAngle { get => lazyEndAngle.Value;  }
        
        private readonly Lazy<StrokeParams> lazyStrokeParams;
        
        public StrokeParams StrokeParams { get => lazyStrokeParams.Value;  }
        
        private readonly Lazy<Matrix> lazyTransform;
        
        public Matrix Transform { get => lazyTransform.Value;  }
        
        internal CloudArc(Av2foundationStencilsCloudArc__Internal item) {
            pointer = PinnedExtensions.Wrap<Av2foundationStencilsCloudArc__Internal>(item);
            // The factories below capture model and the raw item, not pointer, and read from them
            // on first access.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.cloudArc;
            lazyBeginAngle = new Lazy<float>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(CloudArc), "Accessing disposed object");
                return model.Get_BeginAngle(item);
                
            });
            lazyEndAngle = new Lazy<float>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(CloudArc), "Accessing disposed object");
                return model.Get_EndAngle(item);
                
            });
            // The StrokeParams wrapper made here is owned by this CloudArc and disposed in
            // OnDispose, so the property value only lives as long as this object.
            lazyStrokeParams = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(CloudArc), "Accessing disposed object");
                return new StrokeParams(model.Get_StrokeParams(item));
            });
            lazyTransform = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(CloudArc), "Accessing disposed object");
                return new Matrix(model.Get_Transform(item));
            });
        }
        /// <summary>
        /// Checking IsValueCreated first means disposal never runs a factory just to dispose what
        /// it would create; the float values need no cleanup.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyStrokeParams.IsValueCreated) lazyStrokeParams.Value?.Dispose();
            if (lazyTransform.IsValueCreated) lazyTransform.Value?.Dispose();
            
        }
        public override string ToString()
        {
            if (isDisposed) return $"[Disposed!] {base.ToString()}";
            return base.ToString();
        }
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns null
        /// instead of throwing.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            return (other == null) || Lib.instance.IsInstance(other.GetPinned(),  Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.cloudArc.Type());
        }
        public static CloudArc TryCastFrom(CodeGen.KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        /// <summary>
        /// Null input gives null, a native object of another type gives InvalidCastException, and a
        /// matching one gives a new wrapper holding its own reference.
        /// </summary>
        public static CloudArc CastFrom(CodeGen.KotlinWrapper other) {
            if (other == null) return null;
            var casted = TryCastFrom(other);
            return (casted != null) ? casted : throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(CloudArc)}");
        }
        /// <summary>
        /// Takes the pinned handle of the object found for the stable reference as it is, without
        /// calling CreateNewRef.
        /// </summary>
        internal static CloudArc FromStableRef(nint stableRef) {
            return new CloudArc(new Av2foundationStencilsCloudArc__Internal() { pinned =  Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static CloudArc FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new CloudArc(new Av2foundationStencilsCloudArc__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>
        /// Returns a second wrapper with its own reference to the same native object; each wrapper
        /// must be disposed on its own.
        /// </summary>
        public CloudArc CreateNewRef() {
            return CloudArc.FromPinned(this);
        }
        /// <summary>
        /// Both arguments must be non-null wrappers, since their pointer fields are read before the
        /// native call.
        /// </summary>
        private static Av2foundationStencilsCloudArc__Internal BuildNative(StrokeParams strokeParams, Matrix transform) {
            return  Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.cloudArc.CloudArc(strokeParams.pointer.Ref, transform.pointer.Ref);
        }
        public CloudArc(StrokeParams strokeParams, Matrix transform) : this (BuildNative(strokeParams, transform)) {
        }
        
        /// <summary>
        /// Unlike the property getters, this reads through pointer.Ref; the caller owns the
        /// returned pair reference and must dispose it.
        /// </summary>
        internal CodeGen.KotlinRef<KotlinPair__Internal> BeginAndSweep(bool isClockwise) {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(CloudArc), "Accessing disposed object");
            return PinnedExtensions.Wrap<KotlinPair__Internal>( Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.cloudArc.BeginAndSweep(pointer.Ref, isClockwise));
        }
        
    }
}
