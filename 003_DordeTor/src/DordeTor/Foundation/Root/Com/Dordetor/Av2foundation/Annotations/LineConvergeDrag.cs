/*
 * Holds one reference to a Kotlin-side object and exposes its element list and its per-screen
 * children as lists of IxnorenElement wrappers. The constructor takes ownership of the internal
 * handle. The Elements list is fetched from Kotlin only on first read and then cached. On disposal
 * the handle and any cached elements are released together. The static cast and factory helpers
 * check the Kotlin runtime type and create a fresh reference, so each wrapper they return holds
 * its own handle apart from the source.
 */
using System;
using CodeGen;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public class LineConvergeDrag : KotlinWrapper
    {
        /// <summary>
        /// The owned handle. Native calls pass its Ref, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsLineConvergeDrag__Internal> pointer;
        internal override nint GetPinned() => pointer.Pinned;

        private readonly Lazy<ImmutableList<IxnorenElement>> lazyElements;
        public ImmutableList<IxnorenElement> Elements => lazyElements.Value;

        internal LineConvergeDrag(Av2foundationAnnotationsLineConvergeDrag__Internal item)
        {
            pointer = item.Wrap();
            // The function table is captured once so the lazy getter below can reuse it without
            // looking it up again.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.LineConvergeDragVTable model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineConvergeDrag;
            // The list is fetched only on first access. Each element gets its own new reference,
            // so the elements stay owned by this object after the using declaration releases the
            // temporary list handle.
            lazyElements = new Lazy<ImmutableList<IxnorenElement>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(LineConvergeDrag), "Accessing disposed object");
                }
                using KotlinRef<KotlinCollectionsList__Internal> list = model.Get_Elements(item).Wrap();
                return list.ToList(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated keeps disposal from running the factory, and so calling into
            // Kotlin, just to release elements that were never fetched.
            if (lazyElements.IsValueCreated)
            {
                var kotlinManagedItems = lazyElements.Value;
                if (kotlinManagedItems != null && kotlinManagedItems.Any())
                {
                    foreach (var kotlinManagedItem in kotlinManagedItems)
                    {
                        kotlinManagedItem.Dispose();
                    }
                }
            }
        }

        public override string ToString()
        {
            if (isDisposed)
            {
                return $"[Disposed!] {base.ToString()}";
            }
            return base.ToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns null
        /// instead of throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
            => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineConvergeDrag.Type());

        public static LineConvergeDrag TryCastFrom(KotlinWrapper other)
            => IsCastableFrom(other) ? FromPinned(other) : null;

        public static LineConvergeDrag CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            // For a non-null wrapper of another Kotlin type, TryCastFrom gives null, and this
            // turns that null into an InvalidCastException.
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to LineConvergeDrag");
        }

        /// <summary>
        /// Uses the pinned handle from the stable ref as it is, without calling CreateNewRef.
        /// </summary>
        internal static LineConvergeDrag FromStableRef(nint stableRef) => new LineConvergeDrag(new Av2foundationAnnotationsLineConvergeDrag__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});

        internal static LineConvergeDrag FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero pointer yields null rather than a wrapper around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new LineConvergeDrag(new Av2foundationAnnotationsLineConvergeDrag__Internal{pinned = ((IKotlinPinned)kotlinPinned).CreateNewRef()});
        }

        public LineConvergeDrag CreateNewRef() => LineConvergeDrag.FromPinned(this);
        private static Av2foundationAnnotationsLineConvergeDrag__Internal BuildNative()
            => Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineConvergeDrag.LineConvergeDrag();
        public LineConvergeDrag() : this(BuildNative()) {}

        /// <summary>
        /// Each call asks Kotlin afresh for the children under screenContext. Unlike Elements, the
        /// returned elements are neither cached nor released by OnDispose.
        /// </summary>
        public ImmutableList<IxnorenElement> Children(Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(LineConvergeDrag), "Accessing disposed object");
            }
            using KotlinRef<KotlinCollectionsList__Internal> list = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineConvergeDrag.Children(pointer.Ref, screenContext.pointer.Ref).Wrap();
            return list.ToList(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
    }
}
