using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry {
    public partial class PolygonalArea : global::CodeGen.KotlinWrapper {
        /// <summary>
        /// Handle to the native polygon; Points and every query below go through it.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationGeometryPolygonalArea__Internal> pointer;
        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        readonly Lazy<ImmutableList<Vector>> lazyPoints;
        public ImmutableList<Vector> Points { get { return lazyPoints.Value; } }

        /// <summary>
        /// Takes ownership of the native handle passed in.
        /// </summary>
        internal PolygonalArea(CodeGen.Av2foundationGeometryPolygonalArea__Internal item) {
            pointer = global::CodeGen.PinnedExtensions.Wrap(item);
            var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea;
            // Points are fetched from the native side once; each Vector gets its own new native
            // reference, so they stay usable after the native list is released at the end of the
            // using block.
            lazyPoints = new Lazy<ImmutableList<Vector>>(() => {
                if (isDisposed) throw new ObjectDisposedException("PolygonalArea", "Accessing disposed object");
                using (var native = CodeGen.PinnedExtensions.Wrap(model.Get_Points(item))) {
                    // The created Vector wrappers are owned by this area and are disposed with it,
                    // so callers must not dispose them or keep them past its lifetime.
                    return native.ToList(x => new Vector(new CodeGen.Av2foundationGeometryVector__Internal() {
                        pinned = CodeGen.PinnedExtensions.CreateNewRef(x),
                    }));
                }
            });
        }

        /// <summary>
        /// Point wrappers are disposed only if Points was ever read; touching Value first would
        /// build a list solely in order to dispose it.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
                        if (lazyPoints.IsValueCreated) {
                            var value = lazyPoints.Value;
                            // An empty list skips the loop; each cached Vector releases its own
                            // native reference.
                            if (value != null && value.Any()) {
#pragma warning disable CS0168
                foreach (var item in value) {
                    item.Dispose();
                }
#pragma warning restore
                            }
                        }
        }

        public override string ToString() {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Checks if the given <see cref="global::CodeGen.KotlinWrapper"/> is an instance of <see cref="PolygonalArea"/>.
        /// </summary>
        /// <param name="other">The <see cref="global::CodeGen.KotlinWrapper"/> to check.</param>
        /// <returns>Wheter <paramref name="other"/> is castable to <see cref="PolygonalArea"/>.</returns>
        public static bool IsCastableFrom(global::CodeGen.KotlinWrapper other) => other == null || global::CodeGen.Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.Type());

        /// <summary>
        /// Try casting the given <see cref="global::CodeGen.KotlinWrapper"/> to <see cref="PolygonalArea"/>.
        /// </summary>
        /// <param name="other">The <see cref="global::CodeGen.KotlinWrapper"/> to cast from.</param>
        /// <returns>The cast object or <c>null</c> if cast could not be performed.</returns>
        public static PolygonalArea TryCastFrom(global::CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Try casting the given <see cref="global::CodeGen.KotlinWrapper"/> to <see cref="PolygonalArea"/>.
        /// </summary>
        /// <param name="other">The <see cref="global::CodeGen.KotlinWrapper"/> to cast from.</param>
        /// <returns>The cast object.</returns>
        /// <exception cref="InvalidCastException">If the cast could not be performed.</exception>
        public static PolygonalArea CastFrom(global::CodeGen.KotlinWrapper other) {
            // A null input gives null, not an exception.
            if (other == null) return null;
            var wrap = TryCastFrom(other);
            if (wrap == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to PolygonalArea");
            }
            return wrap;
        }

        internal static PolygonalArea FromStableRef(IntPtr stableRef) {
            return new PolygonalArea(new CodeGen.Av2foundationGeometryPolygonalArea__Internal() {
                pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }

        /// <summary>
        /// Takes a new native reference so that the result is disposed independently of the source.
        /// </summary>
        internal static PolygonalArea FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new PolygonalArea(new CodeGen.Av2foundationGeometryPolygonalArea__Internal() {
                pinned = global::CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned),
            });
        }

        /// <summary>
        /// Create a <see cref="PolygonalArea"/> from an existing one.
        /// </summary>
        public PolygonalArea CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Points are passed as borrowed references, marked false, so the caller keeps ownership of
        /// every Vector and must keep them alive through this call.
        /// </summary>
        static CodeGen.Av2foundationGeometryPolygonalArea__Internal BuildNative(IList<Vector> points) {
            using (var native_points = points.ToKotlin(x => (x.pointer, false))) {
                return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.PolygonalArea(native_points.Ref);
            }
        }

        /// <summary>
        /// Builds a new native polygon that owns its copy of the point list; the caller's Vectors
        /// are not disposed by it.
        /// </summary>
        public PolygonalArea(IList<Vector> points) : this(BuildNative(points)) {
        }

        /// <summary>
        ///  <summary>Check whether a point borders with the polygonal area. <paramref name="maxDistance"/> is the maximum distance a point can be from a polygon to be classified as boundary point.</summary>
        /// </summary>
        public bool Borders(Vector point, float maxDistance) {
            if (isDisposed) throw new ObjectDisposedException("PolygonalArea", "Accessing disposed object");
            // The point argument is not checked for disposal and must still be alive.
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.Borders(this.pointer.Ref, point.pointer.Ref, maxDistance);
        }

        /// <summary>
        ///  <summary> Check whether the geometric primitive <c><see cref="Com.Dordetor.Av2foundation.Geometry.Vector">Vector</see></c> is contained in the closed polygonal area.</summary>
        /// </summary>
        public bool Contains(Vector point) {
            if (isDisposed) throw new ObjectDisposedException("PolygonalArea", "Accessing disposed object");
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.Contains(this.pointer.Ref, point.pointer.Ref);
        }

        /// <summary>
        /// Returns a new area that the caller owns; the given points are borrowed as in the
        /// constructor.
        /// </summary>
        public PolygonalArea Copy(IList<Vector> points) {
            if (isDisposed) throw new ObjectDisposedException("PolygonalArea", "Accessing disposed object");
            using (var native_points = points.ToKotlin(x => (x.pointer, false))) {
                return new PolygonalArea(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.Copy(this.pointer.Ref, native_points.Ref));
            }
        }

        /// <summary>
        ///  <summary>Two `PolygonalArea` objects counts as equal when they have the same `points`.</summary>
        /// </summary>
        internal bool KotlinEquals(global::CodeGen.KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException("PolygonalArea", "Accessing disposed object");
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.KotlinEquals(this.pointer.Ref, other);
        }

        public new int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException("PolygonalArea", "Accessing disposed object");
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.KotlinHashCode(this.pointer.Ref);
        }

        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException("PolygonalArea", "Accessing disposed object");
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }

        public partial class PolygonalAreaCompanion : global::CodeGen.KotlinWrapper {
            internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationGeometryPolygonalAreaCompanion__Internal> pointer;

            internal PolygonalAreaCompanion(CodeGen.Av2foundationGeometryPolygonalAreaCompanion__Internal item)
            {
                pointer = new CodeGen.KotlinRef<CodeGen.Av2foundationGeometryPolygonalAreaCompanion__Internal>(item);
            }
            internal override nint GetPinned() {
                return pointer.Pinned;
            }

            /// <summary>
            /// Wraps the shared native companion instance; disposing it releases only this
            /// reference.
            /// </summary>
            public PolygonalAreaCompanion() : this(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.companion.Instance()) {
            }

            protected override void OnDispose() {
                pointer?.Dispose();
            }

            public override string ToString() {
                if (isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }

            /// <summary>
            /// Checks if the given <see cref="global::CodeGen.KotlinWrapper"/> is an instance of <see cref="PolygonalAreaCompanion"/>.
            /// </summary>
            /// <param name="other">The <see cref="global::CodeGen.KotlinWrapper"/> to check.</param>
            /// <returns>Wheter <paramref name="other"/> is castable to <see cref="PolygonalAreaCompanion"/>.</returns>
            public static bool IsCastableFrom(global::CodeGen.KotlinWrapper other) => other == null || global::CodeGen.Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.companion.Type());

            /// <summary>
            /// Try casting the given <see cref="global::CodeGen.KotlinWrapper"/> to <see cref="PolygonalAreaCompanion"/>.
            /// </summary>
            /// <param name="other">The <see cref="global::CodeGen.KotlinWrapper"/> to cast from.</param>
            /// <returns>The cast object or <c>null</c> if cast could not be performed.</returns>
            public static PolygonalArea.PolygonalAreaCompanion TryCastFrom(global::CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

            /// <summary>
            /// Try casting the given <see cref="global::CodeGen.KotlinWrapper"/> to <see cref="PolygonalAreaCompanion"/>.
            /// </summary>
            /// <param name="other">The <see cref="global::CodeGen.KotlinWrapper"/> to cast from.</param>
            /// <returns>The cast object.</returns>
            /// <exception cref="InvalidCastException">If the cast could not be performed.</exception>
            public static PolygonalArea.PolygonalAreaCompanion CastFrom(global::CodeGen.KotlinWrapper other) {
                if (other == null) return null;
                var wrap = TryCastFrom(other);
                if (wrap == null) {
                    throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to PolygonalAreaCompanion");
                }
                return wrap;
            }

            internal static PolygonalArea.PolygonalAreaCompanion FromStableRef(IntPtr stableRef) {
                return new PolygonalArea.PolygonalAreaCompanion(new CodeGen.Av2foundationGeometryPolygonalAreaCompanion__Internal() {
                    pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
                });
            }

            internal static PolygonalArea.PolygonalAreaCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new PolygonalArea.PolygonalAreaCompanion(new CodeGen.Av2foundationGeometryPolygonalAreaCompanion__Internal() {
                    pinned = global::CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned),
                });
            }

            /// <summary>
            /// Create a <see cref="PolygonalAreaCompanion"/> from an existing one.
            /// </summary>
            public PolygonalArea.PolygonalAreaCompanion CreateNewRef() => FromPinned(this);

            /// <summary>
            ///  <summary>Check whether a point borders with the polygonal area formed by list of points. <paramref name="maxDistance"/> is the maximum distance a point can be from a polygon to be classified as boundary point.</summary>
            /// </summary>
            public bool Borders(IList<Vector> points, Vector point, float maxDistance) {
                // These helpers work on a bare point list without building an area; the temporary
                // native list is released after the call and the Vectors stay owned by the caller.
                if (isDisposed) throw new ObjectDisposedException("PolygonalArea", "Accessing disposed object");
                using (var native_points = points.ToKotlin(x => (x.pointer, false))) {
                    return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.companion.Borders(this.pointer.Ref, native_points.Ref, point.pointer.Ref, maxDistance);
                }
            }

            /// <summary>
            ///  <summary> Check whether the geometric primitive <c><see cref="Com.Dordetor.Av2foundation.Geometry.Vector">Vector</see></c> is contained in the closed polygonal area.</summary>
            /// </summary>
            public bool Contains(IList<Vector> points, Vector point) {
                if (isDisposed) throw new ObjectDisposedException("PolygonalArea", "Accessing disposed object");
                using (var native_points = points.ToKotlin(x => (x.pointer, false))) {
                    return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.companion.Contains(this.pointer.Ref, native_points.Ref, point.pointer.Ref);
                }
            }

            /// <summary>
            ///  <summary>Computes the area of a polygon.</summary>
            /// </summary>
            public float PolygonArea(IList<Vector> points) {
                if (isDisposed) throw new ObjectDisposedException("PolygonalArea", "Accessing disposed object");
                using (var native_points = points.ToKotlin(x => (x.pointer, false))) {
                    return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.companion.PolygonArea(this.pointer.Ref, native_points.Ref);
                }
            }

            /// <summary>
            ///  <summary>Checks whether a given list of points is self intersecting.</summary>
            /// </summary>
            public bool SelfIntersecting(IList<Vector> points) {
                if (isDisposed) throw new ObjectDisposedException("PolygonalArea", "Accessing disposed object");
                using (var native_points = points.ToKotlin(x => (x.pointer, false))) {
                    return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.polygonalArea.companion.SelfIntersecting(this.pointer.Ref, native_points.Ref);
                }
            }
        }
    }
}
