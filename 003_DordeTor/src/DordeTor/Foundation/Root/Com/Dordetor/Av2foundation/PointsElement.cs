/*
 * Wraps an element that holds a list of points and exposes that list as an immutable list of
 * Vector wrappers. The list is built on first read and cached. Each Vector gets its own new
 * reference to its item, so each one is disposed when this element is. Casting and re-referencing
 * follow the same null and zero-handle rules as the other wrappers in this namespace.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Collections.Immutable;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation {
    public class PointsElement : CodeGen.KotlinWrapper {
        /// <summary>
        /// The owned reference; GetPinned exposes its handle for the type checks in IsCastableFrom.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationPointsElement__Internal> pointer;
        internal override IntPtr GetPinned() { return pointer.Pinned; }
        private readonly Lazy<ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>> lazyPoints;
        public ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> Points => lazyPoints.Value;
    internal PointsElement(CodeGen.Av2foundationPointsElement__Internal item) {
        pointer = item.Wrap();
        var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.pointsElement;
        // The model's list is wrapped only for the length of the conversion. Each item gets a new
        // reference, so the Vectors outlive the temporary list handle that using releases.
        lazyPoints = new Lazy<ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>>(() =>{
            // Checked only on the first read; a list already built stays readable after Dispose.
            if(isDisposed) throw new ObjectDisposedException(nameof(PointsElement), "Accessing disposed object");
            using(CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> __tmp = model.Get_Points(item).Wrap()) {
                return __tmp.ToList(x => new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new CodeGen.Av2foundationGeometryVector__Internal() { pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef() }));
            }
        });
    }
    protected override void OnDispose() {
        pointer?.Dispose();
        // Disposes every cached Vector only if the list was built. The Any() == true test skips
        // both a null list and an empty one.
        if (lazyPoints.IsValueCreated) if(lazyPoints.Value?.Any() == true) foreach (var it in lazyPoints.Value) it.Dispose();
    }
        public override string ToString() {
            if(isDisposed) return "[Disposed!] " + base.ToString();
            // Unlike the markup wrappers, this has no model-side text form and falls back to the
            // default object text.
            return base.ToString();
        }
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            // Null passes as castable, so TryCastFrom(null) returns null via FromPinned.
            return other == null || Lib.instance.IsInstance(other.GetPinned() ,Lib.instance.kotlin.root.com.dordetor.av2foundation.pointsElement.Type());
        }
        public static PointsElement TryCastFrom(CodeGen.KotlinWrapper other) {
            if(PointsElement.IsCastableFrom(other)) {
                return FromPinned(other);
            } else {
                return null;
            }
        }
        /// <summary>
        /// Null gives null; a wrapper of another type throws InvalidCastException.
        /// </summary>
        public static PointsElement CastFrom(CodeGen.KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            PointsElement a = PointsElement.TryCastFrom(other);
            if (a == null) {
                throw new InvalidCastException(string.Format("Cannot cast from {0} to {1}", other.GetType(), "PointsElement"));
            }
            return a;
        }

        internal static PointsElement FromStableRef(IntPtr stableRef) {
            // The handle from the stable ref is used directly, with no new reference created.
            return new PointsElement(new CodeGen.Av2foundationPointsElement__Internal(){
            pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        internal static PointsElement FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            // Returns null for a null source or a zero handle; otherwise the result owns a fresh
            // reference.
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new PointsElement(new CodeGen.Av2foundationPointsElement__Internal(){
            pinned = kotlinPinned.CreateNewRef()});
        }
        public PointsElement CreateNewRef() {
            return PointsElement.FromPinned(this);
        }
    }
}
