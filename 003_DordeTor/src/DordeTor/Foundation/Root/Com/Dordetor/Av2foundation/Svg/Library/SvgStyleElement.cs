/*
 * Wraps a reference to an SVG style element object and exposes its attributes and its sheet, a
 * list of CssBlock wrappers, as values fetched lazily from the shared model on Lib.instance. The
 * constructor stores the reference and installs the two lazy factories. OnDispose releases the
 * reference, the attribute map and each CssBlock that has been created. The builders, Copy and
 * UpdateAttributes produce new wrappers that own their own references, and the cast helpers and
 * the nested companion follow the same reference-ownership rules as the other element wrappers.
 */
using CodeGen;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
    public partial class SvgStyleElement : KotlinWrapper
    {
        /// <summary>
        /// Owning reference that GetPinned and every model call read; it is released first in
        /// OnDispose.
        /// </summary>
        internal readonly KotlinRef<Av2foundationSvgLibrarySvgStyleElement__Internal> pointer;
        /// <summary>
        /// A disposed check sits inside each factory, so it applies only to the first read; a value
        /// created before disposal stays cached.
        /// </summary>
        readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyAttributes;
        readonly Lazy<ImmutableList<CssBlock>> lazySheet;

        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// The attribute map belongs to this element and is disposed with it.
        /// </summary>
        internal KotlinRef<KotlinCollectionsMap__Internal> Attributes => lazyAttributes.Value;
        public ImmutableList<CssBlock> Sheet => lazySheet.Value;

        internal SvgStyleElement(Av2foundationSvgLibrarySvgStyleElement__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStyleElement;
            this.lazyAttributes = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgStyleElement), "Accessing disposed object");
                return model.Get_Attributes(item).Wrap();
            });
            this.lazySheet = new Lazy<ImmutableList<CssBlock>>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgStyleElement), "Accessing disposed object");
                // The sheet's list handle lives only for this factory call. Each CssBlock receives
                // its own reference from CreateNewRef so it stays valid after the list is
                // released.
                using var ptr = model.Get_Sheet(item).Wrap();
                return ptr.ToList(x => new CssBlock(new Av2foundationSvgLibraryCssBlock__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
            });
        }

        /// <summary>
        /// Only created values are released, so disposal never fetches the attributes or the sheet
        /// just to drop them again.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (this.lazyAttributes.IsValueCreated) this.lazyAttributes.Value?.Dispose();
            if (this.lazySheet.IsValueCreated)
            {
                var obj = this.lazySheet.Value;
                if (obj != null && obj.Any())
                {
                    // Each CssBlock owns a separate reference and is disposed individually; an
                    // empty sheet does nothing here.
                    foreach (var disposable in obj) disposable.Dispose();
                }
            }
        }
        public override string? ToString()
        {
            if (this.isDisposed) return $"[Disposed!] {base.ToString()}";
            // KotlinToString throws on a disposed wrapper, which the check above avoids.
            return this.KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null passes this test, so TryCastFrom(null) returns null through FromPinned rather
            // than throwing.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStyleElement.Type());
        }
        public static new SvgStyleElement? TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }
        public static new SvgStyleElement? CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var cast = TryCastFrom(other);
            // Thrown only for a non-null other that fails the type test or has a zero pointer.
            if (cast == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SvgStyleElement)}");
            return cast;
        }

        /// <summary>
        /// The pinned value from the stable-ref lookup is used directly here, with no new reference
        /// taken.
        /// </summary>
        internal static SvgStyleElement FromStableRef(IntPtr stableRef) => new SvgStyleElement(new Av2foundationSvgLibrarySvgStyleElement__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// A null argument or a zero pointer yields null; any other value yields a wrapper with a
        /// fresh reference.
        /// </summary>
        internal static new SvgStyleElement? FromPinned(IKotlinPinned? kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new SvgStyleElement(new Av2foundationSvgLibrarySvgStyleElement__Internal { pinned = kotlinPinned.CreateNewRef() });
        public SvgStyleElement? CreateNewRef() => FromPinned(this);
        /// <summary>
        /// The sheet is converted into a scoped list that is disposed after the model's constructor
        /// call, while the CssBlock wrappers remain the caller's.
        /// </summary>
        static Av2foundationSvgLibrarySvgStyleElement__Internal BuildNative(int seen1, KotlinCollectionsMap__Internal attributes, IList<CssBlock> sheet, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            using var sheet_scoped_0 = sheet.ToKotlin(x => (x.pointer, false));
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStyleElement.SvgStyleElement(seen1, attributes, sheet_scoped_0.Ref, serializationConstructorMarker);
        }
        /// <summary>
        /// Both constructors chain through a static BuildNative so the scoped sheet list can be
        /// built and released before this(item) runs.
        /// </summary>
        internal SvgStyleElement(int seen1, KotlinCollectionsMap__Internal attributes, IList<CssBlock> sheet, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, attributes, sheet, serializationConstructorMarker)) { }
        static Av2foundationSvgLibrarySvgStyleElement__Internal BuildNative(KotlinCollectionsMap__Internal attributes, IList<CssBlock> sheet)
        {
            using var sheet_scoped_0 = sheet.ToKotlin(x => (x.pointer, false));
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStyleElement.SvgStyleElement_(attributes, sheet_scoped_0.Ref);
        }
        internal SvgStyleElement(KotlinCollectionsMap__Internal attributes, IList<CssBlock> sheet) : this(BuildNative(attributes, sheet)) { }

        /// <summary>
        /// Copy returns a separate wrapper with its own reference, which the caller must dispose
        /// along with this one.
        /// </summary>
        internal SvgStyleElement Copy(KotlinCollectionsMap__Internal attributes, IList<CssBlock> sheet)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgStyleElement), "Accessing disposed object");
            using var sheet_scoped_0 = sheet.ToKotlin(x => (x.pointer, false));
            return new SvgStyleElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStyleElement.Copy(pointer.Ref, attributes, sheet_scoped_0.Ref));
        }
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgStyleElement), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStyleElement.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgStyleElement), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStyleElement.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgStyleElement), "Accessing disposed object");
            // UnwrapStringAndDispose converts the returned handle to a string and releases it.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStyleElement.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        internal SvgStyleElement UpdateAttributes(KotlinCollectionsMap__Internal attributes)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgStyleElement), "Accessing disposed object");
            // The result is a new wrapper that owns a new reference.
            return new SvgStyleElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStyleElement.UpdateAttributes(pointer.Ref, attributes));
        }

        public partial class SvgStyleElementCompanion : KotlinWrapper
        {
            internal readonly KotlinRef<Av2foundationSvgLibrarySvgStyleElementCompanion__Internal> pointer;

            internal SvgStyleElementCompanion(Av2foundationSvgLibrarySvgStyleElementCompanion__Internal item)
            {
                // The item is wrapped with a new KotlinRef directly, and the parameterless
                // constructor supplies the instance from the model.
                pointer = new KotlinRef<Av2foundationSvgLibrarySvgStyleElementCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned() => pointer.Pinned;

            public SvgStyleElementCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStyleElement.companion.Instance()) { }

            protected override void OnDispose()
            {
                this.pointer?.Dispose();
            }
            public override string? ToString()
            {
                if (this.isDisposed) return $"[Disposed!] {base.ToString()}";
                // Only the base text is used here, with no model call.
                return base.ToString();
            }
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStyleElement.companion.Type());
            }
            public static new SvgStyleElementCompanion? TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other)) return FromPinned(other);
                return null;
            }
            public static new SvgStyleElementCompanion? CastFrom(KotlinWrapper other)
            {
                if (other == null) return null;
                var cast = TryCastFrom(other);
                if (cast == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SvgStyleElementCompanion)}");
                return cast;
            }
            internal static SvgStyleElementCompanion FromStableRef(IntPtr stableRef) => new SvgStyleElementCompanion(new Av2foundationSvgLibrarySvgStyleElementCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            internal static new SvgStyleElementCompanion? FromPinned(IKotlinPinned? kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new SvgStyleElementCompanion(new Av2foundationSvgLibrarySvgStyleElementCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            public SvgStyleElementCompanion? CreateNewRef() => FromPinned(this);
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgStyleElement), "Accessing disposed object");
                // The caller owns the returned serializer reference and must dispose it.
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStyleElement.companion.Serializer(pointer.Ref).Wrap();
            }

        }
    }
}
