/*
 * Wraps a native constant fill object and exposes its colour as an AnnotationColorJson that is
 * built on first read and then cached. The constructor captures the model accessor once, and the
 * lazy factory refuses to run after disposal. Disposal releases the native handle and also
 * disposes the cached colour, but only if it was ever read. Casting and construction from pinned
 * or stable references follow the same null and zero-handle rules as Fill.
 */
using System;
using System.Collections.Immutable;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public class FillConst: KotlinWrapper
    {
        internal readonly KotlinRef<Av2foundationAnnotationsFillConst__Internal> pointer;
        /// <summary>
        /// Holds the colour wrapper, which this object owns and disposes together with its own
        /// handle.
        /// </summary>
        private readonly Lazy<AnnotationColorJson> lazyFill;

        internal override IntPtr GetPinned() => pointer.Pinned;

        public AnnotationColorJson Fill => lazyFill.Value;

        internal FillConst(Av2foundationAnnotationsFillConst__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.fillConst;
            // The factory passes the raw item struct to Get_Fill, not the wrapped pointer.
            this.lazyFill = new Lazy<AnnotationColorJson>(() => {
                // A first read of Fill after disposal throws. A value read before disposal is
                // still returned from the Lazy cache without running this factory again.
                if (isDisposed) throw new ObjectDisposedException("FillConst", "Accessing disposed object");
                return new AnnotationColorJson(model.Get_Fill(item));
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Testing IsValueCreated avoids running the factory, and so a native call, just to
            // dispose its result.
            if (lazyFill.IsValueCreated)
            {
                lazyFill.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();

            return base.ToString();
        }

        /// <summary>
        /// Null is treated as castable, so TryCastFrom(null) returns null through FromPinned.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other)
            => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.fillConst.Type());

        public static FillConst? TryCastFrom(KotlinWrapper? other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        public static FillConst? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to FillConst");
            return result;
        }

        internal static FillConst FromStableRef(IntPtr stableRef) => new FillConst(new Av2foundationAnnotationsFillConst__Internal {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });

        internal static FillConst? FromPinned(IKotlinPinned? kotlinPinned) {
            // A zero pinned handle produces null rather than a wrapper around an empty reference.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new FillConst(new Av2foundationAnnotationsFillConst__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public FillConst? CreateNewRef() => FromPinned(this);
    }
}
