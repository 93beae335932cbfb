/*
 * Wraps a native SVG parser. The public constructor passes the source text to the native side to
 * build the parser. Parse asks that parser for a root element and returns it in a new
 * SvgRootElement, or null. The other factories wrap an existing handle or stable reference, and
 * the cast helpers check the native runtime type before wrapping. Disposing releases the held
 * reference, after which Parse throws.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
    public partial class SvgParser : KotlinWrapper
    {
        /// <summary>
        /// Owns the native handle: GetPinned reads it, every native call passes it, and OnDispose
        /// releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationSvgLibrarySvgParser__Internal> pointer;

        internal SvgParser(Av2foundationSvgLibrarySvgParser__Internal item)
        {
            pointer = new KotlinRef<Av2foundationSvgLibrarySvgParser__Internal>(item);
        }

        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            return isDisposed
                ? $"[Disposed!] {base.ToString()}"
                : base.ToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
        /// returns null instead of throwing.
        /// </summary>
        public static Boolean IsCastableFrom(KotlinWrapper other)
        {
            return other == null
                || Lib.instance.IsInstance(
                    other.GetPinned(),
                    Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgParser.Type());
        }

        public static SvgParser TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other)
                ? SvgParser.FromPinned(other)
                : null;
        }

        public static SvgParser CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var cast = TryCastFrom(other);
            if (cast == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgParser");
            }
            return cast;
        }

        internal static SvgParser FromStableRef(nint stableRef)
        {
            return new SvgParser(
                new Av2foundationSvgLibrarySvgParser__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
        }

        /// <summary>
        /// A null source or a zero handle gives null. Otherwise the new wrapper holds the value of
        /// kotlinPinned.CreateNewRef() rather than the source's own pinned value, so the two
        /// wrappers are released separately.
        /// </summary>
        internal static SvgParser FromPinned(IKotlinPinned kotlinPinned)
        {
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                ? null
                : new SvgParser(
                    new Av2foundationSvgLibrarySvgParser__Internal
                    {
                        pinned = kotlinPinned.CreateNewRef()
                    });
        }

        public SvgParser CreateNewRef()
        {
            return SvgParser.FromPinned(this);
        }
        
        private static Av2foundationSvgLibrarySvgParser__Internal BuildNative(String source)
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgParser.SvgParser(
                source
            );
        }

        public SvgParser(String source) : this(BuildNative(source)) {}

        public SvgRootElement Parse()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SvgParser), "Accessing disposed object"); }
            // A zero pinned result maps to null rather than a wrapper around an empty handle; a
            // non-zero result goes into a new SvgRootElement.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgParser.Parse(pointer.Ref) is var refTmp1 && refTmp1.pinned != IntPtr.Zero
                ? new SvgRootElement(refTmp1)
                : default;
        }
    }
}
