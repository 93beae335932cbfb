
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
    public partial class CssSelector : global::CodeGen.KotlinWrapper
    {
        internal readonly global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibraryCssSelector__Internal> pointer;

        internal CssSelector(global::CodeGen.Av2foundationSvgLibraryCssSelector__Internal item)
        {
            pointer = new global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibraryCssSelector__Internal>(item);
        }

        internal override global::System.IntPtr GetPinned() => pointer.Pinned;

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
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssSelector.Type());
        }

        public static CssSelector TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        public static CssSelector CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
                return null;

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new global::System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(CssSelector)}");
            }
            return result;
        }

        internal static CssSelector FromStableRef(global::System.IntPtr stableRef)
        {
            return new CssSelector(new global::CodeGen.Av2foundationSvgLibraryCssSelector__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static CssSelector FromPinned(global::CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == global::System.IntPtr.Zero)
                return null;
            return new CssSelector(new CodeGen.Av2foundationSvgLibraryCssSelector__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public CssSelector CreateNewRef() => FromPinned(this);

        private static CodeGen.Av2foundationSvgLibraryCssSelector__Internal BuildNative(global::System.Int32 seen1, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            var __result0 = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssSelector.CssSelector(seen1, serializationConstructorMarker);
            return __result0;
        }

        internal CssSelector(global::System.Int32 seen1, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, serializationConstructorMarker))
        {
        }

        #region Native Members

        public global::System.Boolean Match(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.SvgElement element)
        {
            if (isDisposed) throw new global::System.ObjectDisposedException(nameof(CssSelector), "Accessing disposed object");
            var __result0 = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssSelector.Match(pointer.Ref, element.pointer.Ref);
            return __result0;
        }

        #endregion


        public partial class CssSelectorCompanion : global::CodeGen.KotlinWrapper
        {
            internal readonly global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibraryCssSelectorCompanion__Internal> pointer;

            internal CssSelectorCompanion(global::CodeGen.Av2foundationSvgLibraryCssSelectorCompanion__Internal item)
            {
                pointer = new global::CodeGen.KotlinRef<global::CodeGen.Av2foundationSvgLibraryCssSelectorCompanion__Internal>(item);
            }

            internal override global::System.IntPtr GetPinned() => pointer.Pinned;

            public CssSelectorCompanion() : this(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssSelector.companion.Instance()) { }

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
                return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssSelector.companion.Type());
            }

            public static CssSelectorCompanion TryCastFrom(CodeGen.KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                    return FromPinned(other);
                return null;
            }

            public static CssSelectorCompanion CastFrom(CodeGen.KotlinWrapper other)
            {
                if (other == null)
                    return null;

                var result = TryCastFrom(other);
                if (result == null)
                {
                    throw new global::System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(CssSelectorCompanion)}");
                }
                return result;
            }

            internal static CssSelectorCompanion FromStableRef(global::System.IntPtr stableRef)
            {
                return new CssSelectorCompanion(new global::CodeGen.Av2foundationSvgLibraryCssSelectorCompanion__Internal
                {
                    pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
            }

            internal static CssSelectorCompanion FromPinned(global::CodeGen.IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == global::System.IntPtr.Zero)
                    return null;
                return new CssSelectorCompanion(new CodeGen.Av2foundationSvgLibraryCssSelectorCompanion__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });
            }

            public CssSelectorCompanion CreateNewRef() => FromPinned(this);

            #region Native Members

            internal global::CodeGen.KotlinRef<global::CodeGen.KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) throw new global::System.ObjectDisposedException(nameof(CssSelector), "Accessing disposed object");
                var __result0 = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssSelector.companion.Serializer(pointer.Ref).Wrap<CodeGen.KotlinxSerializationKSerializer__Internal>();
                return __result0;
            }

            #endregion
        }
    }
}
