/*
 * Wraps a native Kotlin text annotation object for C#, exposing its properties as cached values
 * and offering operations that return changed copies. The constructor wraps the internal handle
 * into pointer, resolves the generated model once, and builds one Lazy per property that calls the
 * model getter only on first access. Each lazy factory checks disposal before that first fetch.
 * OnDispose releases the handle and any child wrappers already created. The static helpers check
 * the native type before wrapping, and the Update methods wrap the native result in a new Text.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public class Text : KotlinWrapper
    {
        /// <summary>
        /// Reference owned by this wrapper; GetPinned exposes its pinned address for the type check
        /// in IsCastableFrom and for FromPinned.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsText__Internal> pointer;
        internal override nint GetPinned() => pointer.Pinned;
        private readonly Lazy<string> lazyContent;
        public string Content => lazyContent.Value;
        private readonly Lazy<AnnotationColorJson> lazyFill;
        public AnnotationColorJson Fill => lazyFill.Value;
        private readonly Lazy<float?> lazyFontSize;
        public float? FontSize => lazyFontSize.Value;
        private readonly Lazy<string> lazyHorizontalAlign;
        public string HorizontalAlign => lazyHorizontalAlign.Value;
        private readonly Lazy<float?> lazyLineSpacing;
        public float? LineSpacing => lazyLineSpacing.Value;
        private readonly Lazy<AnnotationColorJson> lazyTextFill;
        public AnnotationColorJson TextFill => lazyTextFill.Value;
        private readonly Lazy<ImmutableList<float>> lazyTextPadding;
        public ImmutableList<float> TextPadding => lazyTextPadding.Value;
        private readonly Lazy<TextParams> lazyTextParams;
        public TextParams TextParams => lazyTextParams.Value;
        private readonly Lazy<string> lazyVerticalAlign;
        public string VerticalAlign => lazyVerticalAlign.Value;
        private readonly Lazy<bool?> lazyWrap;
        public bool? Wrap => lazyWrap.Value;
        /// <summary>
        /// The lambdas capture item itself, not pointer, so every getter reads through the handle
        /// passed in here. Nothing is fetched from the native side until a property is first read.
        /// </summary>
        internal Text(Av2foundationAnnotationsText__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.text;
            this.lazyContent = new Lazy<string>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("Text", "Accessing disposed object");
                // The native string reference is unwrapped and disposed at once, so only the
                // managed string is cached.
                return (model.Get_Content(item)).UnwrapStringAndDispose();
            });
            this.lazyFill = new Lazy<AnnotationColorJson>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("Text", "Accessing disposed object");
                // Fill always builds a wrapper, even for a zero pointer, unlike TextFill below.
                return new AnnotationColorJson(model.Get_Fill(item));
            });
            this.lazyFontSize = new Lazy<float?>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("Text", "Accessing disposed object");
                // The native result arrives as a reference that is converted through AsAny to a
                // nullable float; the using block disposes the temporary wrapper once the value is
                // read.
                using (var newRef = (model.Get_FontSize(item)).Wrap()) return newRef.AsAny().ToNullableFloat();
            });
            this.lazyHorizontalAlign = new Lazy<string>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("Text", "Accessing disposed object");
                return (model.Get_HorizontalAlign(item)).UnwrapStringAndDispose();
            });
            this.lazyLineSpacing = new Lazy<float?>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("Text", "Accessing disposed object");
                using (var newRef = (model.Get_LineSpacing(item)).Wrap()) return newRef.AsAny().ToNullableFloat();
            });
            this.lazyTextFill = new Lazy<AnnotationColorJson>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("Text", "Accessing disposed object");
                var k = model.Get_TextFill(item);
                // A zero pinned pointer means there is no text fill, so the property yields null
                // instead of a wrapper around nothing.
                return k.pinned != IntPtr.Zero ? new AnnotationColorJson(k) : null;
            });
            this.lazyTextPadding = new Lazy<ImmutableList<float>>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("Text", "Accessing disposed object");
                // Each list element is converted with ToFloat into an ImmutableList, and the
                // native list reference is disposed when the block ends.
                using (var newRef = (model.Get_TextPadding(item)).Wrap()) return newRef.ToList(x => (x).ToFloat());
            });
            this.lazyTextParams = new Lazy<TextParams>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("Text", "Accessing disposed object");
                return new TextParams(model.Get_TextParams(item));
            });
            this.lazyVerticalAlign = new Lazy<string>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("Text", "Accessing disposed object");
                return (model.Get_VerticalAlign(item)).UnwrapStringAndDispose();
            });
            this.lazyWrap = new Lazy<bool?>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("Text", "Accessing disposed object");
                using (var newRef = (model.Get_Wrap(item)).Wrap()) return newRef.AsAny().ToNullableBoolean();
            });
        }
        /// <summary>
        /// Child wrappers are disposed only if their Lazy already ran, so disposing never triggers
        /// a fresh native fetch. The null-conditional calls cover a TextFill that resolved to null.
        /// Strings, numbers, booleans and the padding list are managed values and need no release.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyFill.IsValueCreated) lazyFill.Value?.Dispose();
            if (lazyTextFill.IsValueCreated) lazyTextFill.Value?.Dispose();
            if (lazyTextParams.IsValueCreated) lazyTextParams.Value?.Dispose();
        }
        public override string ToString()
        {
            // Marks disposed wrappers so log output shows they are no longer usable.
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return base.ToString();
        }
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null), which returns
        /// null.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.text.Type());
        public static Text TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// Null passes through as null; a non-null object of another native type throws
        /// InvalidCastException naming its C# type.
        /// </summary>
        public static Text CastFrom(CodeGen.KotlinWrapper other) => other is null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to Text");
        /// <summary>
        /// Resolves a stable reference to its native object and wraps that object's pinned pointer.
        /// </summary>
        internal static Text FromStableRef(nint stableRef) => new Text(new Av2foundationAnnotationsText__Internal(){ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Asks the source for a new reference rather than sharing its pointer. A null source or a
        /// zero pinned pointer yields null.
        /// </summary>
        internal static Text FromPinned(CodeGen.IKotlinPinned kotlinPinned) => kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero ? null : new Text(new Av2foundationAnnotationsText__Internal(){ pinned = kotlinPinned.CreateNewRef() });
        public Text CreateNewRef() => FromPinned(this);
        /// <summary>
        /// The native call receives this object's reference and the new text. Its result becomes a
        /// separate Text with its own dispose lifecycle.
        /// </summary>
        public Text UpdateText(string text)
        {
            if (isDisposed) throw new System.ObjectDisposedException("Text", "Accessing disposed object");
            return new Text(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.text.UpdateText(pointer.Ref, text));
        }
        public Text UpdateTextColor(Color color)
        {
            if (isDisposed) throw new System.ObjectDisposedException("Text", "Accessing disposed object");
            // The color is passed by its own reference, so a null color throws
            // NullReferenceException before the native call.
            return new Text(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.text.UpdateTextColor(pointer.Ref, color.pointer.Ref));
        }
        public Text UpdateTextSize(float size)
        {
            if (isDisposed) throw new System.ObjectDisposedException("Text", "Accessing disposed object");
            // The size is forwarded unchanged; no range check happens on this side.
            return new Text(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.text.UpdateTextSize(pointer.Ref, size));
        }
    }
}
