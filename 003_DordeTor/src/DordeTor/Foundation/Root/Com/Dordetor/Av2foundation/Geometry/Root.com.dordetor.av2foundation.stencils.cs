/*
 * Wraps a Kotlin SVG geometry object as a disposable SvgGeometry that forwards calls through the
 * stencils.svgGeometry model. Casting follows the same path as the scene wrappers: a runtime
 * instance check in IsCastableFrom, a fresh reference in FromPinned, and an InvalidCastException
 * from CastFrom when the cast fails. MakeFrom passes an origin, a size, an optional SVG root, two
 * colours and a surface context to Kotlin and returns the resulting elements as IxnorenElement
 * wrappers.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using CodeGen;

#pragma warning disable CS0105
// ReSharper disable once RedundantUsingDirective
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
// ReSharper restore RedundantUsingDirective
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library;
#pragma warning restore CS0105
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry
{
}// Geometry
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers
{
}// Helpers
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements
{
}// Measurements
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Stencils
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Kotlin interop.")]
    public partial class SvgGeometry : KotlinWrapper
    {
        /// <summary>
        /// Use tryCastFrom to access safely.
        /// </summary>
        internal readonly KotlinRef<Av2foundationStencilsSvgGeometry__Internal> pointer;

        /// <summary>
        /// Wraps the item with a new KotlinRef and keeps no cached state.
        /// </summary>
        internal SvgGeometry(Av2foundationStencilsSvgGeometry__Internal item)
        {
            pointer = new KotlinRef<Av2foundationStencilsSvgGeometry__Internal>(item);
        }

        internal override nint GetPinned() => this.pointer.Pinned;

        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }

        /// <summary>
        /// Only the disposed prefix differs between the branches; both use the managed description.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            else
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) ends in FromPinned returning
        /// null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
            => other == null || Lib.instance.
                                    IsInstance(
                                        other.GetPinned(),
                                        Lib
                                            .instance.kotlin.root.com.dordetor.av2foundation.stencils.svgGeometry.
                                            Type());

        public static SvgGeometry? TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Null returns null; a non-null wrapper that fails the check, or that passes it with a
        /// zero handle, throws InvalidCastException.
        /// </summary>
        public static SvgGeometry? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgGeometry");
            }

            return result;
        }

        internal static SvgGeometry FromStableRef(nint stableRef)
            => new SvgGeometry(new Av2foundationStencilsSvgGeometry__Internal
                               {
                                   pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                               });

        /// <summary>
        /// The new wrapper holds the value from PinnedExtensions.CreateNewRef instead of the
        /// source's handle, so it is disposed separately.
        /// </summary>
        internal static SvgGeometry? FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new SvgGeometry(new Av2foundationStencilsSvgGeometry__Internal
                                   {
                                       pinned = PinnedExtensions.CreateNewRef(kotlinPinned)
                                   });
        }

        /// <summary>
        /// Skips the disposed check and returns null if this wrapper's handle is zero.
        /// </summary>
        public SvgGeometry CreateNewRef() => FromPinned(this);

        /// <summary>
        /// A null root is sent as the Ref of an empty KotlinRef. origin, fill, stroke and
        /// surfaceContext are dereferenced and must not be null. width and height are passed
        /// through unchecked.
        /// </summary>
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1502:ElementMustNotBeOnASingleLine", Justification = "Interop method.")]
        public ImmutableList<IxnorenElement>? MakeFrom(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector origin,Single width,Single height,DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgRootElement root,DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill,DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color stroke,DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(SvgGeometry), "Accessing disposed object");
            }

            // The returned Kotlin list is wrapped so this using block releases it after its items
            // are copied.
            using (var genericDelegateResult = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.svgGeometry.MakeFrom(this.pointer.Ref,origin.pointer.Ref,width,height,((root != null)?root.pointer:new KotlinRef<Av2foundationSvgLibrarySvgRootElement__Internal>()).Ref,fill.pointer.Ref,stroke.pointer.Ref,surfaceContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>())
            {
                // Each IxnorenElement holds a reference taken through CreateNewRef before the list
                // is released, and each is a wrapper the caller disposes.
                return genericDelegateResult.ToList<IxnorenElement>((x) => new IxnorenElement(new Av2foundationIxnorenElement__Internal { pinned = PinnedExtensions.CreateNewRef(x) }));
            }
        }
    }// class SvgGeometry
}// DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Stencils
