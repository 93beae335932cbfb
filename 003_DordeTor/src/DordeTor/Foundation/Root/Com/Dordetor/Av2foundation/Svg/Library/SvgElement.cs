/*
 * Wraps a generic SVG element object reached through the svgElement model on CodeGen.Lib.instance.
 * It holds a pinned reference and a lazily read attribute map, and OnDispose releases both. Static
 * helpers convert other wrappers into this type after a runtime instance check. The traversal and
 * search methods hand this wrapper to LibraryNamespace functions. SvgDefsElement produces this
 * type for each of its children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CodeGen;
using static CodeGen.PinnedExtensions;
using static CodeGen.StringExtensions;
using static CodeGen.CollectionExtensions;
using System.Net.Http;
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
    public class SvgElement : KotlinWrapper
    {
        internal readonly KotlinRef<CodeGen.Av2foundationSvgLibrarySvgElement__Internal> pointer;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// The map is read from the model on first access and then cached, and the disposal check
        /// runs only at that first read.
        /// </summary>
        internal KotlinRef<CodeGen.KotlinCollectionsMap__Internal> Attributes => lazyAttributes.Value;
        private readonly Lazy<KotlinRef<CodeGen.KotlinCollectionsMap__Internal>> lazyAttributes;

        internal SvgElement(CodeGen.Av2foundationSvgLibrarySvgElement__Internal item)
        {
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgElement;
            pointer = item.Wrap<CodeGen.Av2foundationSvgLibrarySvgElement__Internal>();
            lazyAttributes = new Lazy<KotlinRef<CodeGen.KotlinCollectionsMap__Internal>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(SvgElement), "Accessing disposed object");
                }

                var generic = model.Get_Attributes(item);
                return generic.Wrap<CodeGen.KotlinCollectionsMap__Internal>();
            });
        }
        /// <summary>
        /// The IsValueCreated check keeps disposal from fetching a map that was never read.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyAttributes.IsValueCreated)
            {
                lazyAttributes.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }

            // This class has no KotlinToString, so the base description is returned.
            return base.ToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom and CastFrom map null to null without throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgElement.Type());
        }

        public static SvgElement TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static SvgElement CastFrom(KotlinWrapper other)
        {
            return other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SvgElement)}");
        }

        internal static SvgElement FromStableRef(IntPtr stableRef)
        {
            return new SvgElement(new CodeGen.Av2foundationSvgLibrarySvgElement__Internal{pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        internal static SvgElement FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null wrapper or a zero pointer gives null; otherwise a fresh reference from
            // CreateNewRef backs the new wrapper, so it is disposed apart from the source.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new SvgElement(new CodeGen.Av2foundationSvgLibrarySvgElement__Internal{pinned = kotlinPinned.CreateNewRef()});
        }

        public SvgElement CreateNewRef()
        {
            return FromPinned(this);
        }

        internal SvgElement UpdateAttributes(CodeGen.KotlinCollectionsMap__Internal attributes)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(SvgElement), "Accessing disposed object");
            }

            // Returns a separate wrapper over the model's result, while this instance keeps its
            // own pointer.
            return new SvgElement(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgElement.UpdateAttributes(pointer.Ref, attributes));
        }

        internal void Dfs(CodeGen.KotlinFunction1__Internal visitor)
        {
            // The visiting is done by LibraryNamespace.Dfs, with this element as the starting
            // point.
            LibraryNamespace.Dfs(this, visitor);
        }

        public SvgElement FindById(string id)
        {
            // The search is delegated to LibraryNamespace.FindById starting from this element, and
            // the returned wrapper is whatever that function produces.
            return LibraryNamespace.FindById(this, id);
        }

        internal SvgElement MapNotNull(CodeGen.KotlinFunction1__Internal mapper)
        {
            // The mapping is delegated to LibraryNamespace.MapNotNull with this element as its
            // input.
            return LibraryNamespace.MapNotNull(this, mapper);
        }
    }
}
