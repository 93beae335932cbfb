/*
 * Wraps a native Kotlin fill object in a disposable handle and provides type checks, casts and two
 * updates, each of which returns a new Fill around whatever the native call hands back. A wrapper
 * is built either from a stable reference or from another pinned object. In the second case a new
 * reference is requested from the source, so each wrapper holds and disposes its own handle.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public partial class Fill: KotlinWrapper
    {
        internal readonly KotlinRef<Av2foundationAnnotationsFill__Internal> pointer;

        internal Fill(Av2foundationAnnotationsFill__Internal item)
        {
            pointer = new KotlinRef<Av2foundationAnnotationsFill__Internal>(item);
        }

        internal override IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();

            return base.ToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned and returns
        /// null instead of being rejected.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other)
            => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.fill.Type());

        public static Fill? TryCastFrom(KotlinWrapper? other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        /// <summary>
        /// Unlike TryCastFrom, a non-null object of another type throws InvalidCastException here,
        /// while null still yields null.
        /// </summary>
        public static Fill? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to Fill");
            return result;
        }

        internal static Fill FromStableRef(IntPtr stableRef) => new Fill(new Av2foundationAnnotationsFill__Internal {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });

        internal static Fill? FromPinned(IKotlinPinned? kotlinPinned) {
            // A missing object or a zero pinned handle yields null instead of a wrapper around
            // nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new Fill(new Av2foundationAnnotationsFill__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public Fill? CreateNewRef() => FromPinned(this);

        public Fill UpdateFillAlpha(float alpha) {
            // This check comes before reading pointer.Ref, because OnDispose releases that handle.
            if (isDisposed) throw new ObjectDisposedException("Fill", "Accessing disposed object");
            return new Fill(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.fill.UpdateFillAlpha(pointer.Ref, alpha));
        }

        public Fill UpdateFillColor(Helpers.Color color) {
            if (isDisposed) throw new ObjectDisposedException("Fill", "Accessing disposed object");
            return new Fill(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.fill.UpdateFillColor(pointer.Ref, color.pointer.Ref));
        }
    }
}
