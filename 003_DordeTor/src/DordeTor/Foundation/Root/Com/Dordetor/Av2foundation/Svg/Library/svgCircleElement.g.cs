
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
    public partial class SvgCircleElement : global::CodeGen.KotlinWrapper
    {
        internal readonly global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibrarySvgCircleElement__Internal> pointer;

        internal override global::System.IntPtr GetPinned() => pointer.Pinned;

        private readonly global::System.Lazy<global::CodeGen.KotlinRef<global::CodeGen.KotlinCollectionsMap__Internal>> lazyAttributes;

        internal global::CodeGen.KotlinRef<global::CodeGen.KotlinCollectionsMap__Internal> Attributes => lazyAttributes.Value;

        private readonly global::System.Lazy<global::System.Single> lazyCx;

        public global::System.Single Cx => lazyCx.Value;

        private readonly global::System.Lazy<global::System.Single> lazyCy;

        public global::System.Single Cy => lazyCy.Value;

        private readonly global::System.Lazy<global::System.Single> lazyR;

        public global::System.Single R => lazyR.Value;

        internal SvgCircleElement(CodeGen.Av2foundationSvgLibrarySvgCircleElement__Internal item)
        {
            pointer = item.Wrap<CodeGen.Av2foundationSvgLibrarySvgCircleElement__Internal>();

            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgCircleElement;
            this.lazyAttributes = new global::System.Lazy<global::CodeGen.KotlinRef<global::CodeGen.KotlinCollectionsMap__Internal>>(() =>
                {
                    if (isDisposed) throw new global::System.ObjectDisposedException(nameof(SvgCircleElement), "Accessing disposed object");
                    return model.Get_Attributes(item).Wrap<CodeGen.KotlinCollectionsMap__Internal>();
                });
            this.lazyCx = new global::System.Lazy<global::System.Single>(() =>
                {
                    if (isDisposed) throw new global::System.ObjectDisposedException(nameof(SvgCircleElement), "Accessing disposed object");
                    return model.Get_Cx(item);
                });
            this.lazyCy = new global::System.Lazy<global::System.Single>(() =>
                {
                    if (isDisposed) throw new global::System.ObjectDisposedException(nameof(SvgCircleElement), "Accessing disposed object");
                    return model.Get_Cy(item);
                });
            this.lazyR = new global::System.Lazy<global::System.Single>(() =>
                {
                    if (isDisposed) throw new global::System.ObjectDisposedException(nameof(SvgCircleElement), "Accessing disposed object");
                    return model.Get_R(item);
                });
        }

        #region Wrapper

        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyAttributes.IsValueCreated)
                lazyAttributes.Value?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        #endregion



        public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgCircleElement.Type());
        }

        public static SvgCircleElement TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        public static SvgCircleElement CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
                return null;

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new global::System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SvgCircleElement)}");
            }
            return result;
        }

        internal static SvgCircleElement FromStableRef(global::System.IntPtr stableRef)
        {
            return new SvgCircleElement(new global::CodeGen.Av2foundationSvgLibrarySvgCircleElement__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static SvgCircleElement FromPinned(global::CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == global::System.IntPtr.Zero)
                return null;
            return new SvgCircleElement(new CodeGen.Av2foundationSvgLibrarySvgCircleElement__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public SvgCircleElement CreateNewRef() => FromPinned(this);

        private static CodeGen.Av2foundationSvgLibrarySvgCircleElement__Internal BuildNative(global::System.Int32 seen1, CodeGen.KotlinCollectionsMap__Internal attributes, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            var __result0 = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgCircleElement.SvgCircleElement(seen1, attributes, serializationConstructorMarker);
            return __result0;
        }

        internal SvgCircleElement(global::System.Int32 seen1, CodeGen.KotlinCollectionsMap__Internal attributes, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, attributes, serializationConstructorMarker))
        {
        }

        private static CodeGen.Av2foundationSvgLibrarySvgCircleElement__Internal BuildNative(CodeGen.KotlinCollectionsMap__Internal attributes)
        {
            var __result0 = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgCircleElement.SvgCircleElement_(attributes);
            return __result0;
        }

        internal SvgCircleElement(CodeGen.KotlinCollectionsMap__Internal attributes) : this(BuildNative(attributes))
        {
        }

        #region Native Members

        internal global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgCircleElement Copy(CodeGen.KotlinCollectionsMap__Internal attributes)
        {
            if (isDisposed) throw new global::System.ObjectDisposedException(nameof(SvgCircleElement), "Accessing disposed object");
            var __result0 = new SvgCircleElement(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgCircleElement.Copy(pointer.Ref, attributes));
            return __result0;
        }

        internal global::System.Boolean KotlinEquals(global::CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed) throw new global::System.ObjectDisposedException(nameof(SvgCircleElement), "Accessing disposed object");
            var __result0 = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgCircleElement.KotlinEquals(pointer.Ref, other);
            return __result0;
        }

        public global::System.Int32 KotlinHashCode()
        {
            if (isDisposed) throw new global::System.ObjectDisposedException(nameof(SvgCircleElement), "Accessing disposed object");
            var __result0 = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgCircleElement.KotlinHashCode(pointer.Ref);
            return __result0;
        }

        public global::System.String KotlinToString()
        {
            if (isDisposed) throw new global::System.ObjectDisposedException(nameof(SvgCircleElement), "Accessing disposed object");
            var __result0 = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgCircleElement.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
            return __result0;
        }

        internal global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgCircleElement UpdateAttributes(CodeGen.KotlinCollectionsMap__Internal attributes)
        {
            if (isDisposed) throw new global::System.ObjectDisposedException(nameof(SvgCircleElement), "Accessing disposed object");
            var __result0 = new SvgCircleElement(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgCircleElement.UpdateAttributes(pointer.Ref, attributes));
            return __result0;
        }

        #endregion


        public partial class SvgCircleElementCompanion : global::CodeGen.KotlinWrapper
        {
            internal readonly global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibrarySvgCircleElementCompanion__Internal> pointer;

            internal SvgCircleElementCompanion(global::CodeGen.Av2foundationSvgLibrarySvgCircleElementCompanion__Internal item)
            {
                pointer = new global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibrarySvgCircleElementCompanion__Internal>(item);
            }

            internal override global::System.IntPtr GetPinned() => pointer.Pinned;

            public SvgCircleElementCompanion() : this(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgCircleElement.companion.Instance()) { }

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
                return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgCircleElement.companion.Type());
            }

            public static SvgCircleElementCompanion TryCastFrom(CodeGen.KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                    return FromPinned(other);
                return null;
            }

            public static SvgCircleElementCompanion CastFrom(CodeGen.KotlinWrapper other)
            {
                if (other == null)
                    return null;

                var result = TryCastFrom(other);
                if (result == null)
                {
                    throw new global::System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SvgCircleElementCompanion)}");
                }
                return result;
            }

            internal static SvgCircleElementCompanion FromStableRef(global::System.IntPtr stableRef)
            {
                return new SvgCircleElementCompanion(new global::CodeGen.Av2foundationSvgLibrarySvgCircleElementCompanion__Internal
                {
                    pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
            }

            internal static SvgCircleElementCompanion FromPinned(global::CodeGen.IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == global::System.IntPtr.Zero)
                    return null;
                return new SvgCircleElementCompanion(new CodeGen.Av2foundationSvgLibrarySvgCircleElementCompanion__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });
            }

            public SvgCircleElementCompanion CreateNewRef() => FromPinned(this);

            #region Native Members

            internal global::CodeGen.KotlinRef<global::CodeGen.KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) throw new global::System.ObjectDisposedException(nameof(SvgCircleElement), "Accessing disposed object");
                var __result0 = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgCircleElement.companion.Serializer(pointer.Ref).Wrap<CodeGen.KotlinxSerializationKSerializer__Internal>();
                return __result0;
            }

            #endregion
        }
    }
}
