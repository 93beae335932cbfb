#pragma warning disable 1591
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
    /// <summary>
    /// Wraps an object whose points can be updated or removed one at a time.
    /// Each update returns the resulting metadata.
    /// </summary>
    public partial class SinglePointUpdatable : KotlinWrapper {
        internal readonly KotlinRef<Av2foundationAnnotationsSinglePointUpdatable__Internal> pointer;

        internal SinglePointUpdatable(Av2foundationAnnotationsSinglePointUpdatable__Internal item)
        {
            pointer = new KotlinRef<Av2foundationAnnotationsSinglePointUpdatable__Internal>(item);
        }

        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        protected override void OnDispose() {
            // The null-conditional call lets disposal finish even when no pointer was set.
            pointer?.Dispose();
        }

        public override string ToString() {
            return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom passes null on to FromPinned, which
        /// returns null instead of throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return (other == null) || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.singlePointUpdatable.Type());
        }

        public static SinglePointUpdatable? TryCastFrom(KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Null in gives null out; a non-null object of another type throws InvalidCastException
        /// rather than returning null.
        /// </summary>
        public static SinglePointUpdatable CastFrom(KotlinWrapper? other) {
            if (other == null) return null;
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to SinglePointUpdatable");
        }

        /// <summary>
        /// The wrapper takes the pinned handle of the object looked up from the stable ref, without
        /// calling CreateNewRef.
        /// </summary>
        internal static SinglePointUpdatable FromStableRef(nint stableRef) => new SinglePointUpdatable(new Av2foundationAnnotationsSinglePointUpdatable__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        /// <summary>
        /// Returns null for a null wrapper or a zero pinned handle, otherwise a wrapper around a
        /// fresh reference, so disposing the result leaves the source usable.
        /// </summary>
        internal static SinglePointUpdatable? FromPinned(IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new SinglePointUpdatable(new Av2foundationAnnotationsSinglePointUpdatable__Internal {pinned = kotlinPinned.CreateNewRef()});
        }

        /// <summary>
        /// Creates a new reference to the same object. This reference is independent of this instance. This can be more convenient in some circumstances
        /// </summary>
        public SinglePointUpdatable CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Removes a point from this collection object
        /// </summary>
        /// <param name="index">Specifies which point of this collection to update, it must be within the range of this collection’s size</param>
        public Meta RemovePoint(int index) {
            // Checked before the native call so a disposed wrapper never passes its reference
            // across.
            if (isDisposed) throw new ObjectDisposedException(nameof (SinglePointUpdatable), "Accessing disposed object");
            return new Meta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.singlePointUpdatable.RemovePoint(pointer.Ref, index));
        }

        /// <summary>
        /// Updates a point in this collection object
        /// </summary>
        /// <param name="point">The updated point value</param>
        /// <param name="index">Specifies which point of this collection to update, it must be within the range of this collection’s size</param>
        public Meta UpdatePoint(Geometry.Vector point, int index) {
            if (isDisposed) throw new ObjectDisposedException(nameof (SinglePointUpdatable), "Accessing disposed object");
            // The point's own reference is passed, so the point wrapper must still be usable here.
            return new Meta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.singlePointUpdatable.UpdatePoint(pointer.Ref, point.pointer.Ref, index));
        }
    }
}
