/*
 * Wraps a native cloud stencil helper together with its nested companion object, which holds the
 * shared overlap value and the arc generation. The outer class only manages its reference: it can
 * be built new, cast from another wrapper after a native type check, duplicated with CreateNewRef
 * and released in OnDispose. The companion's public constructor wraps whatever Instance() returns,
 * reads Overlap lazily and caches it, and forwards GenerateArcs to native code with the sizes,
 * stroke parameters and fill colour. The native list that comes back is turned into an immutable
 * list of element wrappers, and the list itself is released right after the conversion.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Stencils {
    using System;
    using CodeGen;
    using System.Collections.Immutable;
    using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
    /**
     * @hide
     */
    [System.Obsolete("This API must be considered experimental and can change or disappear at any time.")]
    public class CloudStencilHelper : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owns the native reference; OnDispose disposes it and GetPinned exposes its handle for
        /// type checks.
        /// </summary>
        internal readonly KotlinRef<Av2foundationStencilsCloudStencilHelper__Internal> pointer;

        internal CloudStencilHelper(Av2foundationStencilsCloudStencilHelper__Internal item)
        {
            // Wraps the item with a new KotlinRef directly, while the companion and the other
            // wrappers use PinnedExtensions.Wrap.
            pointer = new KotlinRef<Av2foundationStencilsCloudStencilHelper__Internal>(item);
        }
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        
        protected override void OnDispose()
        {
            pointer?.Dispose();
            
        }
        public override string ToString()
        {
            if (isDisposed) return $"[Disposed!] {base.ToString()}";
            return base.ToString();
        }
        /// <summary>
        /// Null passes this check, so TryCastFrom(null) and CastFrom(null) both return null.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            return (other == null) || Lib.instance.IsInstance(other.GetPinned(),  Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.cloudStencilHelper.Type());
        }
        public static CloudStencilHelper TryCastFrom(CodeGen.KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        /// <summary>
        /// A non-null wrapper whose native object has another type makes TryCastFrom return null,
        /// which becomes an InvalidCastException naming both types.
        /// </summary>
        public static CloudStencilHelper CastFrom(CodeGen.KotlinWrapper other) {
            if (other == null) return null;
            var casted = TryCastFrom(other);
            return (casted != null) ? casted : throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(CloudStencilHelper)}");
        }
        internal static CloudStencilHelper FromStableRef(nint stableRef) {
            return new CloudStencilHelper(new Av2foundationStencilsCloudStencilHelper__Internal() { pinned =  Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static CloudStencilHelper FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new CloudStencilHelper(new Av2foundationStencilsCloudStencilHelper__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>
        /// The copy holds its own reference to the same native object and needs its own Dispose.
        /// </summary>
        public CloudStencilHelper CreateNewRef() {
            return CloudStencilHelper.FromPinned(this);
        }
        private static Av2foundationStencilsCloudStencilHelper__Internal BuildNative() {
            // Builds a fresh native helper with no arguments; the outer class has no members
            // beyond reference handling.
            return  Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.cloudStencilHelper.CloudStencilHelper();
        }
        public CloudStencilHelper() : this (BuildNative()) {
        }
        /**
         * @hide This module is not intended for use outside of pg-bs-core
         */
        [System.Obsolete("This API must be considered experimental and can change or disappear at any time.")]
        public class CloudStencilHelperCompanion : CodeGen.KotlinWrapper {
            internal readonly KotlinRef<Av2foundationStencilsCloudStencilHelperCompanion__Internal> pointer;
            internal override nint GetPinned() {
                return pointer.Pinned;
            }
            
            private readonly Lazy<float> lazyOverlap;
            /**
             * @hide This module is not intended for use outside of pg-bs-core
             */
            public float Overlap { get => lazyOverlap.Value;  }
            /// <summary>
            /// Each call wraps the value returned by Instance(), so several companion wrappers can
            /// exist at once, and disposing one disposes only its own pointer.
            /// </summary>
            public CloudStencilHelperCompanion() : this (Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.cloudStencilHelper.companion.Instance()) {
            }
            internal CloudStencilHelperCompanion(Av2foundationStencilsCloudStencilHelperCompanion__Internal item) {
                pointer = PinnedExtensions.Wrap<Av2foundationStencilsCloudStencilHelperCompanion__Internal>(item);
                var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.cloudStencilHelper.companion;
                // Read once on first access and cached, so later reads skip both the native call
                // and the disposal check.
                lazyOverlap = new Lazy<float>(() =>
                {
                    // The exception names the outer class CloudStencilHelper, not the companion.
                    if (isDisposed) throw new System.ObjectDisposedException(nameof(CloudStencilHelper), "Accessing disposed object");
                    return model.Get_Overlap(item);
                    
                });
            }
            /// <summary>
            /// Overlap is a float, so only the pointer needs releasing here.
            /// </summary>
            protected override void OnDispose()
            {
                pointer?.Dispose();
                
            }
            public override string ToString()
            {
                if (isDisposed) return $"[Disposed!] {base.ToString()}";
                return base.ToString();
            }
            public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
                // Checks against the companion's native type, not the outer helper's type.
                return (other == null) || Lib.instance.IsInstance(other.GetPinned(),  Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.cloudStencilHelper.companion.Type());
            }
            public static CloudStencilHelper.CloudStencilHelperCompanion TryCastFrom(CodeGen.KotlinWrapper other) {
                return IsCastableFrom(other) ? FromPinned(other) : null;
            }
            public static CloudStencilHelper.CloudStencilHelperCompanion CastFrom(CodeGen.KotlinWrapper other) {
                if (other == null) return null;
                var casted = TryCastFrom(other);
                return (casted != null) ? casted : throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(CloudStencilHelperCompanion)}");
            }
            internal static CloudStencilHelper.CloudStencilHelperCompanion FromStableRef(nint stableRef) {
                return new CloudStencilHelper.CloudStencilHelperCompanion(new Av2foundationStencilsCloudStencilHelperCompanion__Internal() { pinned =  Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }
            /// <summary>
            /// A wrapper whose handle is zero yields null; otherwise the result gets a reference of
            /// its own.
            /// </summary>
            internal static CloudStencilHelper.CloudStencilHelperCompanion FromPinned(IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new CloudStencilHelper.CloudStencilHelperCompanion(new Av2foundationStencilsCloudStencilHelperCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() });
            }
            public CloudStencilHelper.CloudStencilHelperCompanion CreateNewRef() {
                return CloudStencilHelper.CloudStencilHelperCompanion.FromPinned(this);
            }
            
            /**
             * @hide This module is not intended for use outside of pg-bs-core
             */
            public ImmutableList<IxnorenElement> GenerateArcs(float width, float height, float radius, StrokeParams strokeParams, Color fill) {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(CloudStencilHelper), "Accessing disposed object");
                // strokeParams and fill must be non-null, since their pointer fields are read
                // before the native call; the using block disposes the native list wrapper once
                // the conversion returns.
                using (var arcs = PinnedExtensions.Wrap<KotlinCollectionsList__Internal>( Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.cloudStencilHelper.companion.GenerateArcs(pointer.Ref, width, height, radius, strokeParams.pointer.Ref, fill.pointer.Ref))) {
                    
                    // Each element gets a fresh reference, so the returned IxnorenElement wrappers
                    // outlive the list and each must be disposed by the caller; an empty native
                    // list gives an empty ImmutableList.
                    return arcs.ToList(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef() }));
                }
            }
            
        }
    }
}
