/*
 * Wraps an ellipse element object reached through the svgEllipseElement model on
 * CodeGen.Lib.instance. The attribute map and the four geometry values Cx, Cy, Rx and Ry are each
 * read from the model once, on first access, and then served from cache. Disposal releases only
 * the pointer and, if it was built, the attribute map, since the float values hold no handles.
 * Constructors, Copy and UpdateAttributes create new wrappers over objects returned by the model.
 * The nested companion exposes the serializer from the companion instance.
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
    public partial class SvgEllipseElement : KotlinWrapper
    {
        /// <summary>
        /// Owning reference released in OnDispose; GetPinned exposes its raw pointer for instance
        /// checks and new references.
        /// </summary>
        internal readonly KotlinRef<CodeGen.Av2foundationSvgLibrarySvgEllipseElement__Internal> pointer;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// The map handle is built on first read and owned by this wrapper, which disposes it in
        /// OnDispose.
        /// </summary>
        internal KotlinRef<CodeGen.KotlinCollectionsMap__Internal> Attributes => lazyAttributes.Value;
        private readonly Lazy<KotlinRef<CodeGen.KotlinCollectionsMap__Internal>> lazyAttributes;

        /// <summary>
        /// Each geometry value is fetched separately, so reading Cx alone makes one model call and
        /// leaves the other three unread.
        /// </summary>
        private readonly Lazy<float> lazyCx;

        private readonly Lazy<float> lazyCy;

        private readonly Lazy<float> lazyRx;

        private readonly Lazy<float> lazyRy;

        /// <summary>
        /// Reads are cached, so repeated access returns the first value without another model call,
        /// even after disposal if it was read before.
        /// </summary>
        public float Cx => lazyCx.Value;

        public float Cy => lazyCy.Value;

        public float Rx => lazyRx.Value;

        public float Ry => lazyRy.Value;

        internal SvgEllipseElement(CodeGen.Av2foundationSvgLibrarySvgEllipseElement__Internal item)
        {
            // The factories capture this model and the original item, so every lazy getter reads
            // from the handle given to the constructor.
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgEllipseElement;
            pointer = item.Wrap<CodeGen.Av2foundationSvgLibrarySvgEllipseElement__Internal>();
            lazyAttributes = new Lazy<KotlinRef<CodeGen.KotlinCollectionsMap__Internal>>(() =>
            {
                // Disposal is checked only when the value is first produced.
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(SvgEllipseElement), "Accessing disposed object");
                }

                var generic = model.Get_Attributes(item);
                return generic.Wrap<CodeGen.KotlinCollectionsMap__Internal>();
            });
            // The float is returned by value, so nothing produced by these lazies needs to be
            // released later.
            lazyCx = new Lazy<float>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(SvgEllipseElement), "Accessing disposed object");
                }

                return model.Get_Cx(item);
            });
            lazyCy = new Lazy<float>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(SvgEllipseElement), "Accessing disposed object");
                }

                return model.Get_Cy(item);
            });
            lazyRx = new Lazy<float>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(SvgEllipseElement), "Accessing disposed object");
                }

                return model.Get_Rx(item);
            });
            lazyRy = new Lazy<float>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(SvgEllipseElement), "Accessing disposed object");
                }

                return model.Get_Ry(item);
            });
        }
        /// <summary>
        /// Releases only the pointer and an attribute map that was actually read; the cached floats
        /// need no cleanup.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyAttributes.IsValueCreated)
            {
                lazyAttributes.Value?.Dispose();
            }
        }

        /// <summary>
        /// A disposed wrapper cannot query the model, so it falls back to the base description with
        /// a prefix.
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
        /// Null is accepted as castable, so the cast helpers return null for it. Any other wrapper
        /// is tested by the runtime instance check against the model's Type().
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgEllipseElement.Type());
        }

        public static SvgEllipseElement TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static SvgEllipseElement CastFrom(KotlinWrapper other)
        {
            // Throws only when other is non-null and fails the instance check.
            return other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SvgEllipseElement)}");
        }

        internal static SvgEllipseElement FromStableRef(IntPtr stableRef)
        {
            // Wraps the pinned handle resolved from the stable reference without creating an extra
            // reference.
            return new SvgEllipseElement(new CodeGen.Av2foundationSvgLibrarySvgEllipseElement__Internal{pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        internal static SvgEllipseElement FromPinned(IKotlinPinned kotlinPinned)
        {
            // Returns null for a null wrapper or a zero pointer. Otherwise it builds on
            // CreateNewRef, so the new wrapper and the source dispose separate references.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new SvgEllipseElement(new CodeGen.Av2foundationSvgLibrarySvgEllipseElement__Internal{pinned = kotlinPinned.CreateNewRef()});
        }

        public SvgEllipseElement CreateNewRef()
        {
            return FromPinned(this);
        }

        private static CodeGen.Av2foundationSvgLibrarySvgEllipseElement__Internal BuildNative(int seen1, CodeGen.KotlinCollectionsMap__Internal attributes, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            // seen1 and serializationConstructorMarker are forwarded unchanged to the model's
            // constructor overload.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgEllipseElement.SvgEllipseElement(seen1, attributes, serializationConstructorMarker);
        }

        /// <summary>
        /// BuildNative runs before the item constructor, so the model object exists before any lazy
        /// field is set up.
        /// </summary>
        internal SvgEllipseElement(int seen1, CodeGen.KotlinCollectionsMap__Internal attributes, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, attributes, serializationConstructorMarker))
        {
        }

        private static CodeGen.Av2foundationSvgLibrarySvgEllipseElement__Internal BuildNative(CodeGen.KotlinCollectionsMap__Internal attributes)
        {
            // Builds the ellipse from an attribute map alone; the geometry values are later read
            // back through the model rather than passed in here.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgEllipseElement.SvgEllipseElement_(attributes);
        }

        internal SvgEllipseElement(CodeGen.KotlinCollectionsMap__Internal attributes) : this(BuildNative(attributes))
        {
        }

        internal SvgEllipseElement Copy(CodeGen.KotlinCollectionsMap__Internal attributes)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(SvgEllipseElement), "Accessing disposed object");
            }

            // Returns a new wrapper over the model's result, while this instance keeps its own
            // pointer.
            return new SvgEllipseElement(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgEllipseElement.Copy(pointer.Ref, attributes));
        }

        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(SvgEllipseElement), "Accessing disposed object");
            }

            // Equality is decided by the model on the wrapped object rather than by C# reference
            // identity.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgEllipseElement.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(SvgEllipseElement), "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgEllipseElement.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(SvgEllipseElement), "Accessing disposed object");
            }

            // UnwrapStringAndDispose turns the returned handle into a C# string and releases the
            // handle.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgEllipseElement.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        internal SvgEllipseElement UpdateAttributes(CodeGen.KotlinCollectionsMap__Internal attributes)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(SvgEllipseElement), "Accessing disposed object");
            }

            // Returns a separate wrapper that is disposed on its own.
            return new SvgEllipseElement(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgEllipseElement.UpdateAttributes(pointer.Ref, attributes));
        }

        public partial class SvgEllipseElementCompanion : KotlinWrapper
        {
            internal readonly KotlinRef<CodeGen.Av2foundationSvgLibrarySvgEllipseElementCompanion__Internal> pointer;

            internal SvgEllipseElementCompanion(CodeGen.Av2foundationSvgLibrarySvgEllipseElementCompanion__Internal item)
            {
                pointer = new KotlinRef<CodeGen.Av2foundationSvgLibrarySvgEllipseElementCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// Fetches the companion instance from the model, so each call produces a new wrapper
            /// with its own pointer.
            /// </summary>
            public SvgEllipseElementCompanion() : this(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgEllipseElement.companion.Instance())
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

                // The companion has no KotlinToString, so the base description is used.
                return base.ToString();
            }

            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgEllipseElement.companion.Type());
            }

            public static SvgEllipseElementCompanion TryCastFrom(KotlinWrapper other)
            {
                return IsCastableFrom(other) ? FromPinned(other) : null;
            }

            public static SvgEllipseElementCompanion CastFrom(KotlinWrapper other)
            {
                return other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SvgEllipseElementCompanion)}");
            }

            internal static SvgEllipseElementCompanion FromStableRef(IntPtr stableRef)
            {
                return new SvgEllipseElementCompanion(new CodeGen.Av2foundationSvgLibrarySvgEllipseElementCompanion__Internal{pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
            }

            internal static SvgEllipseElementCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new SvgEllipseElementCompanion(new CodeGen.Av2foundationSvgLibrarySvgEllipseElementCompanion__Internal{pinned = kotlinPinned.CreateNewRef()});
            }

            public SvgEllipseElementCompanion CreateNewRef()
            {
                return FromPinned(this);
            }

            /// <summary>
            /// Builds a new KotlinRef on every call, and nothing in this class caches or disposes
            /// it.
            /// </summary>
            internal KotlinRef<CodeGen.KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(SvgEllipseElement), "Accessing disposed object");
                }

                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgEllipseElement.companion.Serializer(pointer.Ref).Wrap<CodeGen.KotlinxSerializationKSerializer__Internal>();
            }
        }
    }
}
