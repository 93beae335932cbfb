/*
 * Wraps a Kotlin line-drag object built from a left and a right EndpointResolution, and exposes
 * those resolutions, its element list and its per-screen children to .NET. The resolutions and the
 * element list are each read from Kotlin on first access and then cached. On dispose, only the
 * main handle and the cached elements are released, because the resolutions come back through
 * ToManagedAndDispose. Construction and Copy turn managed resolutions into temporary native refs,
 * pass them to Kotlin, and release them once the call returns. Equality, hashing and the string
 * form of a live object all defer to Kotlin.
 */
using System;
using CodeGen;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public class LineDrag : KotlinWrapper
    {
        /// <summary>
        /// The owned handle. Native calls pass its Ref, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsLineDrag__Internal> pointer;
        internal override nint GetPinned() => pointer.Pinned;

        private readonly Lazy<ImmutableList<IxnorenElement>> lazyElements;
        public ImmutableList<IxnorenElement> Elements => lazyElements.Value;
        private readonly Lazy<EndpointResolution> lazyLeftResolution;
        public EndpointResolution LeftResolution => lazyLeftResolution.Value;
        private readonly Lazy<EndpointResolution> lazyRightResolution;
        public EndpointResolution RightResolution => lazyRightResolution.Value;

        internal LineDrag(Av2foundationAnnotationsLineDrag__Internal item)
        {
            pointer = item.Wrap();
            // The function table is captured once and shared by the three lazy getters below.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.LineDragVTable model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineDrag;
            // Each element gets its own new reference, so the elements outlive the temporary list
            // handle that the using declaration releases.
            lazyElements = new Lazy<ImmutableList<IxnorenElement>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(LineDrag), "Accessing disposed object");
                }
                using KotlinRef<KotlinCollectionsList__Internal> list = model.Get_Elements(item).Wrap();
                return list.ToList(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
            });

            // ToManagedAndDispose converts the Kotlin value and frees its native handle in one
            // step, which is why OnDispose has nothing to release for either resolution.
            lazyLeftResolution = new Lazy<EndpointResolution>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(LineDrag), "Accessing disposed object");
                }
                return model.Get_LeftResolution(item).ToManagedAndDispose();
            });

            lazyRightResolution = new Lazy<EndpointResolution>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(LineDrag), "Accessing disposed object");
                }
                return model.Get_RightResolution(item).ToManagedAndDispose();
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated keeps disposal from running the factory, and so calling into
            // Kotlin, for elements that were never read.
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
            // A live LineDrag renders through Kotlin's toString, which calls into native code. A
            // disposed one falls back to the managed base string.
            return KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns null
        /// instead of throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
            => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineDrag.Type());

        public static LineDrag TryCastFrom(KotlinWrapper other)
            => IsCastableFrom(other) ? FromPinned(other) : null;

        public static LineDrag CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            // For a non-null wrapper of another Kotlin type, TryCastFrom gives null, and this
            // turns that null into an InvalidCastException.
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to LineDrag");
        }

        /// <summary>
        /// Uses the pinned handle from the stable ref as it is, without calling CreateNewRef.
        /// </summary>
        internal static LineDrag FromStableRef(nint stableRef) => new LineDrag(new Av2foundationAnnotationsLineDrag__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});

        internal static LineDrag FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero pointer yields null rather than a wrapper around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new LineDrag(new Av2foundationAnnotationsLineDrag__Internal{pinned = ((IKotlinPinned)kotlinPinned).CreateNewRef()});
        }

        public LineDrag CreateNewRef() => LineDrag.FromPinned(this);
        /// <summary>
        /// Both temporary native refs are released by the using declarations as soon as the Kotlin
        /// constructor returns. The result goes to the internal constructor, which takes ownership
        /// of it.
        /// </summary>
        private static Av2foundationAnnotationsLineDrag__Internal BuildNative(EndpointResolution leftResolution, EndpointResolution rightResolution)
        {
            using KotlinRef<Av2foundationAnnotationsEndpointResolution__Internal> leftResolutionKotlin = leftResolution.ToNative();
            using KotlinRef<Av2foundationAnnotationsEndpointResolution__Internal> rightResolutionKotlin = rightResolution.ToNative();
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineDrag.LineDrag(leftResolutionKotlin.Ref, rightResolutionKotlin.Ref);
        }
        public LineDrag(EndpointResolution leftResolution, EndpointResolution rightResolution) : this(BuildNative(leftResolution, rightResolution)) {}

        /// <summary>
        /// Each call asks Kotlin afresh for the children under screenContext. Unlike Elements, the
        /// returned elements are neither cached nor released by OnDispose.
        /// </summary>
        public ImmutableList<IxnorenElement> Children(Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(LineDrag), "Accessing disposed object");
            }
            using KotlinRef<KotlinCollectionsList__Internal> list = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineDrag.Children(pointer.Ref, screenContext.pointer.Ref).Wrap();
            return list.ToList(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }

        /// <summary>
        /// Builds a new LineDrag from this one with the given resolutions and leaves this wrapper
        /// unchanged. The returned wrapper owns its own handle and must be disposed separately.
        /// </summary>
        public LineDrag Copy(EndpointResolution leftResolution, EndpointResolution rightResolution)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(LineDrag), "Accessing disposed object");
            }
            using KotlinRef<Av2foundationAnnotationsEndpointResolution__Internal> leftResolutionKotlin = leftResolution.ToNative();
            using KotlinRef<Av2foundationAnnotationsEndpointResolution__Internal> rightResolutionKotlin = rightResolution.ToNative();
            return new LineDrag(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineDrag.Copy(pointer.Ref, leftResolutionKotlin.Ref, rightResolutionKotlin.Ref));
        }
        /// <summary>
        /// Takes a raw internal handle rather than a wrapper, and compares through Kotlin's equals,
        /// not by .NET reference.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(LineDrag), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineDrag.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// The hash comes from Kotlin, so it matches KotlinEquals rather than the managed
        /// GetHashCode.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(LineDrag), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineDrag.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(LineDrag), "Accessing disposed object");
            }
            // The Kotlin string handle is turned into a .NET string and released in the same call.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineDrag.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
