/*
 * Wraps two Kotlin objects from the photos module for C# callers: a set of string constants and a
 * tag filter. Each wrapper holds one Kotlin reference in pointer. It reads each property through
 * the shared model accessor only on first use and caches the converted value in a Lazy. The static
 * cast helpers, FromPinned and FromStableRef turn another wrapper or a raw handle into an
 * instance. Disposal releases the reference and any cached value that holds its own reference, and
 * a property first read after disposal throws ObjectDisposedException.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Photos {
    using DordeTor.Foundation;

    using CodeGen;

    /// <summary>
    /// Exposes eleven string values read from the Kotlin photo report constants object. Every
    /// property is a managed string, so disposal only has to release the object reference itself.
    /// </summary>
    public class PhotoReportWireConstants : KotlinWrapper {
        /// <summary>
        /// Reference to the Kotlin object. GetPinned hands its handle to the cast and IsInstance
        /// checks, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<PhotosPhotoReportWireConstants__Internal> pointer;
        internal override nint GetPinned() => this.pointer.Pinned;
        /// <summary>
        /// Each Lazy runs its fetch at most once under the default thread-safe mode, so repeated
        /// reads of a property cost one native call in total. A value read before disposal stays
        /// readable from the cache afterwards, while a first read after disposal throws.
        /// </summary>
        private readonly System.Lazy<string> lazyAnnotations;
        public string Annotations => this.lazyAnnotations.Value;
        private readonly System.Lazy<string> lazyCustomizations;
        public string Customizations => this.lazyCustomizations.Value;
        private readonly System.Lazy<string> lazyDescription;
        public string Description => this.lazyDescription.Value;
        private readonly System.Lazy<string> lazyInclude_Photos;
        public string Include_Photos => this.lazyInclude_Photos.Value;
        private readonly System.Lazy<string> lazyPhoto_Filters;
        public string Photo_Filters => this.lazyPhoto_Filters.Value;
        private readonly System.Lazy<string> lazyPhoto_Type;
        public string Photo_Type => this.lazyPhoto_Type.Value;
        private readonly System.Lazy<string> lazySheet_Uid;
        public string Sheet_Uid => this.lazySheet_Uid.Value;
        private readonly System.Lazy<string> lazyTitle;
        public string Title => this.lazyTitle.Value;
        private readonly System.Lazy<string> lazyType;
        public string Type => this.lazyType.Value;
        private readonly System.Lazy<string> lazyUids;
        public string Uids => this.lazyUids.Value;
        private readonly System.Lazy<string> lazyUtc_Offset;
        public string Utc_Offset => this.lazyUtc_Offset.Value;

        /// <summary>
        /// Wraps item in pointer and builds one Lazy per property. No native call happens here,
        /// only when a property is first read, and every lambda reads through the same item the
        /// wrapper was built from.
        /// </summary>
        internal PhotoReportWireConstants(PhotosPhotoReportWireConstants__Internal item) {
            this.pointer = item.Wrap();
            // Accessor table for this Kotlin type, looked up once and captured by all the property
            // lambdas.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.photos.photoReportWireConstants;
            this.lazyAnnotations = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(PhotoReportWireConstants), "Accessing disposed object");
                // The native string is converted to a C# string and its native handle disposed in
                // one step, so the cache holds nothing native.
                return model.Get_Annotations(item).UnwrapStringAndDispose();
            });
            this.lazyCustomizations = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(PhotoReportWireConstants), "Accessing disposed object");
                return model.Get_Customizations(item).UnwrapStringAndDispose();
            });
            this.lazyDescription = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(PhotoReportWireConstants), "Accessing disposed object");
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            this.lazyInclude_Photos = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(PhotoReportWireConstants), "Accessing disposed object");
                return model.Get_Include_Photos(item).UnwrapStringAndDispose();
            });
            this.lazyPhoto_Filters = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(PhotoReportWireConstants), "Accessing disposed object");
                return model.Get_Photo_Filters(item).UnwrapStringAndDispose();
            });
            this.lazyPhoto_Type = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(PhotoReportWireConstants), "Accessing disposed object");
                return model.Get_Photo_Type(item).UnwrapStringAndDispose();
            });
            this.lazySheet_Uid = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(PhotoReportWireConstants), "Accessing disposed object");
                return model.Get_Sheet_Uid(item).UnwrapStringAndDispose();
            });
            this.lazyTitle = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(PhotoReportWireConstants), "Accessing disposed object");
                return model.Get_Title(item).UnwrapStringAndDispose();
            });
            this.lazyType = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(PhotoReportWireConstants), "Accessing disposed object");
                return model.Get_Type(item).UnwrapStringAndDispose();
            });
            this.lazyUids = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(PhotoReportWireConstants), "Accessing disposed object");
                return model.Get_Uids(item).UnwrapStringAndDispose();
            });
            this.lazyUtc_Offset = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(PhotoReportWireConstants), "Accessing disposed object");
                return model.Get_Utc_Offset(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// Only pointer needs releasing, because the cached values are plain strings. The
        /// null-conditional keeps disposal from throwing if pointer was never set.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();
        }

        /// <summary>
        /// Uses the default object text instead of a Kotlin call. After disposal it adds a marker
        /// rather than touching the native object.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed)
                return $"[Disposed!] {base.ToString()}";
            return base.ToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom and CastFrom map null to null. Otherwise the
        /// Kotlin side checks whether the other wrapper's object is an instance of this type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.photos.photoReportWireConstants.Type());
        }

        /// <summary>
        /// Returns null for null input and for an object of another type. For example, passing a
        /// TagsFilter gives null here, while CastFrom would throw.
        /// </summary>
        public static PhotoReportWireConstants TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        /// <summary>
        /// Null is returned before any type check. A non-null object that fails IsCastableFrom, or
        /// passes it but yields null from FromPinned because its handle is zero, ends in
        /// InvalidCastException naming both types.
        /// </summary>
        public static PhotoReportWireConstants CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var rv = TryCastFrom(other);
            if (rv == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(PhotoReportWireConstants)}");
            return rv;
        }

        /// <summary>
        /// Resolves a stable reference through the Kotlin root and wraps the resulting handle as it
        /// is, without the CreateNewRef step that FromPinned applies.
        /// </summary>
        internal static PhotoReportWireConstants FromStableRef(System.IntPtr stableRef) {
            return new PhotoReportWireConstants(new() {  pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned  });
        }

        /// <summary>
        /// Null input or a zero handle yields null instead of a wrapper around nothing. Otherwise
        /// the new wrapper holds the reference from CreateNewRef, so its OnDispose releases that
        /// reference and leaves the source's pointer alone.
        /// </summary>
        internal static PhotoReportWireConstants FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            return new PhotoReportWireConstants(new() {  pinned = kotlinPinned.CreateNewRef()  });
        }

        /// <summary>
        /// Gives another wrapper over the same Kotlin object with a separate reference, and each
        /// one must be disposed on its own.
        /// </summary>
        public PhotoReportWireConstants CreateNewRef() =>
            FromPinned(this);
    }

    /// <summary>
    /// Wraps a Kotlin tag filter made of a set of tag names, a matching strategy and a size. Unlike
    /// the constants wrapper, it can be created from C# through BuildNative, copied with new
    /// values, and compared and printed through Kotlin calls.
    /// </summary>
    public class TagsFilter : KotlinWrapper {
        internal readonly KotlinRef<PhotosTagsFilter__Internal> pointer;
        internal override nint GetPinned() => this.pointer.Pinned;
        private readonly System.Lazy<DordeTor.Foundation.Models.TagMatchingStrategy> lazyMatchingStrategy;
        public DordeTor.Foundation.Models.TagMatchingStrategy MatchingStrategy => this.lazyMatchingStrategy.Value;
        private readonly System.Lazy<int> lazySize;
        public int Size => this.lazySize.Value;
        /// <summary>
        /// Raw Kotlin set reference, kept internal. Unlike the other cached values it owns a native
        /// reference, which is why OnDispose releases it.
        /// </summary>
        private readonly System.Lazy<global::CodeGen.KotlinRef<KotlinCollectionsSet__Internal>> lazyTagNames;
        internal global::CodeGen.KotlinRef<KotlinCollectionsSet__Internal> TagNames => this.lazyTagNames.Value;

        /// <summary>
        /// Follows the same lazy pattern as PhotoReportWireConstants. The constructor taking tag
        /// names and a strategy also ends here, once BuildNative has created the Kotlin object.
        /// </summary>
        internal TagsFilter(PhotosTagsFilter__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.photos.tagsFilter;
            this.lazyMatchingStrategy = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(TagsFilter), "Accessing disposed object");
                // The Kotlin enum value is mapped to the managed enum and its native handle
                // disposed at once, so the cache holds a plain enum.
                return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_MatchingStrategy(item));
            });
            this.lazySize = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(TagsFilter), "Accessing disposed object");
                // Size comes back as a plain int and needs no conversion or disposal.
                return model.Get_Size(item);
            });
            this.lazyTagNames = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(TagsFilter), "Accessing disposed object");
                return model.Get_TagNames(item).Wrap();
            });
        }

        /// <summary>
        /// Releases the filter reference, then the cached tag-name set.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();
            // If TagNames was never read there is nothing to release. Checking IsValueCreated
            // avoids reading Value, which would run the factory and make a native call just to
            // dispose its result.
            if (this.lazyTagNames.IsValueCreated) {
                this.lazyTagNames.Value?.Dispose();
            }
        }

        /// <summary>
        /// While alive, the text comes from the Kotlin object through KotlinToString. After
        /// disposal it falls back to the marked default text, since KotlinToString would throw.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed)
                return $"[Disposed!] {base.ToString()}";
            return this.KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.photos.tagsFilter.Type());
        }

        public static TagsFilter TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        public static TagsFilter CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var rv = TryCastFrom(other);
            if (rv == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(TagsFilter)}");
            return rv;
        }

        internal static TagsFilter FromStableRef(System.IntPtr stableRef) {
            return new TagsFilter(new() {  pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned  });
        }

        internal static TagsFilter FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            return new TagsFilter(new() {  pinned = kotlinPinned.CreateNewRef()  });
        }

        public TagsFilter CreateNewRef() =>
            FromPinned(this);

        /// <summary>
        /// Converts the managed strategy to a native enum handle, calls the Kotlin constructor with
        /// the given set and returns the new internal object.
        /// </summary>
        private static PhotosTagsFilter__Internal BuildNative(KotlinCollectionsSet__Internal tagNames, DordeTor.Foundation.Models.TagMatchingStrategy matchingStrategy) {
            // The enum handle lives only for the duration of the using block and is disposed after
            // the constructor call has returned.
            using(var matchingStrategy_ptr = DordeTor.Foundation.Models.EnumConverters.ToNative(matchingStrategy)) {
                var matchingStrategy_Ref = matchingStrategy_ptr.Ref;
                return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.tagsFilter.TagsFilter(tagNames, matchingStrategy_Ref);
            }
        }

        /// <summary>
        /// Chains to the item constructor, so the object BuildNative creates becomes this wrapper's
        /// pointer and the properties stay lazy.
        /// </summary>
        internal TagsFilter(KotlinCollectionsSet__Internal tagNames, DordeTor.Foundation.Models.TagMatchingStrategy matchingStrategy) : this(BuildNative(tagNames, matchingStrategy)) {
        }

        /// <summary>
        /// Asks Kotlin for a copy of this filter with the given tag names and strategy and wraps it
        /// as a new TagsFilter. This wrapper and its cached values stay as they were, and a
        /// disposed wrapper throws before any native work.
        /// </summary>
        internal TagsFilter Copy(KotlinCollectionsSet__Internal tagNames, DordeTor.Foundation.Models.TagMatchingStrategy matchingStrategy) {
            if (this.isDisposed) 
                throw new System.ObjectDisposedException(nameof(TagsFilter), "Accessing disposed object");
            using(var matchingStrategy_ptr = DordeTor.Foundation.Models.EnumConverters.ToNative(matchingStrategy)) {
                var matchingStrategy_Ref = matchingStrategy_ptr.Ref;
                return new TagsFilter(Lib.instance.kotlin.root.com.dordetor.galbevan.photos.tagsFilter.Copy(this.pointer.Ref, tagNames, matchingStrategy_Ref));
            }
        }

        /// <summary>
        /// Kotlin decides equality, not reference equality of the C# wrappers. The argument is a
        /// raw internal object, not another wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) 
                throw new System.ObjectDisposedException(nameof(TagsFilter), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.tagsFilter.KotlinEquals(this.pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (this.isDisposed) 
                throw new System.ObjectDisposedException(nameof(TagsFilter), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.tagsFilter.KotlinHashCode(this.pointer.Ref);
        }

        /// <summary>
        /// Leaves the emptiness test to Kotlin instead of checking Size on this side.
        /// </summary>
        public bool IsNotEmpty() {
            if (this.isDisposed) 
                throw new System.ObjectDisposedException(nameof(TagsFilter), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.tagsFilter.IsNotEmpty(this.pointer.Ref);
        }

        /// <summary>
        /// Converts the Kotlin string and disposes its native handle before returning, like the
        /// property getters.
        /// </summary>
        public string KotlinToString() {
            if (this.isDisposed) 
                throw new System.ObjectDisposedException(nameof(TagsFilter), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.tagsFilter.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
