/*
 * Wraps a native object with geometry, stroke, text, logo and review fields behind a .NET type
 * that holds a pinned handle in a KotlinRef and reaches every field through calls on
 * CodeGen.Lib.instance. A MetaJson is built either from an existing internal handle or from its
 * many constructor arguments. Those arguments go to a BuildNative helper, which converts nullable
 * numbers, lists and wrapper objects into native values, makes the native constructor call, and
 * disposes the temporaries once it returns. Field reads are deferred: each property is backed by a
 * Lazy that checks disposal, fetches the value once and caches it. Wrapper objects made by those
 * reads, such as vectors and colours, belong to the MetaJson and are disposed in OnDispose
 * together with its handle. Casting, extra references and stable-reference lookups go through
 * FromPinned and FromStableRef, and the nested MetaJsonCompanion follows the same pattern for the
 * companion object, which also yields a serializer handle.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reactive.Linq;

    using CodeGen;

    public partial class MetaJson: global::CodeGen.KotlinWrapper {
        public partial class MetaJsonCompanion: global::CodeGen.KotlinWrapper {
            /// <summary>
            /// Owning handle to the companion object. GetPinned exposes its address, Serializer
            /// passes its Ref to the native side, and OnDispose releases it, so every other member
            /// of the companion works through this one field.
            /// </summary>
            internal readonly CodeGen.KotlinRef<CodeGen.ModelsAnnotationMetaJsonCompanion__Internal> pointer;

            /// <summary>
            /// Wraps an internal companion struct that already carries a handle. FromStableRef,
            /// FromPinned and the parameterless constructor all end here, and none of them, nor
            /// this constructor, tests the handle for zero.
            /// </summary>
            internal MetaJsonCompanion(CodeGen.ModelsAnnotationMetaJsonCompanion__Internal item)
            {
                pointer = new CodeGen.KotlinRef<CodeGen.ModelsAnnotationMetaJsonCompanion__Internal>(item);
            }

            /// <summary>
            /// Asks the native side for the companion instance through the Instance entry and wraps
            /// it. Each call builds a separate wrapper with its own KotlinRef, which has to be
            /// disposed on its own.
            /// </summary>
            public MetaJsonCompanion(): this(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.metaJson.companion.Instance.Invoke()) {
            }

            /// <summary>
            /// Supplies the raw pinned address that IsInstance checks and that FromPinned takes a
            /// new reference from. It reads through pointer without any disposal check.
            /// </summary>
            internal override nint GetPinned() {
                return this.pointer.Pinned;
            }

            /// <summary>
            /// Releases the companion's handle. The null-conditional call makes this a no-op when
            /// pointer is null.
            /// </summary>
            protected override void OnDispose() {
                this.pointer?.Dispose();
            }

            /** <summary>Converts the object to its string representation</summary> */
            public override string ToString() {
                // After disposal the prefix marks the object as unusable. In both branches the
                // companion falls back to base.ToString rather than asking the native side for
                // text, unlike MetaJson.ToString.
                if (isDisposed) {
                    return $"[Disposed!] {base.ToString()}";
                }
    
                return base.ToString();
            }

            /** <summary>Check if the given object is able to be cast to the current wrapper.</summary> */
            public static bool IsCastableFrom(global::CodeGen.KotlinWrapper? other) {
                // A null argument counts as castable, which lets TryCastFrom(null) reach
                // FromPinned and come back null. Any other object is tested natively by comparing
                // its pinned handle with the companion's type handle.
                return other == null || global::CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.metaJson.companion.Type.Invoke());
            }

            /** <summary>Try to cast the given object to the current wrapper.</summary> */
            public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.MetaJson.MetaJsonCompanion? TryCastFrom(CodeGen.KotlinWrapper? other) {
                // Castable input gets a new wrapper built from a fresh reference, so the argument
                // and the result each hold and dispose their own reference.
                if (IsCastableFrom(other)) {
                    return FromPinned(other);
                }
    
                return null;
            }

            /** <summary>Cast the given object to the current wrapper.</summary> */
            public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.MetaJson.MetaJsonCompanion? CastFrom(CodeGen.KotlinWrapper? other) {
                // Null maps to null before any check. A non-null object of another native type,
                // for example a MetaJson passed here, throws InvalidCastException naming its .NET
                // type, where TryCastFrom would return null.
                if (other == null) {
                    return null;
                }
    
                // TryCastFrom only returns null here for a type mismatch or a zero handle, because
                // the null argument has already been handled.
                var result = TryCastFrom(other);
                if (result == null) {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to MetaJsonCompanion");
                }
    
                return result;
            }

            /** <summary>For internal use only, use MetaJsonCompanion.CastFrom instead.</summary> */
            internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.MetaJson.MetaJsonCompanion? FromStableRef(nint stableRef) {
                // Resolves the stable reference through GetObjectFromStableRef and wraps the
                // pinned result directly. Unlike FromPinned there is no zero check, so this never
                // returns null even though the signature allows it.
                return new MetaJsonCompanion(new CodeGen.ModelsAnnotationMetaJsonCompanion__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
            }

            /** <summary>For internal use only, use MetaJsonCompanion.CastFrom instead.</summary> */
            internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.MetaJson.MetaJsonCompanion? FromPinned(CodeGen.IKotlinPinned? kotlinPinned) {
                // A null source or a zero pinned address yields null rather than a wrapper around
                // nothing.
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                    return null;
                }
    
                // CreateNewRef gives the new wrapper its own reference instead of sharing the
                // source's KotlinRef, so the two wrappers are disposed separately.
                return new MetaJsonCompanion(new CodeGen.ModelsAnnotationMetaJsonCompanion__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)});
            }

            /** <summary>Create another reference to the same instance as this one.</summary> */
            public MetaJson.MetaJsonCompanion? CreateNewRef() {
                // Passes this as the pinned source, so the result is null only when this object's
                // address is zero.
                return FromPinned(this);
            }

            /// <summary>
            /// Fails fast with ObjectDisposedException once disposed, before pointer.Ref is read.
            /// The message names MetaJson even though this is the companion.
            /// </summary>
            internal CodeGen.KotlinRef<CodeGen.KotlinxSerializationKSerializer__Internal> Serializer() {
                if (isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }
    
                // Wraps the returned serializer handle in a new KotlinRef that goes to the caller.
                // The companion keeps no copy of it and does not dispose it.
                return CodeGen.PinnedExtensions.Wrap<CodeGen.KotlinxSerializationKSerializer__Internal>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.metaJson.companion.Serializer.Invoke(this.pointer.Ref));
            }
        }
    }

    public partial class MetaJson: global::CodeGen.KotlinWrapper {
        /// <summary>
        /// Owning handle to this MetaJson. GetPinned, Copy, KotlinEquals, KotlinHashCode and
        /// KotlinToString all read it, and OnDispose releases it before disposing any cached
        /// wrappers.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsAnnotationMetaJson__Internal> pointer;

        /// <summary>
        /// There is one Lazy per field. Each factory is set up in the handle-wrapping constructor,
        /// checks disposal, asks the native side for its field once and caches the converted value.
        /// Lazy runs in its default thread-safe mode, so even concurrent first reads make one
        /// native call per field.
        /// </summary>
        private readonly Lazy<float?> lazyArcSize;
        /// <summary>
        /// Holds a Vector wrapper created on first read. OnDispose disposes it only if it was
        /// created.
        /// </summary>
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector?> lazyArrowEnd;
        private readonly Lazy<float?> lazyBoxHeight;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector?> lazyBoxOrigin;
        private readonly Lazy<float?> lazyBoxWidth;
        private readonly Lazy<string> lazyCompanyName;
        private readonly Lazy<float?> lazyConnectorLength;
        private readonly Lazy<string?> lazyConnectorPosition;
        private readonly Lazy<string> lazyContent;
        private readonly Lazy<string> lazyContentType;
        private readonly Lazy<string?> lazyD;
        private readonly Lazy<string> lazyDescription;
        /// <summary>
        /// The colour fields Fill, ReviewTextFill, TextFill and Stroke cache AnnotationColorJson
        /// wrappers that this object disposes.
        /// </summary>
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson?> lazyFill;
        private readonly Lazy<float?> lazyFontSize;
        private readonly Lazy<float> lazyHeight;
        private readonly Lazy<string?> lazyHorizontalAlign;
        private readonly Lazy<string?> lazyImageBytes;
        private readonly Lazy<float?> lazyLineSpacing;
        private readonly Lazy<string> lazyLogoContentType;
        private readonly Lazy<float?> lazyLogoHeight;
        private readonly Lazy<string?> lazyLogoImageBytes;
        private readonly Lazy<float?> lazyLogoWidth;
        private readonly Lazy<float?> lazyMarkerSize;
        private readonly Lazy<string> lazyMarkerType;
        private readonly Lazy<float?> lazyNaturalHeight;
        private readonly Lazy<float?> lazyNaturalWidth;
        private readonly Lazy<string?> lazyNotes;
        private readonly Lazy<float?> lazyNotesHeight;
        /// <summary>
        /// Holds an immutable list of Vector wrappers. Each element holds its own reference, and
        /// OnDispose disposes every element once the list has been read.
        /// </summary>
        private readonly Lazy<System.Collections.Immutable.ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>?> lazyPoints;
        private readonly Lazy<string?> lazyReviewText;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson?> lazyReviewTextFill;
        private readonly Lazy<string?> lazyReviewedBy;
        private readonly Lazy<string?> lazyReviewedOn;
        private readonly Lazy<float?> lazyRx;
        private readonly Lazy<float?> lazyRy;
        private readonly Lazy<float?> lazyScale;
        private readonly Lazy<string?> lazyShape;
        /// <summary>
        /// The only colour field typed without a nullable marker. Its factory wraps the returned
        /// handle without the zero check used for Fill, TextFill and ReviewTextFill.
        /// </summary>
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson> lazyStroke;
        /// <summary>
        /// Float lists are converted element by element. StrokeDashArray may be null, while
        /// TextPadding is typed non-nullable.
        /// </summary>
        private readonly Lazy<System.Collections.Immutable.ImmutableList<float>?> lazyStrokeDashArray;
        private readonly Lazy<string> lazyStrokeLineCap;
        private readonly Lazy<string> lazyStrokeLineJoin;
        private readonly Lazy<float?> lazyStrokeMiterLimit;
        private readonly Lazy<float> lazyStrokeWidth;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson?> lazyTextFill;
        private readonly Lazy<System.Collections.Immutable.ImmutableList<float>> lazyTextPadding;
        private readonly Lazy<string?> lazyVerticalAlign;
        private readonly Lazy<float> lazyWidth;
        private readonly Lazy<bool?> lazyWrap;
    
        /// <summary>
        /// Returns the raw address used by IsInstance checks and by FromPinned when another wrapper
        /// is made from this one.
        /// </summary>
        internal override nint GetPinned() {
            return this.pointer.Pinned;
        }

        /// <summary>
        /// Reading this property, like every property below, runs its Lazy factory on first access
        /// only. The fields are readonly and never reset, so a value cached before disposal is
        /// still returned afterwards, while a first read once isDisposed is set throws
        /// ObjectDisposedException.
        /// </summary>
        public float? ArcSize {
            get {
                return this.lazyArcSize.Value;
            }
        }

        /// <summary>
        /// Returns the same cached Vector on every read, or null when the native handle is zero.
        /// The wrapper is disposed together with this MetaJson, so callers that keep it must not
        /// outlive this object.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? ArrowEnd {
            get {
                return this.lazyArrowEnd.Value;
            }
        }

        /// <summary>
        /// A float? cached on first read; an absent native value comes back as null.
        /// </summary>
        public float? BoxHeight {
            get {
                return this.lazyBoxHeight.Value;
            }
        }

        /// <summary>
        /// Shares the ArrowEnd pattern: a cached Vector or null, owned and later disposed by this
        /// object.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? BoxOrigin {
            get {
                return this.lazyBoxOrigin.Value;
            }
        }

        public float? BoxWidth {
            get {
                return this.lazyBoxWidth.Value;
            }
        }

        /// <summary>
        /// Typed non-nullable; the value is whatever UnwrapStringAndDispose yields for the native
        /// string handle, cached after the first read.
        /// </summary>
        public string CompanyName {
            get {
                return this.lazyCompanyName.Value;
            }
        }

        public float? ConnectorLength {
            get {
                return this.lazyConnectorLength.Value;
            }
        }

        /// <summary>
        /// Typed string?, so a null from the unwrap reaches the caller unchanged.
        /// </summary>
        public string? ConnectorPosition {
            get {
                return this.lazyConnectorPosition.Value;
            }
        }

        public string Content {
            get {
                return this.lazyContent.Value;
            }
        }

        public string ContentType {
            get {
                return this.lazyContentType.Value;
            }
        }

        /// <summary>
        /// Cached as the plain string returned from the native side; this wrapper does no parsing
        /// of it.
        /// </summary>
        public string? D {
            get {
                return this.lazyD.Value;
            }
        }

        public string Description {
            get {
                return this.lazyDescription.Value;
            }
        }

        /// <summary>
        /// Null when the native side returns a zero handle. Otherwise it is a cached
        /// AnnotationColorJson that this object owns and disposes in OnDispose.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? Fill {
            get {
                return this.lazyFill.Value;
            }
        }

        public float? FontSize {
            get {
                return this.lazyFontSize.Value;
            }
        }

        /// <summary>
        /// Read as a plain float with no boxing or null mapping, unlike the float? fields.
        /// </summary>
        public float Height {
            get {
                return this.lazyHeight.Value;
            }
        }

        public string? HorizontalAlign {
            get {
                return this.lazyHorizontalAlign.Value;
            }
        }

        /// <summary>
        /// Exposed as a string, not a byte array; the factory only unwraps the native string and
        /// does no decoding.
        /// </summary>
        public string? ImageBytes {
            get {
                return this.lazyImageBytes.Value;
            }
        }

        public float? LineSpacing {
            get {
                return this.lazyLineSpacing.Value;
            }
        }

        public string LogoContentType {
            get {
                return this.lazyLogoContentType.Value;
            }
        }

        public float? LogoHeight {
            get {
                return this.lazyLogoHeight.Value;
            }
        }

        /// <summary>
        /// Exposed as a string, in the same way as ImageBytes.
        /// </summary>
        public string? LogoImageBytes {
            get {
                return this.lazyLogoImageBytes.Value;
            }
        }

        public float? LogoWidth {
            get {
                return this.lazyLogoWidth.Value;
            }
        }

        public float? MarkerSize {
            get {
                return this.lazyMarkerSize.Value;
            }
        }

        public string MarkerType {
            get {
                return this.lazyMarkerType.Value;
            }
        }

        public float? NaturalHeight {
            get {
                return this.lazyNaturalHeight.Value;
            }
        }

        public float? NaturalWidth {
            get {
                return this.lazyNaturalWidth.Value;
            }
        }

        public string? Notes {
            get {
                return this.lazyNotes.Value;
            }
        }

        public float? NotesHeight {
            get {
                return this.lazyNotesHeight.Value;
            }
        }

        /// <summary>
        /// Null or a cached immutable list. The list and its Vector elements are reused across
        /// reads and disposed with this object.
        /// </summary>
        public System.Collections.Immutable.ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>? Points {
            get {
                return this.lazyPoints.Value;
            }
        }

        public string? ReviewText {
            get {
                return this.lazyReviewText.Value;
            }
        }

        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? ReviewTextFill {
            get {
                return this.lazyReviewTextFill.Value;
            }
        }

        public string? ReviewedBy {
            get {
                return this.lazyReviewedBy.Value;
            }
        }

        /// <summary>
        /// Kept as the string the native side returns; no date parsing happens here.
        /// </summary>
        public string? ReviewedOn {
            get {
                return this.lazyReviewedOn.Value;
            }
        }

        public float? Rx {
            get {
                return this.lazyRx.Value;
            }
        }

        public float? Ry {
            get {
                return this.lazyRy.Value;
            }
        }

        public float? Scale {
            get {
                return this.lazyScale.Value;
            }
        }

        public string? Shape {
            get {
                return this.lazyShape.Value;
            }
        }

        /// <summary>
        /// Never null, because its factory constructs a wrapper without testing the handle for
        /// zero.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson Stroke {
            get {
                return this.lazyStroke.Value;
            }
        }

        /// <summary>
        /// A cached list of floats or null, built once from the native list.
        /// </summary>
        public System.Collections.Immutable.ImmutableList<float>? StrokeDashArray {
            get {
                return this.lazyStrokeDashArray.Value;
            }
        }

        public string StrokeLineCap {
            get {
                return this.lazyStrokeLineCap.Value;
            }
        }

        public string StrokeLineJoin {
            get {
                return this.lazyStrokeLineJoin.Value;
            }
        }

        public float? StrokeMiterLimit {
            get {
                return this.lazyStrokeMiterLimit.Value;
            }
        }

        public float StrokeWidth {
            get {
                return this.lazyStrokeWidth.Value;
            }
        }

        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? TextFill {
            get {
                return this.lazyTextFill.Value;
            }
        }

        /// <summary>
        /// Typed as a non-nullable immutable list of floats and built the same way as
        /// StrokeDashArray.
        /// </summary>
        public System.Collections.Immutable.ImmutableList<float> TextPadding {
            get {
                return this.lazyTextPadding.Value;
            }
        }

        public string? VerticalAlign {
            get {
                return this.lazyVerticalAlign.Value;
            }
        }

        public float Width {
            get {
                return this.lazyWidth.Value;
            }
        }

        /// <summary>
        /// Three-state: true, false or null, converted through ToNullableBoolean.
        /// </summary>
        public bool? Wrap {
            get {
                return this.lazyWrap.Value;
            }
        }

        /// <summary>
        /// Wraps the given internal struct as this object's pointer and sets up every lazy reader.
        /// No field is read here, so construction costs one handle wrap whatever the number of
        /// fields; every other constructor and factory ends up in this one.
        /// </summary>
        internal MetaJson(global::CodeGen.ModelsAnnotationMetaJson__Internal item) {
            this.pointer = CodeGen.PinnedExtensions.Wrap(item);
            // The model accessor is captured once and shared by all factories. Each factory passes
            // the original item struct to its getter, not pointer.Ref.
            var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.metaJson;
            // Nullable floats come back as a boxed native value. The using declaration disposes
            // that temporary wrapper as soon as the float has been taken out, so only the plain
            // float? is cached.
            this.lazyArcSize = new Lazy<float?>(() => {
                // Every factory repeats this check, so a first read after disposal throws instead
                // of making a native call.
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_ArcSize.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Vector fields take a second path: the getter returns an internal struct, and its
            // pinned address decides between a wrapper and null.
            this.lazyArrowEnd = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                var __result = model.Get_ArrowEnd.Invoke(item);
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? result;
                // A zero address means the field is absent and maps to null. Any other handle is
                // wrapped directly, without CreateNewRef, so the Vector takes the returned handle
                // itself.
                if ((__result).pinned != IntPtr.Zero) {
                    result = new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(__result);
                } else {
                    result = null;
                }
                return result;
            });
            // Same boxed-float path as ArcSize: the temporary wrapper is disposed on return and
            // only the float? is cached.
            this.lazyBoxHeight = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_BoxHeight.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Same zero-check path as ArrowEnd. Because the result is cached, every caller gets
            // the same Vector instance, which OnDispose later disposes.
            this.lazyBoxOrigin = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                var __result = model.Get_BoxOrigin.Invoke(item);
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? result;
                if ((__result).pinned != IntPtr.Zero) {
                    result = new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(__result);
                } else {
                    result = null;
                }
                return result;
            });
            // Same boxed-float path; a null result stays null in the cache and is never fetched
            // again.
            this.lazyBoxWidth = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_BoxWidth.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Strings take a third path: the result goes straight through UnwrapStringAndDispose
            // with no using around it, unlike the boxed floats.
            this.lazyCompanyName = new Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_CompanyName.Invoke(item));
            });
            // Boxed-float path, disposed on return like ArcSize.
            this.lazyConnectorLength = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_ConnectorLength.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Same string path as CompanyName; a null result passes through because the field is
            // string?.
            this.lazyConnectorPosition = new Lazy<string?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_ConnectorPosition.Invoke(item));
            });
            // Same string path as CompanyName, cached after the first read.
            this.lazyContent = new Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_Content.Invoke(item));
            });
            // Same string path; cached once and returned unchanged afterwards.
            this.lazyContentType = new Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_ContentType.Invoke(item));
            });
            // Same string path, producing a string? cached after the first read.
            this.lazyD = new Lazy<string?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_D.Invoke(item));
            });
            // Same string path as CompanyName.
            this.lazyDescription = new Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_Description.Invoke(item));
            });
            // Colour fields follow the ArrowEnd pattern with AnnotationColorJson: a zero address
            // gives null, and anything else gives a new wrapper owned by this object.
            this.lazyFill = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                var __result = model.Get_Fill.Invoke(item);
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? result;
                if ((__result).pinned != IntPtr.Zero) {
                    result = new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson(__result);
                } else {
                    result = null;
                }
                return result;
            });
            // Boxed-float path; the native box is released by the using before the value is
            // cached.
            this.lazyFontSize = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_FontSize.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Non-nullable floats come back as a plain value from the getter, so there is nothing
            // to wrap or dispose.
            this.lazyHeight = new Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return model.Get_Height.Invoke(item);
            });
            // Same string path; the result is a string? cached after the first read.
            this.lazyHorizontalAlign = new Lazy<string?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_HorizontalAlign.Invoke(item));
            });
            // Same string path; the returned string is cached as is.
            this.lazyImageBytes = new Lazy<string?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_ImageBytes.Invoke(item));
            });
            // Boxed-float path, like ArcSize.
            this.lazyLineSpacing = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_LineSpacing.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Same string path as CompanyName for a non-nullable string field.
            this.lazyLogoContentType = new Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_LogoContentType.Invoke(item));
            });
            // Boxed-float path; null when the native value is absent.
            this.lazyLogoHeight = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_LogoHeight.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Same string path as ImageBytes, cached as a string?.
            this.lazyLogoImageBytes = new Lazy<string?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_LogoImageBytes.Invoke(item));
            });
            // Boxed-float path, disposed on return.
            this.lazyLogoWidth = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_LogoWidth.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Boxed-float path like ArcSize.
            this.lazyMarkerSize = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_MarkerSize.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Same string path for a non-nullable string field.
            this.lazyMarkerType = new Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_MarkerType.Invoke(item));
            });
            // Boxed-float path; the float? is cached and the box released.
            this.lazyNaturalHeight = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_NaturalHeight.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Boxed-float path, paired with NaturalHeight.
            this.lazyNaturalWidth = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_NaturalWidth.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Same string path, producing a string?.
            this.lazyNotes = new Lazy<string?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_Notes.Invoke(item));
            });
            // Boxed-float path like ArcSize.
            this.lazyNotesHeight = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_NotesHeight.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // The native list is held only while this factory runs; the using disposes its wrapper
            // when the factory returns.
            this.lazyPoints = new Lazy<System.Collections.Immutable.ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_Points.Invoke(item));
                // ToList maps each element to a Vector built on a fresh reference from
                // CreateNewRef, so each element holds its own reference, independent of the list
                // wrapper that is about to be disposed.
                return __result.ToList(x => new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new CodeGen.Av2foundationGeometryVector__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef((CodeGen.IKotlinPinned)x) }));
            });
            // Same string path, producing a string?.
            this.lazyReviewText = new Lazy<string?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_ReviewText.Invoke(item));
            });
            // Colour field with the zero check, like Fill; a created wrapper is disposed in
            // OnDispose.
            this.lazyReviewTextFill = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                var __result = model.Get_ReviewTextFill.Invoke(item);
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? result;
                if ((__result).pinned != IntPtr.Zero) {
                    result = new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson(__result);
                } else {
                    result = null;
                }
                return result;
            });
            // Same string path, producing a string?.
            this.lazyReviewedBy = new Lazy<string?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_ReviewedBy.Invoke(item));
            });
            // Same string path, producing a string?.
            this.lazyReviewedOn = new Lazy<string?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_ReviewedOn.Invoke(item));
            });
            // Boxed-float path like ArcSize.
            this.lazyRx = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_Rx.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Boxed-float path like ArcSize.
            this.lazyRy = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_Ry.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Boxed-float path; null when the native value is absent.
            this.lazyScale = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_Scale.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Same string path, producing a string?.
            this.lazyShape = new Lazy<string?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_Shape.Invoke(item));
            });
            // Wrapped unconditionally, so a zero handle would still yield a wrapper rather than
            // null, which matches the non-nullable property type.
            this.lazyStroke = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson(model.Get_Stroke.Invoke(item));
            });
            // Float lists use the list path without element wrappers, so there are no per-element
            // references to dispose later.
            this.lazyStrokeDashArray = new Lazy<System.Collections.Immutable.ImmutableList<float>?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_StrokeDashArray.Invoke(item));
                // Each element is converted with ToFloat, and the native list wrapper is disposed
                // by the using once the immutable list has been built.
                return __result.ToList(x => x.ToFloat());
            });
            // Same string path for a field typed as non-nullable string.
            this.lazyStrokeLineCap = new Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_StrokeLineCap.Invoke(item));
            });
            // Same string path as StrokeLineCap.
            this.lazyStrokeLineJoin = new Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_StrokeLineJoin.Invoke(item));
            });
            // Boxed-float path like ArcSize.
            this.lazyStrokeMiterLimit = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_StrokeMiterLimit.Invoke(item));
                return __result.AsAny().ToNullableFloat();
            });
            // Plain-float path like Height; nothing is boxed or disposed.
            this.lazyStrokeWidth = new Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return model.Get_StrokeWidth.Invoke(item);
            });
            // Colour field with the zero check, like Fill.
            this.lazyTextFill = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                var __result = model.Get_TextFill.Invoke(item);
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? result;
                if ((__result).pinned != IntPtr.Zero) {
                    result = new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson(__result);
                } else {
                    result = null;
                }
                return result;
            });
            // Same list path as StrokeDashArray, with the result typed as a non-nullable list.
            this.lazyTextPadding = new Lazy<System.Collections.Immutable.ImmutableList<float>>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_TextPadding.Invoke(item));
                return __result.ToList(x => x.ToFloat());
            });
            // Same string path, producing a string?.
            this.lazyVerticalAlign = new Lazy<string?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_VerticalAlign.Invoke(item));
            });
            // Plain-float path like Height.
            this.lazyWidth = new Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                return model.Get_Width.Invoke(item);
            });
            // Same boxed path as the floats, but converted with ToNullableBoolean, so the cached
            // value is true, false or null.
            this.lazyWrap = new Lazy<bool?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
                }

                using var __result = CodeGen.PinnedExtensions.Wrap(model.Get_Wrap.Invoke(item));
                return __result.AsAny().ToNullableBoolean();
            });
        }

        /// <summary>
        /// Releases the handle first, then disposes only the wrapper values that were actually
        /// created. Testing IsValueCreated keeps disposal from running a factory, and so a native
        /// call, just to dispose its result.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();
            // Strings, floats and float lists hold no handles once their factories return. That is
            // why only the seven wrapper-valued fields, ArrowEnd, BoxOrigin, Fill, Points,
            // ReviewTextFill, Stroke and TextFill, are handled here.
            if (lazyArrowEnd.IsValueCreated) {
                this.lazyArrowEnd.Value?.Dispose();
            }
            if (lazyBoxOrigin.IsValueCreated) {
                this.lazyBoxOrigin.Value?.Dispose();
            }
            if (lazyFill.IsValueCreated) {
                this.lazyFill.Value?.Dispose();
            }
            // A created Points list holds one reference per Vector, so each element is disposed on
            // its own; a null or empty list needs nothing.
            if (lazyPoints.IsValueCreated) {
                var __value = this.lazyPoints.Value;
                if (__value != null && __value.Any()) {
                    foreach (var item in __value) {
                        item.Dispose();
                    }
                }
            }
            if (lazyReviewTextFill.IsValueCreated) {
                this.lazyReviewTextFill.Value?.Dispose();
            }
            if (lazyStroke.IsValueCreated) {
                this.lazyStroke.Value?.Dispose();
            }
            if (lazyTextFill.IsValueCreated) {
                this.lazyTextFill.Value?.Dispose();
            }
        }

        /** <summary>Converts the object to its string representation</summary> */
        public override string ToString() {
            // A live MetaJson asks the native side for its text through KotlinToString. After
            // disposal it returns the prefixed base text instead, so logging a disposed object
            // does not throw.
            if (isDisposed) {
                return $"[Disposed!] {base.ToString()}";
            }

            return this.KotlinToString();
        }

        /** <summary>Check if the given object is able to be cast to the current wrapper.</summary> */
        public static bool IsCastableFrom(CodeGen.KotlinWrapper? other) {
            // Same rule as the companion: null is castable, and anything else is tested natively
            // against the MetaJson type handle.
            return other == null || global::CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.metaJson.Type.Invoke());
        }

        /** <summary>Try to cast the given object to the current wrapper.</summary> */
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.MetaJson? TryCastFrom(CodeGen.KotlinWrapper? other) {
            // For example, TryCastFrom(null) returns null via FromPinned, and a wrapper of another
            // native type returns null without throwing.
            if (MetaJson.IsCastableFrom(other)) {
                return MetaJson.FromPinned(other);
            }

            return null;
        }

        /** <summary>Cast the given object to the current wrapper.</summary> */
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.MetaJson? CastFrom(CodeGen.KotlinWrapper? other) {
            // Only a type mismatch throws here; CastFrom(null) returns null.
            if (other == null) {
                return null;
            }

            var __result = MetaJson.TryCastFrom(other);
            if (__result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to MetaJson");
            }

            return __result;
        }

        /** <summary>For internal use only, use MetaJson.CastFrom instead.</summary> */
        internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.MetaJson? FromStableRef(nint stableRef) {
            // Resolves the stable reference and wraps it without a zero check, so the result is
            // never null even though the signature allows it.
            return new MetaJson(new CodeGen.ModelsAnnotationMetaJson__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
        }

        /** <summary>For internal use only, use MetaJson.CastFrom instead.</summary> */
        internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.MetaJson? FromPinned(CodeGen.IKotlinPinned? kotlinPinned) {
            // A null source or a zero address yields null rather than a wrapper around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            // The new MetaJson gets a fresh reference and its own set of lazies, so nothing cached
            // on the source wrapper is shared with it.
            return new MetaJson(new CodeGen.ModelsAnnotationMetaJson__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)});
        }

        /** <summary>Create another reference to the same instance as this one.</summary> */
        public MetaJson? CreateNewRef() {
            // Passes this as the source, so the result is a second, independently disposable
            // wrapper over the same native instance.
            return MetaJson.FromPinned(this);
        }
        /// <summary>
        /// Backs the internal constructor that also takes seen1, seen2 and a serialization
        /// constructor marker. They are passed unchanged to the native MetaJson entry, seen1 and
        /// seen2 first and the marker last.
        /// </summary>
        private static global::CodeGen.ModelsAnnotationMetaJson__Internal BuildNative(
                int seen1,
                int seen2,
                string description,
                float? arcSize,
                System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>? points,
                float? markerSize,
                string markerType,
                float height,
                float width,
                float? rx,
                float? ry,
                string? d,
                float? fontSize,
                float? lineSpacing,
                IList<float> textPadding,
                bool? wrap,
                string? content,
                string? verticalAlign,
                string? horizontalAlign,
                string? strokeLineCap,
                string? strokeLineJoin,
                float? strokeMiterLimit,
                IList<float>? strokeDashArray,
                float strokeWidth,
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke,
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? fill,
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? boxOrigin,
                float? boxHeight,
                float? boxWidth,
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? arrowEnd,
                float? connectorLength,
                string? connectorPosition,
                float? naturalHeight,
                float? naturalWidth,
                float? scale,
                string? shape,
                string companyName,
                string? reviewText,
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? reviewTextFill,
                string? reviewedBy,
                string? reviewedOn,
                string? notes,
                float? notesHeight,
                string? logoImageBytes,
                string logoContentType,
                float? logoHeight,
                float? logoWidth,
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? textFill,
                string? imageBytes,
                string contentType,
                global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            // Each nullable number or flag becomes a temporary native value held by a using
            // declaration. These temporaries live until BuildNative returns, after the native
            // constructor has received its arguments.
            using var arcSize_kt = arcSize.ToKotlinNullable();
            // Vector elements pass their existing pointer with the flag false, while each float in
            // textPadding and strokeDashArray is boxed fresh with the flag true. The converted
            // lists themselves are disposed by their using declarations.
            using var points_kt = points.ToKotlin<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(x => (x.pointer, false));
            using var markerSize_kt = markerSize.ToKotlinNullable();
            using var rx_kt = rx.ToKotlinNullable();
            using var ry_kt = ry.ToKotlinNullable();
            using var fontSize_kt = fontSize.ToKotlinNullable();
            using var lineSpacing_kt = lineSpacing.ToKotlinNullable();
            using var textPadding_kt = textPadding.ToKotlin<float, CodeGen.KotlinFloat__Internal>(x => (x.ToKotlinNullable(), true));
            // The nullable flag goes through the same ToKotlinNullable conversion as the floats.
            using var wrap_kt = wrap.ToKotlinNullable();
            using var strokeMiterLimit_kt = strokeMiterLimit.ToKotlinNullable();
            using var strokeDashArray_kt = strokeDashArray.ToKotlin<float, CodeGen.KotlinFloat__Internal>(x => (x.ToKotlinNullable(), true));
            using var boxHeight_kt = boxHeight.ToKotlinNullable();
            using var boxWidth_kt = boxWidth.ToKotlinNullable();
            using var connectorLength_kt = connectorLength.ToKotlinNullable();
            using var naturalHeight_kt = naturalHeight.ToKotlinNullable();
            using var naturalWidth_kt = naturalWidth.ToKotlinNullable();
            using var scale_kt = scale.ToKotlinNullable();
            using var notesHeight_kt = notesHeight.ToKotlinNullable();
            using var logoHeight_kt = logoHeight.ToKotlinNullable();
            using var logoWidth_kt = logoWidth.ToKotlinNullable();

            // Strings and plain floats pass straight through. Each wrapper argument passes its
            // pointer's Ref, and a null wrapper passes the Ref of a new, default-constructed
            // KotlinRef; this overload applies that to stroke as well.
            return CodeGen.Lib.instance
                .kotlin
                .root
                .com
                .dordetor
                .galbevan
                .models
                .annotation
                .metaJson
                .MetaJson(

                    seen1,
                    seen2,
                    description,
                    arcSize_kt.Ref,
                    points_kt.Ref,
                    markerSize_kt.Ref,
                    markerType,
                    height,
                    width,
                    rx_kt.Ref,
                    ry_kt.Ref,
                    d,
                    fontSize_kt.Ref,
                    lineSpacing_kt.Ref,
                    textPadding_kt.Ref,
                    wrap_kt.Ref,
                    content,
                    verticalAlign,
                    horizontalAlign,
                    strokeLineCap,
                    strokeLineJoin,
                    strokeMiterLimit_kt.Ref,
                    strokeDashArray_kt.Ref,
                    strokeWidth,
                    (stroke?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                    (fill?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                    (boxOrigin?.pointer ?? new CodeGen.KotlinRef<Av2foundationGeometryVector__Internal>()).Ref,
                    boxHeight_kt.Ref,
                    boxWidth_kt.Ref,
                    (arrowEnd?.pointer ?? new CodeGen.KotlinRef<Av2foundationGeometryVector__Internal>()).Ref,
                    connectorLength_kt.Ref,
                    connectorPosition,
                    naturalHeight_kt.Ref,
                    naturalWidth_kt.Ref,
                    scale_kt.Ref,
                    shape,
                    companyName,
                    reviewText,
                    (reviewTextFill?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                    reviewedBy,
                    reviewedOn,
                    notes,
                    notesHeight_kt.Ref,
                    logoImageBytes,
                    logoContentType,
                    logoHeight_kt.Ref,
                    logoWidth_kt.Ref,
                    (textFill?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                    imageBytes,
                    contentType, serializationConstructorMarker);
        }

        /// <summary>
        /// Builds the native object through the first BuildNative before anything on this instance
        /// is set, then hands the resulting struct to the handle-wrapping constructor. By then
        /// every conversion temporary has been disposed.
        /// </summary>
        internal MetaJson(
            int seen1,
            int seen2,
            string description,
            float? arcSize,
            System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>? points,
            float? markerSize,
            string markerType,
            float height,
            float width,
            float? rx,
            float? ry,
            string? d,
            float? fontSize,
            float? lineSpacing,
            System.Collections.Generic.IList<float> textPadding,
            bool? wrap,
            string? content,
            string? verticalAlign,
            string? horizontalAlign,
            string? strokeLineCap,
            string? strokeLineJoin,
            float? strokeMiterLimit,
            System.Collections.Generic.IList<float>? strokeDashArray,
            float strokeWidth,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? fill,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? boxOrigin,
            float? boxHeight,
            float? boxWidth,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? arrowEnd,
            float? connectorLength,
            string? connectorPosition,
            float? naturalHeight,
            float? naturalWidth,
            float? scale,
            string? shape,
            string companyName,
            string? reviewText,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? reviewTextFill,
            string? reviewedBy,
            string? reviewedOn,
            string? notes,
            float? notesHeight,
            string? logoImageBytes,
            string logoContentType,
            float? logoHeight,
            float? logoWidth,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? textFill,
            string? imageBytes,
            string contentType,
            global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1,
                            seen2,
                            description,
                            arcSize,
                            points,
                            markerSize,
                            markerType,
                            height,
                            width,
                            rx,
                            ry,
                            d,
                            fontSize,
                            lineSpacing,
                            textPadding,
                            wrap,
                            content,
                            verticalAlign,
                            horizontalAlign,
                            strokeLineCap,
                            strokeLineJoin,
                            strokeMiterLimit,
                            strokeDashArray,
                            strokeWidth,
                            stroke,
                            fill,
                            boxOrigin,
                            boxHeight,
                            boxWidth,
                            arrowEnd,
                            connectorLength,
                            connectorPosition,
                            naturalHeight,
                            naturalWidth,
                            scale,
                            shape,
                            companyName,
                            reviewText,
                            reviewTextFill,
                            reviewedBy,
                            reviewedOn,
                            notes,
                            notesHeight,
                            logoImageBytes,
                            logoContentType,
                            logoHeight,
                            logoWidth,
                            textFill,
                            imageBytes,
                            contentType,
                            serializationConstructorMarker)) {
        }
        /// <summary>
        /// Same conversion as the other builder, but without seen1, seen2 or the marker, and it
        /// calls the MetaJson_ entry. Here stroke is dereferenced directly, so a null stroke throws
        /// NullReferenceException.
        /// </summary>
        private static global::CodeGen.ModelsAnnotationMetaJson__Internal BuildNative(
                string description,
                float? arcSize,
                System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>? points,
                float? markerSize,
                string markerType,
                float height,
                float width,
                float? rx,
                float? ry,
                string? d,
                float? fontSize,
                float? lineSpacing,
                IList<float> textPadding,
                bool? wrap,
                string? content,
                string? verticalAlign,
                string? horizontalAlign,
                string? strokeLineCap,
                string? strokeLineJoin,
                float? strokeMiterLimit,
                IList<float>? strokeDashArray,
                float strokeWidth,
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke,
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? fill,
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? boxOrigin,
                float? boxHeight,
                float? boxWidth,
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? arrowEnd,
                float? connectorLength,
                string? connectorPosition,
                float? naturalHeight,
                float? naturalWidth,
                float? scale,
                string? shape,
                string companyName,
                string? reviewText,
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? reviewTextFill,
                string? reviewedBy,
                string? reviewedOn,
                string? notes,
                float? notesHeight,
                string? logoImageBytes,
                string logoContentType,
                float? logoHeight,
                float? logoWidth,
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? textFill,
                string? imageBytes,
                string contentType) {
            // Conversions run in parameter order, and if one throws, the using declarations
            // already in scope dispose the earlier temporaries as the exception leaves.
            using var arcSize_kt = arcSize.ToKotlinNullable();
            // The Vector mapper reuses each element's existing pointer instead of creating a new
            // reference, so the caller's Vector objects must stay undisposed while this builder
            // runs.
            using var points_kt = points.ToKotlin<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(x => (x.pointer, false));
            using var markerSize_kt = markerSize.ToKotlinNullable();
            using var rx_kt = rx.ToKotlinNullable();
            using var ry_kt = ry.ToKotlinNullable();
            using var fontSize_kt = fontSize.ToKotlinNullable();
            using var lineSpacing_kt = lineSpacing.ToKotlinNullable();
            // Padding values are boxed one by one, flagged true, and the whole converted list is
            // disposed when the builder returns.
            using var textPadding_kt = textPadding.ToKotlin<float, CodeGen.KotlinFloat__Internal>(x => (x.ToKotlinNullable(), true));
            using var wrap_kt = wrap.ToKotlinNullable();
            using var strokeMiterLimit_kt = strokeMiterLimit.ToKotlinNullable();
            using var strokeDashArray_kt = strokeDashArray.ToKotlin<float, CodeGen.KotlinFloat__Internal>(x => (x.ToKotlinNullable(), true));
            using var boxHeight_kt = boxHeight.ToKotlinNullable();
            using var boxWidth_kt = boxWidth.ToKotlinNullable();
            using var connectorLength_kt = connectorLength.ToKotlinNullable();
            using var naturalHeight_kt = naturalHeight.ToKotlinNullable();
            using var naturalWidth_kt = naturalWidth.ToKotlinNullable();
            using var scale_kt = scale.ToKotlinNullable();
            using var notesHeight_kt = notesHeight.ToKotlinNullable();
            using var logoHeight_kt = logoHeight.ToKotlinNullable();
            using var logoWidth_kt = logoWidth.ToKotlinNullable();

            // All arguments are positional, so their order must match the native MetaJson_ entry
            // exactly.
            return CodeGen.Lib.instance
                .kotlin
                .root
                .com
                .dordetor
                .galbevan
                .models
                .annotation
                .metaJson
                .MetaJson_(

                    description,
                    arcSize_kt.Ref,
                    points_kt.Ref,
                    markerSize_kt.Ref,
                    markerType,
                    height,
                    width,
                    rx_kt.Ref,
                    ry_kt.Ref,
                    d,
                    fontSize_kt.Ref,
                    lineSpacing_kt.Ref,
                    textPadding_kt.Ref,
                    wrap_kt.Ref,
                    content,
                    verticalAlign,
                    horizontalAlign,
                    strokeLineCap,
                    strokeLineJoin,
                    strokeMiterLimit_kt.Ref,
                    strokeDashArray_kt.Ref,
                    strokeWidth,
                    stroke.pointer.Ref,
                    (fill?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                    (boxOrigin?.pointer ?? new CodeGen.KotlinRef<Av2foundationGeometryVector__Internal>()).Ref,
                    boxHeight_kt.Ref,
                    boxWidth_kt.Ref,
                    (arrowEnd?.pointer ?? new CodeGen.KotlinRef<Av2foundationGeometryVector__Internal>()).Ref,
                    connectorLength_kt.Ref,
                    connectorPosition,
                    naturalHeight_kt.Ref,
                    naturalWidth_kt.Ref,
                    scale_kt.Ref,
                    shape,
                    companyName,
                    reviewText,
                    (reviewTextFill?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                    reviewedBy,
                    reviewedOn,
                    notes,
                    notesHeight_kt.Ref,
                    logoImageBytes,
                    logoContentType,
                    logoHeight_kt.Ref,
                    logoWidth_kt.Ref,
                    (textFill?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                    imageBytes,
                    contentType);
        }

        /// <summary>
        /// Public entry for building a new object from values; everything goes through the second
        /// BuildNative. This object keeps no reference to the Vector or colour wrappers passed in,
        /// so a later read of ArrowEnd or Fill returns a new wrapper owned by this MetaJson, not
        /// the caller's.
        /// </summary>
        public MetaJson(
            string description,
            float? arcSize,
            System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>? points,
            float? markerSize,
            string markerType,
            float height,
            float width,
            float? rx,
            float? ry,
            string? d,
            float? fontSize,
            float? lineSpacing,
            System.Collections.Generic.IList<float> textPadding,
            bool? wrap,
            string? content,
            string? verticalAlign,
            string? horizontalAlign,
            string? strokeLineCap,
            string? strokeLineJoin,
            float? strokeMiterLimit,
            System.Collections.Generic.IList<float>? strokeDashArray,
            float strokeWidth,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? fill,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? boxOrigin,
            float? boxHeight,
            float? boxWidth,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? arrowEnd,
            float? connectorLength,
            string? connectorPosition,
            float? naturalHeight,
            float? naturalWidth,
            float? scale,
            string? shape,
            string companyName,
            string? reviewText,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? reviewTextFill,
            string? reviewedBy,
            string? reviewedOn,
            string? notes,
            float? notesHeight,
            string? logoImageBytes,
            string logoContentType,
            float? logoHeight,
            float? logoWidth,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? textFill,
            string? imageBytes,
            string contentType) : this(BuildNative(description,
                            arcSize,
                            points,
                            markerSize,
                            markerType,
                            height,
                            width,
                            rx,
                            ry,
                            d,
                            fontSize,
                            lineSpacing,
                            textPadding,
                            wrap,
                            content,
                            verticalAlign,
                            horizontalAlign,
                            strokeLineCap,
                            strokeLineJoin,
                            strokeMiterLimit,
                            strokeDashArray,
                            strokeWidth,
                            stroke,
                            fill,
                            boxOrigin,
                            boxHeight,
                            boxWidth,
                            arrowEnd,
                            connectorLength,
                            connectorPosition,
                            naturalHeight,
                            naturalWidth,
                            scale,
                            shape,
                            companyName,
                            reviewText,
                            reviewTextFill,
                            reviewedBy,
                            reviewedOn,
                            notes,
                            notesHeight,
                            logoImageBytes,
                            logoContentType,
                            logoHeight,
                            logoWidth,
                            textFill,
                            imageBytes,
                            contentType)) {
        }

        /// <summary>
        /// Every field must be supplied, because nothing on the C# side takes an argument from this
        /// instance's current values. The native Copy receives this object's handle first, and the
        /// result comes back as a new MetaJson with its own handle and lazies; the cached values of
        /// this wrapper are left untouched.
        /// </summary>
        public MetaJson Copy(
            string description,
            float? arcSize,
            System.Collections.Generic.IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>? points,
            float? markerSize,
            string markerType,
            float height,
            float width,
            float? rx,
            float? ry,
            string? d,
            float? fontSize,
            float? lineSpacing,
            System.Collections.Generic.IList<float> textPadding,
            bool? wrap,
            string? content,
            string? verticalAlign,
            string? horizontalAlign,
            string? strokeLineCap,
            string? strokeLineJoin,
            float? strokeMiterLimit,
            System.Collections.Generic.IList<float>? strokeDashArray,
            float strokeWidth,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? fill,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? boxOrigin,
            float? boxHeight,
            float? boxWidth,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector? arrowEnd,
            float? connectorLength,
            string? connectorPosition,
            float? naturalHeight,
            float? naturalWidth,
            float? scale,
            string? shape,
            string companyName,
            string? reviewText,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? reviewTextFill,
            string? reviewedBy,
            string? reviewedOn,
            string? notes,
            float? notesHeight,
            string? logoImageBytes,
            string logoContentType,
            float? logoHeight,
            float? logoWidth,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson? textFill,
            string? imageBytes,
            string contentType) {
            // Checked before any conversion, so a disposed object creates no temporaries.
            if (this.isDisposed) {
                throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
            }

            // Same conversion scheme as BuildNative. The temporaries are disposed only after the
            // new MetaJson has wrapped the returned struct, since the return expression finishes
            // before the using declarations end.
            using var arcSize_kt = arcSize.ToKotlinNullable();
            using var points_kt = points.ToKotlin<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(x => (x.pointer, false));
            using var markerSize_kt = markerSize.ToKotlinNullable();
            using var rx_kt = rx.ToKotlinNullable();
            using var ry_kt = ry.ToKotlinNullable();
            using var fontSize_kt = fontSize.ToKotlinNullable();
            using var lineSpacing_kt = lineSpacing.ToKotlinNullable();
            using var textPadding_kt = textPadding.ToKotlin<float, CodeGen.KotlinFloat__Internal>(x => (x.ToKotlinNullable(), true));
            using var wrap_kt = wrap.ToKotlinNullable();
            using var strokeMiterLimit_kt = strokeMiterLimit.ToKotlinNullable();
            using var strokeDashArray_kt = strokeDashArray.ToKotlin<float, CodeGen.KotlinFloat__Internal>(x => (x.ToKotlinNullable(), true));
            using var boxHeight_kt = boxHeight.ToKotlinNullable();
            using var boxWidth_kt = boxWidth.ToKotlinNullable();
            using var connectorLength_kt = connectorLength.ToKotlinNullable();
            using var naturalHeight_kt = naturalHeight.ToKotlinNullable();
            using var naturalWidth_kt = naturalWidth.ToKotlinNullable();
            using var scale_kt = scale.ToKotlinNullable();
            using var notesHeight_kt = notesHeight.ToKotlinNullable();
            using var logoHeight_kt = logoHeight.ToKotlinNullable();
            using var logoWidth_kt = logoWidth.ToKotlinNullable();

            // As in the public builder, stroke is dereferenced here without a null test, while the
            // other wrapper arguments fall back to an empty KotlinRef.
            return new MetaJson(CodeGen.Lib.instance
                .kotlin
                .root
                .com
                .dordetor
                .galbevan
                .models
                .annotation
                .metaJson
                .Copy(
                    this.pointer.Ref,
                    description,
                    arcSize_kt.Ref,
                    points_kt.Ref,
                    markerSize_kt.Ref,
                    markerType,
                    height,
                    width,
                    rx_kt.Ref,
                    ry_kt.Ref,
                    d,
                    fontSize_kt.Ref,
                    lineSpacing_kt.Ref,
                    textPadding_kt.Ref,
                    wrap_kt.Ref,
                    content,
                    verticalAlign,
                    horizontalAlign,
                    strokeLineCap,
                    strokeLineJoin,
                    strokeMiterLimit_kt.Ref,
                    strokeDashArray_kt.Ref,
                    strokeWidth,
                    stroke.pointer.Ref,
                    (fill?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                    (boxOrigin?.pointer ?? new CodeGen.KotlinRef<Av2foundationGeometryVector__Internal>()).Ref,
                    boxHeight_kt.Ref,
                    boxWidth_kt.Ref,
                    (arrowEnd?.pointer ?? new CodeGen.KotlinRef<Av2foundationGeometryVector__Internal>()).Ref,
                    connectorLength_kt.Ref,
                    connectorPosition,
                    naturalHeight_kt.Ref,
                    naturalWidth_kt.Ref,
                    scale_kt.Ref,
                    shape,
                    companyName,
                    reviewText,
                    (reviewTextFill?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                    reviewedBy,
                    reviewedOn,
                    notes,
                    notesHeight_kt.Ref,
                    logoImageBytes,
                    logoContentType,
                    logoHeight_kt.Ref,
                    logoWidth_kt.Ref,
                    (textFill?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                    imageBytes,
                    contentType));
        }

        /// <summary>
        /// Compares against a raw internal value rather than a wrapper, so callers supply the other
        /// object's internal form. The comparison itself happens on the native side.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new ObjectDisposedException("MetaJson", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.metaJson.KotlinEquals.Invoke(this.pointer.Ref, other);
        }

        /** <summary>An implementation of kotlin's hashcode method.</summary> */
        public int KotlinHashCode() {
            // Computed natively from this handle on every call; unlike the field properties,
            // nothing is cached.
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("MetaJson", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.metaJson.KotlinHashCode.Invoke(this.pointer.Ref);
        }

        /** <summary>An implementation of kotlin's toString method.</summary> */
        public string KotlinToString() {
            // Throws when disposed, which is why ToString tests disposal before calling this. The
            // native string is unwrapped through the same helper as the string fields.
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("MetaJson", "Accessing disposed object");
            }

            return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.metaJson.KotlinToString.Invoke(this.pointer.Ref));
        }
    }

}
