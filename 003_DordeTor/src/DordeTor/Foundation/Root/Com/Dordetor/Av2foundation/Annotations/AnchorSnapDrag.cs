using System;
using System.Collections.Immutable;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;
using System.Linq;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    /// <summary>
    /// Managed wrapper over a native AnchorSnapDrag object. It holds one native reference and lets
    /// go of it, along with any element wrappers it has read, when disposed.
    /// </summary>
    public class AnchorSnapDrag
        : KotlinWrapper
    {
        internal readonly KotlinRef<Av2foundationAnnotationsAnchorSnapDrag__Internal> pointer;
        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// The element list is read from the native side once, on first access, and cached. Later
        /// changes on the native side are not seen through this property.
        /// </summary>
        readonly Lazy<ImmutableList<IxnorenElement>> lazyElements;
        public ImmutableList<IxnorenElement> Elements => lazyElements.Value;

        internal AnchorSnapDrag(Av2foundationAnnotationsAnchorSnapDrag__Internal item)
        {
            // The wrapper keeps its own wrapped reference to the native object. The lazy readers
            // below capture the raw item, so they rely on this reference staying alive until
            // disposal.
            pointer = item.Wrap();
            var model = Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.anchorSnapDrag;
            // Each native list entry gets a new reference before it is wrapped. Every element
            // wrapper therefore owns its own reference and can be disposed apart from the list it
            // came from.
            lazyElements = new Lazy<ImmutableList<IxnorenElement>>(() =>
            {
                // A disposed object must not read native data. This check runs only on the first
                // read, because a value that is already cached is returned without coming here.
                if (isDisposed) { throw new ObjectDisposedException(nameof(AnchorSnapDrag), "Accessing disposed object"); }
                // The native list handle is only needed long enough to copy its entries out. The
                // using block releases it even if wrapping an entry throws.
                using ( var __res = model.Get_Elements(item)
                .Wrap<KotlinCollectionsList__Internal>())
                return __res.ToList<IxnorenElement>(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal{ pinned = ((IKotlinPinned)x).CreateNewRef()}));
                            });
        }

        /// <summary>
        /// Element wrappers are disposed only if the list was read. Reading the value here would
        /// otherwise start a native call on an object that is being torn down.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if(lazyElements.IsValueCreated)
            {
                var _elements = lazyElements.Value;
                if(_elements != null && _elements.Any())
                {
                    foreach (var __item in _elements)
                        __item.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the result of calling toString on the wrapped Kotlin object.
        /// If called on a disposed object it will just call the base method.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return $"[Disposed!] {base.ToString()}";
            return base.ToString();
        }

        /// <summary>
        /// Can the passed wrapper be cast to type AnchorSnapDrag?
        /// </summary>
        /// <param name="other"> The wrapper object being cast from. </param>
        /// <returns> True if the passed value can be cast to type AnchorSnapDrag, else false. </returns>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null wrapper counts as castable, so TryCastFrom then goes on to return null rather
            // than throw.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.anchorSnapDrag.Type());
        }

        /// <summary>
        /// Attempts to cast the passed wrapper to type AnchorSnapDrag.
        /// </summary>
        /// <param name="other"> The wrapper object being cast from. </param>
        /// <returns> AnchorSnapDrag if the passed value can be cast to type AnchorSnapDrag, else null. </returns>
        public static AnchorSnapDrag TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }

        /// <summary>
        /// Static cast contructor which will cast from the passed value to type AnchorSnapDrag.
        /// </summary>
        /// <param name="other"> The wrapper object being cast from. </param>
        /// <returns> AnchorSnapDrag if the passed value can be cast to type AnchorSnapDrag, else null. </returns>
        public static AnchorSnapDrag CastFrom(KotlinWrapper other)
        {
            // Null is passed through as null before the type test. This keeps the exception below
            // for real type mismatches only.
            if (other == null) return null;
            var casted = TryCastFrom(other);
            if (casted == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to AnchorSnapDrag");
            }
            return casted;
        }

        /// <summary>
        /// Creates a stable referenced AnchorSnapDrag object from a normal reference
        /// </summary>
        /// <returns> Wrapper object of type AnchorSnapDrag which represents the underlying object. </returns>
        internal static AnchorSnapDrag FromStableRef(System.IntPtr stableRef)
        {
            return new AnchorSnapDrag(new Av2foundationAnnotationsAnchorSnapDrag__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static AnchorSnapDrag FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero native pointer gives null rather than a wrapper around
            // nothing.
            if(kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new AnchorSnapDrag(new Av2foundationAnnotationsAnchorSnapDrag__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// Returns a separate wrapper with its own native reference, so disposing one copy leaves
        /// the other usable.
        /// </summary>
        public AnchorSnapDrag CreateNewRef()
        {
            return FromPinned(this);
        }
        /// <summary>
        /// Creates a new reference.  This is useful when assigning values to variables passed into non default constructors.
        /// Since each constructor invocation will release the pointer saved into the object constructor.
        /// </summary>
        /// <returns> A new lowered class pointer </returns>
        static Av2foundationAnnotationsAnchorSnapDrag__Internal BuildNative()
        {
            return Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.anchorSnapDrag.AnchorSnapDrag();
        }

        /// <summary>
        /// constructor() has been declared in Kotlin.  It constructs a cross language class which can be used anywhere the protocol is expected.
        /// </summary>
        public AnchorSnapDrag() : this(BuildNative())
        { }
        /// <summary>
        /// Builds a fresh list on every call. The caller owns the returned element wrappers and
        /// must dispose them. screenContext must not be null, because its native reference is read
        /// without a check.
        /// </summary>
        public ImmutableList<IxnorenElement> Children(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(AnchorSnapDrag), "Accessing disposed object"); }
            using ( var __res = Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.anchorSnapDrag.Children(this.pointer.Ref, screenContext.pointer.Ref)
                .Wrap<KotlinCollectionsList__Internal>())
            return __res.ToList<IxnorenElement>(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal{ pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
        
    }
}
