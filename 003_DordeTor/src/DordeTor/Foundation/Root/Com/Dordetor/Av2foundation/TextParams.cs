/*
 * Wraps an externally held text-parameter object in a managed class. Each property reads its field
 * once through the model at Lib.instance, caches it in a Lazy and converts strings, enums, lists
 * and colors into managed types. New instances come from the public constructor via BuildNative,
 * from Copy and Transform, or from the cast helpers that wrap an existing pinned handle. The
 * nested companion exposes defaults and size options the same way and builds initial parameters
 * for an annotation type. Every native call goes through pointer, so calls must happen before
 * disposal, which releases that pointer and any Color already fetched.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation;

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;

// type TextParams
/**
 * Class holding all parameters essential for the attributes of the 'text' IXNORENType.
 */
public class TextParams : KotlinWrapper
{
    /// <summary>
    /// Owns the handle for the underlying object. GetPinned exposes its pinned value to the cast
    /// helpers and FromPinned, and OnDispose releases it.
    /// </summary>
    internal readonly KotlinRef<Av2foundationTextParams__Internal> pointer;

    /// <summary>
    /// Each Lazy field caches one value on first read. The factory runs only once, so its disposed
    /// check fires only if the first read comes after disposal, and a value read earlier is still
    /// returned afterwards. With the default Lazy mode, an exception thrown by a factory is cached
    /// and rethrown on every later read.
    /// </summary>
    private readonly Lazy<string> lazyContent;

    /// <summary>
    /// Unlike the other cached values, this Color is itself disposable, and OnDispose releases it.
    /// </summary>
    private readonly Lazy<Color> lazyFill;

    private readonly Lazy<float> lazyFontSize;

    private readonly Lazy<HorizontalAlignment> lazyHorizontalAlign;

    private readonly Lazy<float> lazyLineSpacing;

    private readonly Lazy<ImmutableList<float>> lazyTextPadding;

    private readonly Lazy<VerticalAlignment> lazyVerticalAlign;

    private readonly Lazy<bool> lazyWrap;

    internal override nint GetPinned()
    {
        return this.pointer.Pinned;
    }

    public string Content => this.lazyContent.Value;

    public Color Fill => this.lazyFill.Value;

    public float FontSize => this.lazyFontSize.Value;

    public HorizontalAlignment HorizontalAlign => this.lazyHorizontalAlign.Value;

    public float LineSpacing => this.lazyLineSpacing.Value;

    public ImmutableList<float> TextPadding => this.lazyTextPadding.Value;

    public VerticalAlignment VerticalAlign => this.lazyVerticalAlign.Value;

    public bool Wrap => this.lazyWrap.Value;

    /// <summary>
    /// Takes over item through Wrap and only builds factories, so no field is read from the model
    /// until a property is first accessed. The factories capture item itself rather than pointer.
    /// </summary>
    internal TextParams(Av2foundationTextParams__Internal item)
    {
        this.pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.textParams;
        this.lazyContent = new Lazy<string>(() =>
        {
            if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
            // The string result is unwrapped and its handle disposed in the same call, so Content
            // keeps no native handle.
            return model.Get_Content(item).UnwrapStringAndDispose();
        });
        this.lazyFill = new Lazy<Color>(() =>
        {
            if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
            // A new Color wrapper is made around the returned handle. This TextParams keeps it and
            // disposes it in OnDispose.
            return new Color(model.Get_Fill(item));
        });
        this.lazyFontSize = new Lazy<float>(() =>
        {
            if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
            return model.Get_FontSize(item);
        });
        this.lazyHorizontalAlign = new Lazy<HorizontalAlignment>(() =>
        {
            if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
            return model.Get_HorizontalAlign(item).ToManagedAndDispose();
        });
        this.lazyLineSpacing = new Lazy<float>(() =>
        {
            if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
            return model.Get_LineSpacing(item);
        });
        this.lazyTextPadding = new Lazy<ImmutableList<float>>(() =>
        {
            if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
            // The returned list handle is wrapped so that the using releases it after ToList has
            // copied every element through ToFloat into an immutable managed list. For example, a
            // native list of four floats becomes an ImmutableList<float> with four values.
            using var __ = model.Get_TextPadding(item).Wrap<KotlinCollectionsList__Internal>();
            return __.ToList<float>(x => x.ToFloat());
        });
        this.lazyVerticalAlign = new Lazy<VerticalAlignment>(() =>
        {
            if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
            return model.Get_VerticalAlign(item).ToManagedAndDispose();
        });
        this.lazyWrap = new Lazy<bool>(() =>
        {
            if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
            return model.Get_Wrap(item);
        });
    }

    protected override void OnDispose()
    {
        // The null-conditional lets disposal go ahead without throwing if pointer was never
        // assigned.
        this.pointer?.Dispose();
        // IsValueCreated is checked so that disposal never runs the factory, which would make a
        // fresh native call just to dispose its result.
        if (this.lazyFill.IsValueCreated) this.lazyFill.Value?.Dispose();
    }

    public override string ToString()
    {
        // After disposal, ToString skips the native call and returns the base text with a marker.
        // Otherwise it delegates to KotlinToString.
        if (this.isDisposed) return "[Disposed!] " + base.ToString();
        return this.KotlinToString();
    }

    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // A null other counts as castable. For anything else, the runtime type check of its pinned
        // handle against the TextParams type decides.
        return other == null || Lib.instance.IsInstance(other.GetPinned(),
            Lib.instance.kotlin.root.com.dordetor.av2foundation.textParams.Type());
    }

    public static TextParams? TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            // For a null other, FromPinned returns null, so TryCastFrom(null) yields null instead
            // of throwing.
            return FromPinned(other);
        }

        return null;
    }

    public static TextParams? CastFrom(KotlinWrapper other)
    {
        // Null is handled here so that it maps to null, while a non-null object of the wrong type
        // reaches the exception below.
        if (other == null)
        {
            return null;
        }

        var casted = TryCastFrom(other);
        if (casted == null)
        {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to TextParams");
        }

        return casted;
    }

    /// <summary>
    /// Unlike FromPinned, this wraps the pinned value from the stable-ref lookup directly, without
    /// calling CreateNewRef.
    /// </summary>
    internal new static TextParams? FromStableRef(nint stableRef) =>
        new TextParams(new Av2foundationTextParams__Internal
            { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

    internal static TextParams? FromPinned(IKotlinPinned? kotlinPinned)
    {
        // A null source or a zero pinned handle gives null rather than a wrapper around nothing.
        if (kotlinPinned == null || kotlinPinned.Pinned == nint.Zero) return null;
        // The new wrapper gets the handle returned by CreateNewRef, not the source's own Pinned
        // value.
        return new TextParams(new Av2foundationTextParams__Internal { pinned = kotlinPinned.CreateNewRef() });
    }


    /// <summary>
    /// Returns a second wrapper for the same object through FromPinned, or null if this wrapper's
    /// pinned handle is zero.
    /// </summary>
    public TextParams? CreateNewRef() => FromPinned(this);

    /// <summary>
    /// Exposes default values and measurement settings with the same lazy, cached, disposal-checked
    /// pattern as TextParams, and builds initial parameters for an annotation type.
    /// </summary>
    public class TextParamsCompanion : KotlinWrapper
    {
        internal readonly KotlinRef<Av2foundationTextParamsCompanion__Internal> pointer;

        private readonly Lazy<string> lazyDefaultContent;

        private readonly Lazy<Color> lazyDefaultFillColor;

        private readonly Lazy<float> lazyDefaultFontSize;

        private readonly Lazy<HorizontalAlignment> lazyDefaultHorizontalAlignment;

        private readonly Lazy<float> lazyDefaultLineSpacing;

        private readonly Lazy<ImmutableList<float>> lazyDefaultTextPadding;

        private readonly Lazy<VerticalAlignment> lazyDefaultVerticalAlignment;

        private readonly Lazy<bool> lazyDefaultWrap;

        private readonly Lazy<Color> lazyMeasurementsTextBackgroundColor;

        private readonly Lazy<float> lazyMeasurementsTextBorderRadius;

        /// <summary>
        /// Read like TextPadding: the native list is copied into an immutable list of floats, then
        /// released.
        /// </summary>
        private readonly Lazy<ImmutableList<float>> lazySizeOptions;

        internal override nint GetPinned()
        {
            return this.pointer.Pinned;
        }

        public string DefaultContent => this.lazyDefaultContent.Value;

        public Color DefaultFillColor => this.lazyDefaultFillColor.Value;

        public float DefaultFontSize => this.lazyDefaultFontSize.Value;

        public HorizontalAlignment DefaultHorizontalAlignment => this.lazyDefaultHorizontalAlignment.Value;

        public float DefaultLineSpacing => this.lazyDefaultLineSpacing.Value;

        public ImmutableList<float> DefaultTextPadding => this.lazyDefaultTextPadding.Value;

        public VerticalAlignment DefaultVerticalAlignment => this.lazyDefaultVerticalAlignment.Value;

        public bool DefaultWrap => this.lazyDefaultWrap.Value;

        public Color MeasurementsTextBackgroundColor => this.lazyMeasurementsTextBackgroundColor.Value;

        public float MeasurementsTextBorderRadius => this.lazyMeasurementsTextBorderRadius.Value;

        public ImmutableList<float> SizeOptions => this.lazySizeOptions.Value;

        /// <summary>
        /// Wraps the handle returned by the model's Instance call, so each companion built this way
        /// is a separate wrapper with its own pointer to dispose.
        /// </summary>
        public TextParamsCompanion()
            : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.textParams.companion.Instance())
        {
        }

        internal TextParamsCompanion(Av2foundationTextParamsCompanion__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.textParams.companion;
            this.lazyDefaultContent = new Lazy<string>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
                return model.Get_DefaultContent(item).UnwrapStringAndDispose();
            });
            this.lazyDefaultFillColor = new Lazy<Color>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
                return new Color(model.Get_DefaultFillColor(item));
            });
            this.lazyDefaultFontSize = new Lazy<float>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
                return model.Get_DefaultFontSize(item);
            });
            this.lazyDefaultHorizontalAlignment = new Lazy<HorizontalAlignment>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
                return model.Get_DefaultHorizontalAlignment(item).ToManagedAndDispose();
            });
            this.lazyDefaultLineSpacing = new Lazy<float>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
                return model.Get_DefaultLineSpacing(item);
            });
            this.lazyDefaultTextPadding = new Lazy<ImmutableList<float>>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
                using var __ = model.Get_DefaultTextPadding(item).Wrap<KotlinCollectionsList__Internal>();
                return __.ToList<float>(x => x.ToFloat());
            });
            this.lazyDefaultVerticalAlignment = new Lazy<VerticalAlignment>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
                return model.Get_DefaultVerticalAlignment(item).ToManagedAndDispose();
            });
            this.lazyDefaultWrap = new Lazy<bool>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
                return model.Get_DefaultWrap(item);
            });
            this.lazyMeasurementsTextBackgroundColor = new Lazy<Color>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
                return new Color(model.Get_MeasurementsTextBackgroundColor(item));
            });
            this.lazyMeasurementsTextBorderRadius = new Lazy<float>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
                return model.Get_MeasurementsTextBorderRadius(item);
            });
            this.lazySizeOptions = new Lazy<ImmutableList<float>>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
                using var __ = model.Get_SizeOptions(item).Wrap<KotlinCollectionsList__Internal>();
                return __.ToList<float>(x => x.ToFloat());
            });
        }

        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            // Among the companion's cached results, only the two Color values are disposed here,
            // and each one only if it was already fetched, so disposal makes no native call.
            if (this.lazyDefaultFillColor.IsValueCreated) this.lazyDefaultFillColor.Value?.Dispose();
            if (this.lazyMeasurementsTextBackgroundColor.IsValueCreated)
                this.lazyMeasurementsTextBackgroundColor.Value?.Dispose();
        }

        public override string ToString()
        {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            // Unlike TextParams, the companion takes its text from the base ToString in both
            // branches and makes no native call.
            return base.ToString();
        }

        // companion
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(),
                Lib.instance.kotlin.root.com.dordetor.av2foundation.textParams.companion.Type());
        }

        public static TextParams.TextParamsCompanion? TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                // A null other passes IsCastableFrom, and FromPinned then returns null, matching
                // TextParams.TryCastFrom.
                return TextParams.TextParamsCompanion.FromPinned(other);
            }

            return null;
        }

        public static TextParams.TextParamsCompanion? CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var casted = TryCastFrom(other);
            if (casted == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to TextParamsCompanion");
            }

            return casted;
        }

        internal new static TextParams.TextParamsCompanion? FromStableRef(nint stableRef) =>
            new TextParams.TextParamsCompanion(new Av2foundationTextParamsCompanion__Internal
                { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        internal static TextParams.TextParamsCompanion? FromPinned(IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == nint.Zero) return null;
            return new TextParams.TextParamsCompanion(
                new Av2foundationTextParamsCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
        }


        public TextParams.TextParamsCompanion? CreateNewRef() => TextParams.TextParamsCompanion.FromPinned(this);

        /// <summary>
        /// Disposal is checked first because this companion's own pointer is passed as the
        /// receiver.
        /// </summary>
        public TextParams? InitialTextParamsFor(IxnorenType type, Color color)
        {
            if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
            // The converted type is released when the method returns, after the native call has
            // used it. The color is passed by its pointer and is not disposed here.
            using var type_convert0 = type.ToNative();
            // The result handle is wrapped in a new TextParams, which owns it.
            return new TextParams(Lib.instance.kotlin.root.com.dordetor.av2foundation.textParams.companion
                .InitialTextParamsFor(this.pointer.Ref, type_convert0.Ref, color.pointer.Ref));
        }
    } // class TextParamsCompanion

    /// <summary>
    /// The native object is built first through BuildNative, because the chained constructor needs
    /// the ready handle before any field is set.
    /// </summary>
    public TextParams(string content, float fontSize, Color fill, VerticalAlignment verticalAlign,
        HorizontalAlignment horizontalAlign, bool wrap, float lineSpacing, IList<float> textPadding) :
        this(BuildNative(content, fontSize, fill, verticalAlign, horizontalAlign, wrap, lineSpacing, textPadding))
    {
    }

    private static Av2foundationTextParams__Internal BuildNative(string content, float fontSize, Color fill,
        VerticalAlignment verticalAlign, HorizontalAlignment horizontalAlign, bool wrap, float lineSpacing,
        IList<float> textPadding)
    {
        // The enum and list conversions are temporaries in using declarations and are released
        // once the native constructor returns. Fill is passed by its pointer and is not disposed.
        using var verticalAlign_convert0 = verticalAlign.ToNative();
        using var horizontalAlign_convert1 = horizontalAlign.ToNative();
        // Each float in textPadding is converted with ToKotlinNullable before the native list is
        // built.
        using var textPadding_convert2 = textPadding
            .ToKotlin<float, KotlinFloat__Internal>(genericParam => (genericParam.ToKotlinNullable(), true));
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.textParams.TextParams(content, fontSize, fill.pointer.Ref,
            verticalAlign_convert0.Ref, horizontalAlign_convert1.Ref, wrap, lineSpacing, textPadding_convert2.Ref);
    }

    /// <summary>
    /// Every field must be supplied, and none falls back to this instance's values here. The result
    /// is a new wrapper, and this instance and its cached values are left as they were.
    /// </summary>
    public TextParams Copy(string content, float fontSize, Color fill, VerticalAlignment verticalAlign,
        HorizontalAlignment horizontalAlign, bool wrap, float lineSpacing, IList<float> textPadding)
    {
        if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
        using var verticalAlign_convert0 = verticalAlign.ToNative();
        using var horizontalAlign_convert1 = horizontalAlign.ToNative();
        using var textPadding_convert2 = textPadding
            .ToKotlin<float, KotlinFloat__Internal>(genericParam => (genericParam.ToKotlinNullable(), true));
        return new TextParams(Lib.instance.kotlin.root.com.dordetor.av2foundation.textParams.Copy(this.pointer.Ref,
            content, fontSize, fill.pointer.Ref, verticalAlign_convert0.Ref, horizontalAlign_convert1.Ref, wrap,
            lineSpacing, textPadding_convert2.Ref));
    }

    /// <summary>
    /// Takes a raw internal handle rather than a wrapper, and the equality result comes from the
    /// native side, not from reference comparison.
    /// </summary>
    internal bool KotlinEquals(KotlinAny__Internal other)
    {
        if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.textParams.KotlinEquals(this.pointer.Ref, other);
    }

    public int KotlinHashCode()
    {
        // Disposal is checked before each native call on pointer, since OnDispose releases that
        // handle.
        if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.textParams.KotlinHashCode(this.pointer.Ref);
    }

    public string KotlinToString()
    {
        if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.textParams.KotlinToString(this.pointer.Ref)
            .UnwrapStringAndDispose();
    }

    /// <summary>
    /// A null surfaceContext is sent as the Ref of a newly constructed empty KotlinRef. The result
    /// is always a new TextParams wrapper, and this one is not changed.
    /// </summary>
    public TextParams Transform(SurfaceContext? surfaceContext)
    {
        if (this.isDisposed) throw new ObjectDisposedException("TextParams", "Accessing disposed object");
        return new TextParams(Lib.instance.kotlin.root.com.dordetor.av2foundation.textParams.Transform(this.pointer.Ref,
            (surfaceContext?.pointer ?? new KotlinRef<Av2foundationMeasurementsSurfaceContext__Internal>()).Ref));
    }
} // class TextParams
