
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
    public class SvgAttributes : global::CodeGen.KotlinWrapper
    {
        internal readonly global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibrarySvgAttributes__Internal> pointer;

        internal override global::System.IntPtr GetPinned() => pointer.Pinned;

        private readonly global::System.Lazy<global::System.String> lazyPath;

        public global::System.String Path => lazyPath.Value;

        private readonly global::System.Lazy<global::System.String> lazyViewbox;

        public global::System.String Viewbox => lazyViewbox.Value;

        internal SvgAttributes(CodeGen.Av2foundationSvgLibrarySvgAttributes__Internal item)
        {
            pointer = item.Wrap<CodeGen.Av2foundationSvgLibrarySvgAttributes__Internal>();

            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgAttributes;
            this.lazyPath = new global::System.Lazy<global::System.String>(() =>
                {
                    if (isDisposed) throw new global::System.ObjectDisposedException(nameof(SvgAttributes), "Accessing disposed object");
                    return model.Get_Path(item).UnwrapStringAndDispose();
                });
            this.lazyViewbox = new global::System.Lazy<global::System.String>(() =>
                {
                    if (isDisposed) throw new global::System.ObjectDisposedException(nameof(SvgAttributes), "Accessing disposed object");
                    return model.Get_Viewbox(item).UnwrapStringAndDispose();
                });
        }

        #region Wrapper

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        #endregion



        public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgAttributes.Type());
        }

        public static SvgAttributes TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        public static SvgAttributes CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
                return null;

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new global::System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SvgAttributes)}");
            }
            return result;
        }

        internal static SvgAttributes FromStableRef(global::System.IntPtr stableRef)
        {
            return new SvgAttributes(new global::CodeGen.Av2foundationSvgLibrarySvgAttributes__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static SvgAttributes FromPinned(global::CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == global::System.IntPtr.Zero)
                return null;
            return new SvgAttributes(new CodeGen.Av2foundationSvgLibrarySvgAttributes__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public SvgAttributes CreateNewRef() => FromPinned(this);
    }
}
