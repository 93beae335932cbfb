/*
 * Wraps a defs element held behind the CodeGen.Lib bridge. The C# object keeps a pinned reference
 * in pointer and reaches every field and operation through the svgDefsElement model on
 * CodeGen.Lib.instance. Attributes and Children are fetched from the model only on first access
 * and then cached. OnDispose releases the pointer together with whichever of those cached values
 * was built. Constructors, Copy, UpdateAttributes and UpdateChildren each wrap the object the
 * model returns, and they convert C# child lists into a temporary bridge list for the call. The
 * nested companion wrapper exposes the serializer taken from the companion instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using static CodeGen.PinnedExtensions;
using static CodeGen.StringExtensions;
using static CodeGen.CollectionExtensions;
using System.Net.Http;
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
    public partial class SvgDefsElement : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the wrapped object; GetPinned hands out its raw pointer for instance
        /// checks and new references, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<CodeGen.Av2foundationSvgLibrarySvgDefsElement__Internal> pointer;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// The map handle is read from the model on first access, and later reads return the same
        /// KotlinRef. OnDispose disposes it, so it belongs to this wrapper.
        /// </summary>
        internal KotlinRef<CodeGen.KotlinCollectionsMap__Internal> Attributes => lazyAttributes.Value;
        private readonly Lazy<KotlinRef<CodeGen.KotlinCollectionsMap__Internal>> lazyAttributes;

        /// <summary>
        /// Each element is a separate SvgElement with its own reference, and OnDispose disposes
        /// every one of them if the list was built.
        /// </summary>
        private readonly Lazy<ImmutableList<SvgElement>> lazyChildren;

        public ImmutableList<SvgElement> Children => lazyChildren.Value;

        internal SvgDefsElement(CodeGen.Av2foundationSvgLibrarySvgDefsElement__Internal item)
        {
            // The lazy factories below capture the model and the incoming item, so each getter
            // call uses the handle passed to this constructor.
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgDefsElement;
            pointer = item.Wrap<CodeGen.Av2foundationSvgLibrarySvgDefsElement__Internal>();
            lazyAttributes = new Lazy<KotlinRef<CodeGen.KotlinCollectionsMap__Internal>>(() =>
            {
                // Disposal is checked only when the value is first built; once it is cached,
                // Attributes returns the stored reference without checking again.
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(SvgDefsElement), "Accessing disposed object");
                }

                var generic = model.Get_Attributes(item);
                return generic.Wrap<CodeGen.KotlinCollectionsMap__Internal>();
            });
            lazyChildren = new Lazy<ImmutableList<SvgElement>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(SvgDefsElement), "Accessing disposed object");
                }

                // The list handle returned by the model is needed only during conversion, and the
                // using disposes it as soon as ToList has copied out the elements.
                using var generic = model.Get_Children(item).Wrap<KotlinCollectionsList__Internal>();
                // CreateNewRef gives each child a reference of its own, so the children stay
                // usable after the list handle is disposed. Example: a defs holding three shapes
                // yields a three-item ImmutableList of three independent SvgElement wrappers.
                return generic.ToList(x => new SvgElement(new CodeGen.Av2foundationSvgLibrarySvgElement__Internal{pinned = x.CreateNewRef()}));
            });
        }
        /// <summary>
        /// Releases the pointer first, then only the lazy values that were actually built, so
        /// disposing never triggers a model call. Children are disposed one by one because each
        /// holds its own reference.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyAttributes.IsValueCreated)
            {
                lazyAttributes.Value?.Dispose();
            }
            if (lazyChildren.IsValueCreated)
            {
                var generic = lazyChildren.Value;
                if (generic != null && generic.Any())
                {
                    foreach (var generic2 in generic)
                    {
                        generic2.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// A disposed wrapper can no longer query the model, so only the base description is
        /// returned with a prefix; otherwise the text comes from KotlinToString.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }

            return KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable, which makes TryCastFrom(null) and CastFrom(null)
        /// return null instead of throwing. Any other wrapper is tested by the runtime instance
        /// check of its pinned pointer against the model's Type().
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgDefsElement.Type());
        }

        /// <summary>
        /// Returns null both for a null argument and for an object of another type. A successful
        /// cast yields a new wrapper built on a fresh reference rather than on other's pointer.
        /// </summary>
        public static SvgDefsElement TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static SvgDefsElement CastFrom(KotlinWrapper other)
        {
            // Only a non-null object of another type throws; null passes through as null.
            return other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SvgDefsElement)}");
        }

        /// <summary>
        /// Resolves the stable reference through the bridge and wraps the resulting pinned handle
        /// directly, without taking an extra reference.
        /// </summary>
        internal static SvgDefsElement FromStableRef(IntPtr stableRef)
        {
            return new SvgDefsElement(new CodeGen.Av2foundationSvgLibrarySvgDefsElement__Internal{pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        internal static SvgDefsElement FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null wrapper or a zero pointer yields null. Otherwise the wrapper is built on the
            // reference returned by CreateNewRef, so the result and the source each dispose their
            // own reference.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new SvgDefsElement(new CodeGen.Av2foundationSvgLibrarySvgDefsElement__Internal{pinned = kotlinPinned.CreateNewRef()});
        }

        /// <summary>
        /// Returns a second wrapper over the same object, and that wrapper is disposed separately
        /// from this one.
        /// </summary>
        public SvgDefsElement CreateNewRef()
        {
            return FromPinned(this);
        }

        private static CodeGen.Av2foundationSvgLibrarySvgDefsElement__Internal BuildNative(int seen1, CodeGen.KotlinCollectionsMap__Internal attributes, IList<SvgElement> children, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            // Builds a temporary bridge list from each child's pointer for the native constructor
            // call, and the using disposes that list once the call returns.
            using var children_wrapped = children.ToKotlin(genericParam => (genericParam.pointer, false));
            // seen1 and serializationConstructorMarker are passed through unchanged to the model's
            // constructor overload.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgDefsElement.SvgDefsElement(seen1, attributes, children_wrapped.Ref, serializationConstructorMarker);
        }

        /// <summary>
        /// BuildNative runs before delegating to the item constructor, so the new object exists
        /// before pointer and the lazy fields are set up.
        /// </summary>
        internal SvgDefsElement(int seen1, CodeGen.KotlinCollectionsMap__Internal attributes, IList<SvgElement> children, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, attributes, children, serializationConstructorMarker))
        {
        }

        /// <summary>
        /// Uses the same list conversion as the overload above, but calls the model's
        /// SvgDefsElement_ constructor with only attributes and children.
        /// </summary>
        private static CodeGen.Av2foundationSvgLibrarySvgDefsElement__Internal BuildNative(CodeGen.KotlinCollectionsMap__Internal attributes, IList<SvgElement> children)
        {
            using var children_wrapped = children.ToKotlin(genericParam => (genericParam.pointer, false));
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgDefsElement.SvgDefsElement_(attributes, children_wrapped.Ref);
        }

        internal SvgDefsElement(CodeGen.KotlinCollectionsMap__Internal attributes, IList<SvgElement> children) : this(BuildNative(attributes, children))
        {
        }

        internal SvgDefsElement Copy(CodeGen.KotlinCollectionsMap__Internal attributes, IList<SvgElement> children)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(SvgDefsElement), "Accessing disposed object");
            }

            // The disposal check comes first, so no temporary list is built for a disposed
            // wrapper.
            using var children_wrapped = children.ToKotlin(genericParam => (genericParam.pointer, false));
            // Returns a new wrapper around the object the model produces, while this instance
            // keeps its own pointer.
            return new SvgDefsElement(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgDefsElement.Copy(pointer.Ref, attributes, children_wrapped.Ref));
        }

        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(SvgDefsElement), "Accessing disposed object");
            }

            // Equality is decided by the model on the wrapped object, not by comparing C#
            // references.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgDefsElement.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(SvgDefsElement), "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgDefsElement.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(SvgDefsElement), "Accessing disposed object");
            }

            // UnwrapStringAndDispose converts the returned string handle to a C# string and
            // releases the handle.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgDefsElement.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        internal SvgDefsElement UpdateAttributes(CodeGen.KotlinCollectionsMap__Internal attributes)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(SvgDefsElement), "Accessing disposed object");
            }

            // The result is a separate wrapper around whatever the model returns, and it is
            // disposed independently of this one.
            return new SvgDefsElement(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgDefsElement.UpdateAttributes(pointer.Ref, attributes));
        }

        public SvgDefsElement UpdateChildren(IList<SvgElement> children)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(SvgDefsElement), "Accessing disposed object");
            }

            using var children_wrapped = children.ToKotlin(genericParam => (genericParam.pointer, false));
            return new SvgDefsElement(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgDefsElement.UpdateChildren(pointer.Ref, children_wrapped.Ref));
        }

        public partial class SvgDefsElementCompanion : KotlinWrapper
        {
            /// <summary>
            /// Owning reference to the companion object, built with the KotlinRef constructor
            /// directly instead of through Wrap.
            /// </summary>
            internal readonly KotlinRef<CodeGen.Av2foundationSvgLibrarySvgDefsElementCompanion__Internal> pointer;

            internal SvgDefsElementCompanion(CodeGen.Av2foundationSvgLibrarySvgDefsElementCompanion__Internal item)
            {
                pointer = new KotlinRef<CodeGen.Av2foundationSvgLibrarySvgDefsElementCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// Fetches the companion instance from the model, so each call yields a new wrapper
            /// that needs its own disposal.
            /// </summary>
            public SvgDefsElementCompanion() : this(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgDefsElement.companion.Instance())
            {
            }

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            public override string ToString()
            {
                if (isDisposed)
                {
                    return "[Disposed!] " + base.ToString();
                }

                // Unlike the outer class, the companion has no KotlinToString, so the base
                // description is returned.
                return base.ToString();
            }

            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgDefsElement.companion.Type());
            }

            public static SvgDefsElementCompanion TryCastFrom(KotlinWrapper other)
            {
                return IsCastableFrom(other) ? FromPinned(other) : null;
            }

            public static SvgDefsElementCompanion CastFrom(KotlinWrapper other)
            {
                return other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SvgDefsElementCompanion)}");
            }

            internal static SvgDefsElementCompanion FromStableRef(IntPtr stableRef)
            {
                return new SvgDefsElementCompanion(new CodeGen.Av2foundationSvgLibrarySvgDefsElementCompanion__Internal{pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
            }

            internal static SvgDefsElementCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new SvgDefsElementCompanion(new CodeGen.Av2foundationSvgLibrarySvgDefsElementCompanion__Internal{pinned = kotlinPinned.CreateNewRef()});
            }

            public SvgDefsElementCompanion CreateNewRef()
            {
                return FromPinned(this);
            }

            /// <summary>
            /// Every call builds and returns a new KotlinRef, and nothing in this class caches or
            /// disposes it, so the caller is responsible for it.
            /// </summary>
            internal KotlinRef<CodeGen.KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(SvgDefsElement), "Accessing disposed object");
                }

                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgDefsElement.companion.Serializer(pointer.Ref).Wrap<CodeGen.KotlinxSerializationKSerializer__Internal>();
            }
        }
    }
}
