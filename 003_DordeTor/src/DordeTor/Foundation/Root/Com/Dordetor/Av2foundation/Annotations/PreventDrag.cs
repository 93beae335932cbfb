/*
 * Wraps a native Kotlin PreventDrag object for C# callers, holding one counted reference to it.
 * Elements are fetched from the native side on first access and then cached, while Children
 * fetches a new list on every call. Each wrapped element gets its own new reference, so the
 * temporary native list can be released right after conversion. Disposal releases the object
 * reference and any cached elements, but lists returned by Children are left to the caller.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
    public class PreventDrag : KotlinWrapper { 
        internal readonly KotlinRef<Av2foundationAnnotationsPreventDrag__Internal> pointer;

        internal override IntPtr GetPinned() => pointer.Pinned;

        private readonly Lazy<ImmutableList<IxnorenElement>> lazyElements;

        public ImmutableList<IxnorenElement> Elements { get => lazyElements.Value; }

        internal PreventDrag(Av2foundationAnnotationsPreventDrag__Internal item) {
            pointer = item.Wrap();
            var Model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.preventDrag;

            lazyElements = new Lazy<ImmutableList<IxnorenElement>>(() => {
                // This check runs only on first access. Once the list is cached, reads after
                // disposal return the cached, already-disposed elements without throwing.
                if (isDisposed) throw new ObjectDisposedException(nameof(PreventDrag), "Accessing disposed object");

                using var result = Model.Get_Elements(item).Wrap<KotlinCollectionsList__Internal>();
                // A fresh reference per element keeps each wrapper valid after the using block
                // disposes the list.
                return result.ToList(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
            });
        }

        protected override void OnDispose() {
            pointer?.Dispose();

            // Checking IsValueCreated first avoids a native fetch during disposal.
            if (lazyElements.IsValueCreated) {
                var value = lazyElements.Value;
                if (value != null && value.Any()) {
                   foreach (var element in value) {
                       element.Dispose();
                    }    
                } 
            }
        }

        public override string ToString() => (isDisposed ? "[Disposed!] " : "") + base.ToString();

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
        /// yields null instead of throwing.
        /// </summary>
        static public bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.preventDrag.Type());

        static public PreventDrag TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        static public PreventDrag CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to PreventDrag");
        } 

        internal static PreventDrag FromStableRef(IntPtr stableRef) => new PreventDrag(new Av2foundationAnnotationsPreventDrag__Internal() {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });

        /// <summary>
        /// A null source or a zero pinned pointer yields null instead of a wrapper.
        /// </summary>
        internal static PreventDrag FromPinned(IKotlinPinned kotlinPinned) => (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? null : new PreventDrag(new Av2foundationAnnotationsPreventDrag__Internal() {
            pinned = kotlinPinned.CreateNewRef()
        });

        /// <summary>
        /// Returns a separate wrapper with its own reference, so disposing one does not release the
        /// other.
        /// </summary>
        public PreventDrag CreateNewRef() => FromPinned(this);

        static Av2foundationAnnotationsPreventDrag__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.preventDrag.PreventDrag();

        public PreventDrag() : this(BuildNative()) {}
        
        public ImmutableList<IxnorenElement> Children(ScreenContext screenContext) {
            if (isDisposed) throw new ObjectDisposedException(nameof(PreventDrag), "Accessing disposed object");

            // The result is not cached. Each call builds new element wrappers that this object
            // never disposes.
            using var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.preventDrag.Children(pointer.Ref, screenContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>();
            return result.ToList(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
        
    }
}
