/*
 * Wraps a reference to an SVG root element object and exposes its attributes, children, height,
 * width and view box as C# values that are fetched only when first read. The constructor stores
 * the reference and sets up one lazy factory per property; each factory queries the shared model
 * on Lib.instance with the same item and converts the result. OnDispose releases the main
 * reference together with whichever converted values were created. The cast helpers, builders and
 * Copy/Update methods each return a new wrapper with its own reference, which the caller disposes,
 * and the nested companion wrapper gives access to the serializer.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
    public partial class SvgRootElement : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the wrapped object; GetPinned exposes its pointer, and every
        /// instance method passes pointer.Ref to the model.
        /// </summary>
        internal readonly KotlinRef<Av2foundationSvgLibrarySvgRootElement__Internal> pointer;
        /// <summary>
        /// Each Lazy below runs its factory on the first read only, so the disposed check inside a
        /// factory guards only that first read; later reads return the cached value without any
        /// check.
        /// </summary>
        readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyAttributes;
        readonly Lazy<ImmutableList<SvgElement>> lazyChildren;
        readonly Lazy<float?> lazyHeight;
        readonly Lazy<RectangularArea> lazyViewBox;
        readonly Lazy<float?> lazyWidth;

        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// The map reference is owned by this element and released in OnDispose, so readers use it
        /// without disposing it themselves.
        /// </summary>
        internal KotlinRef<KotlinCollectionsMap__Internal> Attributes => lazyAttributes.Value;
        public ImmutableList<SvgElement> Children => lazyChildren.Value;
        public float? Height => lazyHeight.Value;
        public RectangularArea ViewBox => lazyViewBox.Value;
        public float? Width => lazyWidth.Value;

        internal SvgRootElement(Av2foundationSvgLibrarySvgRootElement__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRootElement;
            this.lazyAttributes = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgRootElement), "Accessing disposed object");
                return model.Get_Attributes(item).Wrap();
            });
            this.lazyChildren = new Lazy<ImmutableList<SvgElement>>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgRootElement), "Accessing disposed object");
                // The list handle from the model is released as soon as the factory returns. Each
                // child gets its own reference through CreateNewRef, so the children outlive that
                // list and must be disposed one by one in OnDispose.
                using var ptr = model.Get_Children(item).Wrap();
                return ptr.ToList(x => new SvgElement(new Av2foundationSvgLibrarySvgElement__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
            });
            this.lazyHeight = new Lazy<float?>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgRootElement), "Accessing disposed object");
                // The height handle is converted to a float? and released at once, so no handle is
                // kept for later disposal; width works the same way.
                using var ptr = model.Get_Height(item).Wrap();
                return ptr.AsAny().ToNullableFloat();
            });
            this.lazyViewBox = new Lazy<RectangularArea>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgRootElement), "Accessing disposed object");
                // The view box result goes straight into a RectangularArea, which this element
                // keeps and disposes in OnDispose.
                return new RectangularArea(model.Get_ViewBox(item));
            });
            this.lazyWidth = new Lazy<float?>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgRootElement), "Accessing disposed object");
                using var ptr = model.Get_Width(item).Wrap();
                return ptr.AsAny().ToNullableFloat();
            });
        }

        /// <summary>
        /// Checking IsValueCreated first means disposal never runs a factory just to release its
        /// result. Height and width are skipped because their factories keep no handle.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (this.lazyAttributes.IsValueCreated) this.lazyAttributes.Value?.Dispose();
            if (this.lazyChildren.IsValueCreated)
            {
                var obj = this.lazyChildren.Value;
                if (obj != null && obj.Any())
                {
                    // Every child holds a reference of its own from CreateNewRef, so each is
                    // disposed here; an empty list skips the loop.
                    foreach (var disposable in obj) disposable.Dispose();
                }
            }
            if (this.lazyViewBox.IsValueCreated) this.lazyViewBox.Value?.Dispose();
        }
        public override string? ToString()
        {
            // A disposed wrapper still prints: it uses the base text with a marker instead of
            // KotlinToString, which would throw.
            if (this.isDisposed) return $"[Disposed!] {base.ToString()}";
            return this.KotlinToString();
        }
        /// <summary>
        /// A null argument counts as castable. TryCastFrom(null) then gets null back from
        /// FromPinned, and CastFrom returns null before it gets here.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRootElement.Type());
        }
        public static new SvgRootElement? TryCastFrom(KotlinWrapper other)
        {
            // FromPinned takes a fresh reference, so the result and other are disposed
            // independently.
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }
        public static new SvgRootElement? CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var cast = TryCastFrom(other);
            // This is reached only for a non-null other that is not a root element instance or
            // whose pointer is zero.
            if (cast == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SvgRootElement)}");
            return cast;
        }

        /// <summary>
        /// Unlike FromPinned, this uses the pinned value from the stable-ref lookup as it is,
        /// without calling CreateNewRef.
        /// </summary>
        internal static SvgRootElement FromStableRef(IntPtr stableRef) => new SvgRootElement(new Av2foundationSvgLibrarySvgRootElement__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Returns null for a null argument or a zero pointer; otherwise the new wrapper owns a
        /// fresh reference to the same object.
        /// </summary>
        internal static new SvgRootElement? FromPinned(IKotlinPinned? kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new SvgRootElement(new Av2foundationSvgLibrarySvgRootElement__Internal { pinned = kotlinPinned.CreateNewRef() });
        /// <summary>
        /// The result refers to the same object as this wrapper, and each of the two is released by
        /// its own Dispose.
        /// </summary>
        public SvgRootElement? CreateNewRef() => FromPinned(this);
        /// <summary>
        /// The children are packed into a temporary list that is disposed when this method returns,
        /// after the model's constructor has used it. The SvgElement wrappers themselves stay with
        /// the caller.
        /// </summary>
        static Av2foundationSvgLibrarySvgRootElement__Internal BuildNative(int seen1, KotlinCollectionsMap__Internal attributes, IList<SvgElement> children, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            using var children_scoped_0 = children.ToKotlin(x => (x.pointer, false));
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRootElement.SvgRootElement(seen1, attributes, children_scoped_0.Ref, serializationConstructorMarker);
        }
        /// <summary>
        /// Constructor chaining needs a single expression, so building and scoping the list happens
        /// in the static BuildNative rather than in a constructor body.
        /// </summary>
        internal SvgRootElement(int seen1, KotlinCollectionsMap__Internal attributes, IList<SvgElement> children, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, attributes, children, serializationConstructorMarker)) { }
        static Av2foundationSvgLibrarySvgRootElement__Internal BuildNative(KotlinCollectionsMap__Internal attributes, IList<SvgElement> children)
        {
            using var children_scoped_0 = children.ToKotlin(x => (x.pointer, false));
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRootElement.SvgRootElement_(attributes, children_scoped_0.Ref);
        }
        internal SvgRootElement(KotlinCollectionsMap__Internal attributes, IList<SvgElement> children) : this(BuildNative(attributes, children)) { }

        /// <summary>
        /// Copy, UpdateAttributes and UpdateChildren each return a new wrapper with its own
        /// reference, which the caller disposes separately from this one.
        /// </summary>
        internal SvgRootElement Copy(KotlinCollectionsMap__Internal attributes, IList<SvgElement> children)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgRootElement), "Accessing disposed object");
            using var children_scoped_0 = children.ToKotlin(x => (x.pointer, false));
            return new SvgRootElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRootElement.Copy(pointer.Ref, attributes, children_scoped_0.Ref));
        }
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgRootElement), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRootElement.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgRootElement), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRootElement.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgRootElement), "Accessing disposed object");
            // UnwrapStringAndDispose turns the returned handle into a string and releases the
            // handle.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRootElement.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        internal SvgRootElement UpdateAttributes(KotlinCollectionsMap__Internal attributes)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgRootElement), "Accessing disposed object");
            return new SvgRootElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRootElement.UpdateAttributes(pointer.Ref, attributes));
        }
        public SvgRootElement UpdateChildren(IList<SvgElement> children)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgRootElement), "Accessing disposed object");
            using var children_scoped_0 = children.ToKotlin(x => (x.pointer, false));
            return new SvgRootElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRootElement.UpdateChildren(pointer.Ref, children_scoped_0.Ref));
        }

        public partial class SvgRootElementCompanion : KotlinWrapper
        {
            /// <summary>
            /// The companion's constructor wraps item with a new KotlinRef instead of item.Wrap(),
            /// and the parameterless constructor gets the instance from the model.
            /// </summary>
            internal readonly KotlinRef<Av2foundationSvgLibrarySvgRootElementCompanion__Internal> pointer;

            internal SvgRootElementCompanion(Av2foundationSvgLibrarySvgRootElementCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationSvgLibrarySvgRootElementCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned() => pointer.Pinned;

            public SvgRootElementCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRootElement.companion.Instance()) { }

            protected override void OnDispose()
            {
                this.pointer?.Dispose();
            }
            public override string? ToString()
            {
                if (this.isDisposed) return $"[Disposed!] {base.ToString()}";
                // Unlike the element, the companion's ToString always uses the base text and never
                // calls the model.
                return base.ToString();
            }
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRootElement.companion.Type());
            }
            public static new SvgRootElementCompanion? TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other)) return FromPinned(other);
                return null;
            }
            public static new SvgRootElementCompanion? CastFrom(KotlinWrapper other)
            {
                if (other == null) return null;
                var cast = TryCastFrom(other);
                if (cast == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SvgRootElementCompanion)}");
                return cast;
            }
            internal static SvgRootElementCompanion FromStableRef(IntPtr stableRef) => new SvgRootElementCompanion(new Av2foundationSvgLibrarySvgRootElementCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            internal static new SvgRootElementCompanion? FromPinned(IKotlinPinned? kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new SvgRootElementCompanion(new Av2foundationSvgLibrarySvgRootElementCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            public SvgRootElementCompanion? CreateNewRef() => FromPinned(this);
            /// <summary>
            /// The serializer reference is wrapped for the caller, who owns it and must dispose it.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgRootElement), "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRootElement.companion.Serializer(pointer.Ref).Wrap();
            }

        }
    }
}
