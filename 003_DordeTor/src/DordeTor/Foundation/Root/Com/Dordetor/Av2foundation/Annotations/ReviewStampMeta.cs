/*
 * Wraps a native Kotlin record that holds a stamp's size and scale, its text fields, three colors,
 * optional logo and notes data, and stroke settings, and exposes it to C# through a KotlinRef that
 * each wrapper owns and releases on dispose. Construction always ends in the item constructor,
 * which sets up one Lazy reader per field, and each reader calls the shared native vtable the
 * first time its property is read. The record is never changed in place: Copy and the Update
 * methods ask the native side for a new record and return a new wrapper that the caller must
 * dispose separately. The static cast helpers test the native runtime type, and FromPinned takes a
 * fresh reference so that each wrapper's lifetime stands on its own. The nested companion wraps
 * the native companion object and exposes only its serializer.
 */
#pragma warning disable 1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
    using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
    using System;
    using System.Runtime.CompilerServices;
    using CodeGen;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    
    
    // MARK: Classes
    public partial class ReviewStampMeta: KotlinWrapper {
        
        /// <summary>
        /// Owning reference to the native record. Every native call in this class passes its Ref,
        /// and OnDispose releases it. Because it is readonly, a wrapper never moves to another
        /// native object after construction, so operations that change fields return new wrappers
        /// instead.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsReviewStampMeta__Internal> pointer;
        
        /// <summary>
        /// Exposes the pinned native handle so that base-class helpers, IsCastableFrom and
        /// FromPinned can reach the native object without touching pointer directly.
        /// </summary>
        override internal IntPtr GetPinned() {
            return this.pointer.Pinned;
        }
        
        public partial class ReviewStampMetaCompanion: KotlinWrapper {
            
            /// <summary>
            /// Reference to the native companion object, held and released the same way as the
            /// outer class's pointer.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsReviewStampMetaCompanion__Internal> pointer;

            /// <summary>
            /// Wraps an internal handle the caller already holds, without taking a new reference.
            /// FromPinned and FromStableRef use this constructor after they have obtained the
            /// handle.
            /// </summary>
            internal ReviewStampMetaCompanion(Av2foundationAnnotationsReviewStampMetaCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationAnnotationsReviewStampMetaCompanion__Internal>(item);
            }
            
            override internal IntPtr GetPinned() {
                return this.pointer.Pinned;
            }
            
            /// <summary>
            /// Asks the native side for the companion through Instance(), so each call creates a
            /// separate wrapper around whatever Instance() returns, and each of those wrappers has
            /// to be disposed on its own.
            /// </summary>
            public ReviewStampMetaCompanion(): this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.companion.Instance())  {
            }
            
            /// <summary>
            /// Releases the companion reference. The null-conditional keeps disposal from throwing
            /// when pointer is null.
            /// </summary>
            protected override void OnDispose() {
                this.pointer?.Dispose();
            }
            
            /// <summary>
            /// Both branches fall back to the base text and add a marker once the object is
            /// disposed. The outer class instead asks the native side for its text.
            /// </summary>
            public override string ToString() {
                if (isDisposed) {
                    return "[Disposed!] " + base.ToString();
                }
                return base.ToString();
            }
            
            /// <summary>
            /// A null argument counts as castable, so TryCastFrom(null) goes on to
            /// FromPinned(null), which returns null. For any other argument the answer comes from a
            /// native instance check against the companion type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) {
                if (other == null) {
                    return true;
                }
                return (Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.companion.Type()));
            }
            
            /// <summary>
            /// On a type match, returns a new wrapper that holds its own reference, so the caller
            /// now has two wrappers to dispose. On a mismatch it returns null.
            /// </summary>
            public static ReviewStampMetaCompanion TryCastFrom(KotlinWrapper other) {
                if (IsCastableFrom(other)) {
                    return ReviewStampMetaCompanion.FromPinned(other);
                }
                return null;
            }
            
            /// <summary>
            /// Maps null to null without an error. A non-null object of another native type throws
            /// InvalidCastException, and the message names the argument's .NET type.
            /// </summary>
            public static ReviewStampMetaCompanion CastFrom(KotlinWrapper other) {
                if (other == null) {
                    return null;
                }
                ReviewStampMetaCompanion r = TryCastFrom(other);
                if (r == null) {
                    throw new System.InvalidCastException(("Cannot cast from " + (other.GetType() + " to ReviewStampMetaCompanion")));
                }
                return r;
            }
            
            /// <summary>
            /// Resolves a stable reference back to its object and wraps that object's pinned handle
            /// directly. Unlike FromPinned, it takes no extra reference through CreateNewRef.
            /// </summary>
            internal static ReviewStampMetaCompanion FromStableRef(IntPtr stableRef) {
                return new ReviewStampMetaCompanion(new Av2foundationAnnotationsReviewStampMetaCompanion__Internal() {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
                });
            }
            
            /// <summary>
            /// Returns null for a null source or a zero handle. Otherwise it takes a new reference
            /// through CreateNewRef, so the new wrapper does not depend on the source wrapper
            /// staying alive.
            /// </summary>
            internal static ReviewStampMetaCompanion FromPinned(IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                    return null;
                }
                return new ReviewStampMetaCompanion(new Av2foundationAnnotationsReviewStampMetaCompanion__Internal() {
                    pinned = kotlinPinned.CreateNewRef(),
                });
            }
                        
            /// Returns a new reference to the same Kotlin object
            public ReviewStampMetaCompanion CreateNewRef() {
                // Goes through FromPinned, so a wrapper whose handle is zero yields null instead
                // of a new wrapper.
                return FromPinned(this);
            }
            
            /// <summary>
            /// Throws once the companion is disposed. The serializer comes back as a raw KotlinRef
            /// that OnDispose here does not track, so the caller is responsible for releasing it.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.companion.Serializer(this.pointer.Ref).Wrap();
            }
        }
        
        // MARK: Constructors
        private static Av2foundationAnnotationsReviewStampMeta__Internal BuildNative(int seen1, float naturalHeight, float naturalWidth, float scale, string companyName, string reviewText, AnnotationColorJson reviewTextFill, string reviewedBy, string reviewedOn, string notes, float? notesHeight, string logoImageBytes, string logoContentType, float? logoHeight, float? logoWidth, AnnotationColorJson textFill, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            // Nullable floats and the dash list are turned into temporary Kotlin objects inside
            // using blocks, so they are released as soon as the native constructor returns. Plain
            // floats, ints and strings are passed across directly.
            using (KotlinRef<KotlinFloat__Internal> notesHeightRef = notesHeight.ToKotlinNullable())
            using (KotlinRef<KotlinFloat__Internal> logoHeightRef = logoHeight.ToKotlinNullable())
            using (KotlinRef<KotlinFloat__Internal> logoWidthRef = logoWidth.ToKotlinNullable())
            using (KotlinRef<KotlinFloat__Internal> strokeMiterLimitRef = strokeMiterLimit.ToKotlinNullable())
            using (KotlinRef<KotlinCollectionsList__Internal> strokeDashArrayRef = strokeDashArray.ToKotlin((float genericParam) => (new System.ValueTuple<KotlinRef<KotlinFloat__Internal>, bool>(genericParam.ToKotlinNullable(), true)))) {
                // A null color is replaced by an empty KotlinRef and its Ref is passed, so this
                // path accepts missing colors. seen1 and the serialization marker are passed
                // through unchanged.
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.ReviewStampMeta(seen1, naturalHeight, naturalWidth, scale, companyName, reviewText, ((reviewTextFill != null ? reviewTextFill.pointer : null) ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, reviewedBy, reviewedOn, notes, notesHeightRef.Ref, logoImageBytes, logoContentType, logoHeightRef.Ref, logoWidthRef.Ref, ((textFill != null ? textFill.pointer : null) ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, description, strokeLineCap, strokeLineJoin, strokeMiterLimitRef.Ref, strokeDashArrayRef.Ref, strokeWidth, ((stroke != null ? stroke.pointer : null) ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, serializationConstructorMarker);
            }
        }

        /// <summary>
        /// Internal constructor that also takes seen1 and a serialization marker. It builds the
        /// native record first and then hands it to the item constructor, which sets up the lazy
        /// readers.
        /// </summary>
        internal ReviewStampMeta(int seen1, float naturalHeight, float naturalWidth, float scale, string companyName, string reviewText, AnnotationColorJson reviewTextFill, string reviewedBy, string reviewedOn, string notes, float? notesHeight, string logoImageBytes, string logoContentType, float? logoHeight, float? logoWidth, AnnotationColorJson textFill, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker): this(BuildNative(seen1, naturalHeight, naturalWidth, scale, companyName, reviewText, reviewTextFill, reviewedBy, reviewedOn, notes, notesHeight, logoImageBytes, logoContentType, logoHeight, logoWidth, textFill, description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, serializationConstructorMarker)) {
        }

        private static Av2foundationAnnotationsReviewStampMeta__Internal BuildNative(float naturalHeight, float naturalWidth, float scale, string companyName, string reviewText, AnnotationColorJson reviewTextFill, string reviewedBy, string reviewedOn, string notes, float? notesHeight, string logoImageBytes, string logoContentType, float? logoHeight, float? logoWidth, AnnotationColorJson textFill, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke) {
            // Makes the same conversions as the overload above, but reads the three colors through
            // .pointer.Ref with no fallback. reviewTextFill, textFill and stroke must therefore be
            // non-null, or a NullReferenceException is thrown here.
            using (KotlinRef<KotlinFloat__Internal> notesHeightRef = notesHeight.ToKotlinNullable())
            using (KotlinRef<KotlinFloat__Internal> logoHeightRef = logoHeight.ToKotlinNullable())
            using (KotlinRef<KotlinFloat__Internal> logoWidthRef = logoWidth.ToKotlinNullable())
            using (KotlinRef<KotlinFloat__Internal> strokeMiterLimitRef = strokeMiterLimit.ToKotlinNullable())
            using (KotlinRef<KotlinCollectionsList__Internal> strokeDashArrayRef = strokeDashArray.ToKotlin((float genericParam) => (new System.ValueTuple<KotlinRef<KotlinFloat__Internal>, bool>(genericParam.ToKotlinNullable(), true)))) {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.ReviewStampMeta_(naturalHeight, naturalWidth, scale, companyName, reviewText, reviewTextFill.pointer.Ref, reviewedBy, reviewedOn, notes, notesHeightRef.Ref, logoImageBytes, logoContentType, logoHeightRef.Ref, logoWidthRef.Ref, textFill.pointer.Ref, description, strokeLineCap, strokeLineJoin, strokeMiterLimitRef.Ref, strokeDashArrayRef.Ref, strokeWidth, stroke.pointer.Ref);
            }
        }
        
        /// <summary>
        /// Builds a new native record from every field. The arguments follow the native factory's
        /// order, not the alphabetical order of the properties below.
        /// </summary>
        public ReviewStampMeta(float naturalHeight, float naturalWidth, float scale, string companyName, string reviewText, AnnotationColorJson reviewTextFill, string reviewedBy, string reviewedOn, string notes, float? notesHeight, string logoImageBytes, string logoContentType, float? logoHeight, float? logoWidth, AnnotationColorJson textFill, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke): this(BuildNative(naturalHeight, naturalWidth, scale, companyName, reviewText, reviewTextFill, reviewedBy, reviewedOn, notes, notesHeight, logoImageBytes, logoContentType, logoHeight, logoWidth, textFill, description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke)) {
        }
        
        // MARK: Properties
        private readonly Lazy<string> lazyCompanyName;
        
        /// <summary>
        /// Every property follows this pattern. The first read fetches the value from the native
        /// object through its Lazy field and caches it, and later reads return the cached value
        /// without a native call. This holds even after disposal, if the value was read before.
        /// </summary>
        public string CompanyName{
            get{
                return this.lazyCompanyName.Value;
            }
        }
        
        private readonly Lazy<string> lazyDescription;
        
        public string Description{
            get{
                return this.lazyDescription.Value;
            }
        }
        
        private readonly Lazy<string> lazyLogoContentType;
        
        public string LogoContentType{
            get{
                return this.lazyLogoContentType.Value;
            }
        }
        
        /// <summary>
        /// Nullable because the native side returns a boxed float that may be absent. A null native
        /// value reads as null here, and a value such as 12.5 comes back as 12.5.
        /// </summary>
        private readonly Lazy<float?> lazyLogoHeight;
        
        public float? LogoHeight{
            get{
                return this.lazyLogoHeight.Value;
            }
        }
        
        private readonly Lazy<string> lazyLogoImageBytes;
        
        public string LogoImageBytes{
            get{
                return this.lazyLogoImageBytes.Value;
            }
        }
        
        private readonly Lazy<float?> lazyLogoWidth;
        
        public float? LogoWidth{
            get{
                return this.lazyLogoWidth.Value;
            }
        }
        
        private readonly Lazy<float> lazyNaturalHeight;
        
        public float NaturalHeight{
            get{
                return this.lazyNaturalHeight.Value;
            }
        }
        
        private readonly Lazy<float> lazyNaturalWidth;
        
        public float NaturalWidth{
            get{
                return this.lazyNaturalWidth.Value;
            }
        }
        
        private readonly Lazy<string> lazyNotes;
        
        public string Notes{
            get{
                return this.lazyNotes.Value;
            }
        }
        
        private readonly Lazy<float?> lazyNotesHeight;
        
        public float? NotesHeight{
            get{
                return this.lazyNotesHeight.Value;
            }
        }
        
        private readonly Lazy<string> lazyReviewText;
        
        public string ReviewText{
            get{
                return this.lazyReviewText.Value;
            }
        }
        
        /// <summary>
        /// The three color properties are the only cached values that are themselves disposable
        /// wrappers. OnDispose releases each of them, but only if it was read.
        /// </summary>
        private readonly Lazy<AnnotationColorJson> lazyReviewTextFill;
        
        public AnnotationColorJson ReviewTextFill{
            get{
                return this.lazyReviewTextFill.Value;
            }
        }
        
        private readonly Lazy<string> lazyReviewedBy;
        
        public string ReviewedBy{
            get{
                return this.lazyReviewedBy.Value;
            }
        }
        
        private readonly Lazy<string> lazyReviewedOn;
        
        public string ReviewedOn{
            get{
                return this.lazyReviewedOn.Value;
            }
        }
        
        private readonly Lazy<float> lazyScale;
        
        public float Scale{
            get{
                return this.lazyScale.Value;
            }
        }
        
        private readonly Lazy<AnnotationColorJson> lazyStroke;
        
        public AnnotationColorJson Stroke{
            get{
                return this.lazyStroke.Value;
            }
        }
        
        private readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
        
        /// <summary>
        /// The dash pattern is cached as an ImmutableList, so callers cannot change the cached
        /// copy. To get a different pattern, use UpdateBorderDashArray or Copy.
        /// </summary>
        public ImmutableList<float> StrokeDashArray{
            get{
                return this.lazyStrokeDashArray.Value;
            }
        }
        
        private readonly Lazy<string> lazyStrokeLineCap;
        
        public string StrokeLineCap{
            get{
                return this.lazyStrokeLineCap.Value;
            }
        }
        
        private readonly Lazy<string> lazyStrokeLineJoin;
        
        public string StrokeLineJoin{
            get{
                return this.lazyStrokeLineJoin.Value;
            }
        }
        
        private readonly Lazy<float?> lazyStrokeMiterLimit;
        
        public float? StrokeMiterLimit{
            get{
                return this.lazyStrokeMiterLimit.Value;
            }
        }
        
        private readonly Lazy<float> lazyStrokeWidth;
        
        public float StrokeWidth{
            get{
                return this.lazyStrokeWidth.Value;
            }
        }
        
        private readonly Lazy<AnnotationColorJson> lazyTextFill;
        
        public AnnotationColorJson TextFill{
            get{
                return this.lazyTextFill.Value;
            }
        }
        
        /// <summary>
        /// Every constructor and factory ends here. The lambdas capture item and model rather than
        /// reading this.pointer, and each one checks the inherited isDisposed flag before its
        /// native call, so a first read after disposal throws ObjectDisposedException.
        /// </summary>
        internal ReviewStampMeta(Av2foundationAnnotationsReviewStampMeta__Internal item) {
            this.pointer = item.Wrap();
            // The vtable for this type is fetched once and shared by all the getter lambdas below.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.ReviewStampMetaVTable model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta;
            this.lazyCompanyName = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                // The getter returns a native string, and UnwrapStringAndDispose converts it to a
                // .NET string and releases the native one in a single step.
                return model.Get_CompanyName(item).UnwrapStringAndDispose();
            });
            this.lazyDescription = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            this.lazyLogoContentType = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return model.Get_LogoContentType(item).UnwrapStringAndDispose();
            });
            this.lazyLogoHeight = new Lazy<float?>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                // The boxed native float is wrapped in a using block, so it is released after
                // ToNullableFloat has copied its value out.
                using (KotlinRef<KotlinFloat__Internal> floatRef = model.Get_LogoHeight(item).Wrap()) {
                    return floatRef.AsAny().ToNullableFloat();
                }
            });
            this.lazyLogoImageBytes = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return model.Get_LogoImageBytes(item).UnwrapStringAndDispose();
            });
            this.lazyLogoWidth = new Lazy<float?>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                using (KotlinRef<KotlinFloat__Internal> floatRef = model.Get_LogoWidth(item).Wrap()) {
                    return floatRef.AsAny().ToNullableFloat();
                }
            });
            this.lazyNaturalHeight = new Lazy<float>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                // Primitive floats come back by value, so there is nothing to release.
                return model.Get_NaturalHeight(item);
            });
            this.lazyNaturalWidth = new Lazy<float>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return model.Get_NaturalWidth(item);
            });
            this.lazyNotes = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return model.Get_Notes(item).UnwrapStringAndDispose();
            });
            this.lazyNotesHeight = new Lazy<float?>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                using (KotlinRef<KotlinFloat__Internal> floatRef = model.Get_NotesHeight(item).Wrap()) {
                    return floatRef.AsAny().ToNullableFloat();
                }
            });
            this.lazyReviewText = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return model.Get_ReviewText(item).UnwrapStringAndDispose();
            });
            this.lazyReviewTextFill = new Lazy<AnnotationColorJson>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                // The first read creates a new AnnotationColorJson that this instance owns.
                // Because the Lazy caches it, OnDispose can find it and release it.
                return new AnnotationColorJson(model.Get_ReviewTextFill(item));
            });
            this.lazyReviewedBy = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return model.Get_ReviewedBy(item).UnwrapStringAndDispose();
            });
            this.lazyReviewedOn = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return model.Get_ReviewedOn(item).UnwrapStringAndDispose();
            });
            this.lazyScale = new Lazy<float>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return model.Get_Scale(item);
            });
            this.lazyStroke = new Lazy<AnnotationColorJson>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return new AnnotationColorJson(model.Get_Stroke(item));
            });
            this.lazyStrokeDashArray = new Lazy<ImmutableList<float>>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                // Converts the native list one element at a time with ToFloat into an immutable
                // list. The native list reference is released when the using block ends, so the
                // cached list does not depend on it.
                using (KotlinRef<KotlinCollectionsList__Internal> listRef = model.Get_StrokeDashArray(item).Wrap()) {
                    return listRef.ToList((KotlinAny__Internal x) => x.ToFloat());
                }
            });
            this.lazyStrokeLineCap = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
            });
            this.lazyStrokeLineJoin = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
            });
            this.lazyStrokeMiterLimit = new Lazy<float?>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                using (KotlinRef<KotlinFloat__Internal> floatRef = model.Get_StrokeMiterLimit(item).Wrap()) {
                    return floatRef.AsAny().ToNullableFloat();
                }
            });
            this.lazyStrokeWidth = new Lazy<float>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return model.Get_StrokeWidth(item);
            });
            this.lazyTextFill = new Lazy<AnnotationColorJson>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
                }
                return new AnnotationColorJson(model.Get_TextFill(item));
            });
        }
        
        /// <summary>
        /// Releases the record's own reference first, and then each color wrapper that a property
        /// read actually created. Checking IsValueCreated first means disposal never starts a
        /// native read just to dispose its result. Cached strings, floats and the dash list hold no
        /// native resources.
        /// </summary>
        protected override void OnDispose() {
            if (this.pointer != null) {
                this.pointer.Dispose();
            }
            if (this.lazyReviewTextFill.IsValueCreated) {
                if (this.lazyReviewTextFill.Value != null) {
                    this.lazyReviewTextFill.Value.Dispose();
                }
            }
            if (this.lazyStroke.IsValueCreated) {
                if (this.lazyStroke.Value != null) {
                    this.lazyStroke.Value.Dispose();
                }
            }
            if (this.lazyTextFill.IsValueCreated) {
                if (this.lazyTextFill.Value != null) {
                    this.lazyTextFill.Value.Dispose();
                }
            }
        }
        
        /// <summary>
        /// While the object is live, this uses the native text form. After disposal it must not
        /// call native code, so it falls back to the base text with a marker.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        /// <summary>
        /// As with the companion, a null argument counts as castable. Any other wrapper is checked
        /// against the native record type through its pinned handle.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            if (other == null) {
                return true;
            }
            return (Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.Type()));
        }
        
        /// <summary>
        /// Returns a new wrapper with its own reference on a type match, or null on a mismatch or a
        /// null argument. Both the argument and the result still need disposing.
        /// </summary>
        public static ReviewStampMeta TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return ReviewStampMeta.FromPinned(other);
            }
            return null;
        }
        
        /// <summary>
        /// Returns null for null. For a wrapper whose native type is not this record, it throws
        /// InvalidCastException naming the argument's .NET type.
        /// </summary>
        public static ReviewStampMeta CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            ReviewStampMeta r = TryCastFrom(other);
            if (r == null) {
                throw new System.InvalidCastException(("Cannot cast from " + (other.GetType() + " to ReviewStampMeta")));
            }
            return r;
        }
        
        /// <summary>
        /// Wraps the pinned handle of the object found through the stable reference directly,
        /// without the extra CreateNewRef step that FromPinned takes.
        /// </summary>
        internal static ReviewStampMeta FromStableRef(IntPtr stableRef) {
            return new ReviewStampMeta(new Av2foundationAnnotationsReviewStampMeta__Internal() {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        
        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise it takes a fresh reference,
        /// so the source and the result can be disposed in either order.
        /// </summary>
        internal static ReviewStampMeta FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new ReviewStampMeta(new Av2foundationAnnotationsReviewStampMeta__Internal() {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }
                
        /// Returns a new reference to the same Kotlin object
        public ReviewStampMeta CreateNewRef() {
            // A wrapper whose handle is zero yields null here instead of a wrapper.
            return FromPinned(this);
        }
        
        /// <summary>
        /// Copy takes every field explicitly. To change one field, pass the current property values
        /// for all the others. This instance is left unchanged, and the result is a new wrapper
        /// with its own native reference that must be disposed too.
        /// </summary>
        public ReviewStampMeta Copy(float naturalHeight, float naturalWidth, float scale, string companyName, string reviewText, AnnotationColorJson reviewTextFill, string reviewedBy, string reviewedOn, string notes, float? notesHeight, string logoImageBytes, string logoContentType, float? logoHeight, float? logoWidth, AnnotationColorJson textFill, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
            }
            // The same temporary conversions as in BuildNative, released once the native copy has
            // been made.
            using (KotlinRef<KotlinFloat__Internal> notesHeightRef = notesHeight.ToKotlinNullable())
            using (KotlinRef<KotlinFloat__Internal> logoHeightRef = logoHeight.ToKotlinNullable())
            using (KotlinRef<KotlinFloat__Internal> logoWidthRef = logoWidth.ToKotlinNullable())
            using (KotlinRef<KotlinFloat__Internal> strokeMiterLimitRef = strokeMiterLimit.ToKotlinNullable())
            using (KotlinRef<KotlinCollectionsList__Internal> strokeDashArrayRef = strokeDashArray.ToKotlin((float genericParam) => (new System.ValueTuple<KotlinRef<KotlinFloat__Internal>, bool>(genericParam.ToKotlinNullable(), true)))) {
                // As in the public constructor, the three colors are read through .pointer.Ref
                // with no fallback, so they must be non-null.
                return new ReviewStampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.Copy(this.pointer.Ref, naturalHeight, naturalWidth, scale, companyName, reviewText, reviewTextFill.pointer.Ref, reviewedBy, reviewedOn, notes, notesHeightRef.Ref, logoImageBytes, logoContentType, logoHeightRef.Ref, logoWidthRef.Ref, textFill.pointer.Ref, description, strokeLineCap, strokeLineJoin, strokeMiterLimitRef.Ref, strokeDashArrayRef.Ref, strokeWidth, stroke.pointer.Ref));
            }
        }
        
        /// <summary>
        /// Compares against a raw native object rather than a wrapper, and the native equality
        /// decides the result. Two separate wrappers around equal records therefore compare equal
        /// here, even though they are different .NET objects.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.KotlinEquals(this.pointer.Ref, other);
        }
        
        /// <summary>
        /// The hash comes from the native side, like KotlinEquals, and not from object.GetHashCode.
        /// Use it together with KotlinEquals when grouping records by value.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.KotlinHashCode(this.pointer.Ref);
        }
        
        /// <summary>
        /// Serialization runs on the native side. The returned native string is converted to a .NET
        /// string and released in one step.
        /// </summary>
        public string ToJson() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.ToJson(this.pointer.Ref).UnwrapStringAndDispose();
        }
        
        /// <summary>
        /// Throws once disposed. The override ToString calls this only while the object is live.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
        
        /// <summary>
        /// Each Update method leaves this record as it is and returns a new wrapper around the
        /// native result, which the caller must dispose. The alpha value is passed through without
        /// any check on this side.
        /// </summary>
        public ReviewStampMeta UpdateBorderAlpha(float alpha) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
            }
            return new ReviewStampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.UpdateBorderAlpha(this.pointer.Ref, alpha));
        }
        
        /// <summary>
        /// The color's pointer is read directly, so color must be non-null.
        /// </summary>
        public ReviewStampMeta UpdateBorderColor(Color color) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
            }
            return new ReviewStampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.UpdateBorderColor(this.pointer.Ref, color.pointer.Ref));
        }
        
        public ReviewStampMeta UpdateBorderDashArray(IList<float> dashArray) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
            }
            // The temporary Kotlin list is released as soon as the native update returns. Each
            // element is converted in the same way as in the constructors.
            using (KotlinRef<KotlinCollectionsList__Internal> dashArrayRef = dashArray.ToKotlin((float genericParam) => (new System.ValueTuple<KotlinRef<KotlinFloat__Internal>, bool>(genericParam.ToKotlinNullable(), true)))) {
                return new ReviewStampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.UpdateBorderDashArray(this.pointer.Ref, dashArrayRef.Ref));
            }
        }
        
        /// <summary>
        /// The width is passed to the native side as given, and a new wrapper is returned, as with
        /// the other Update methods.
        /// </summary>
        public ReviewStampMeta UpdateBorderWidth(float width) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ReviewStampMeta", "Accessing disposed object");
            }
            return new ReviewStampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.reviewStampMeta.UpdateBorderWidth(this.pointer.Ref, width));
        }
    }
}
#pragma warning restore 1591
