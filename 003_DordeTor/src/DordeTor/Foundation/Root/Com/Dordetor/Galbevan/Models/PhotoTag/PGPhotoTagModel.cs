/*
 * Wraps a native Kotlin photo-tag object that holds a photo id string, a tag name and a tag type.
 * A nested class wraps the Kotlin companion object, which supplies its serializer. Properties are
 * fetched from the native side on first access and kept as managed strings and an enum, so
 * disposal only has to release the one native reference. Instances come from an existing handle
 * through FromPinned, FromStableRef and the cast helpers, or from managed values through one of
 * the two BuildNative overloads and their constructors. Copy, equality, hash and string members
 * forward to the native model and throw once disposed.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag {
    public partial class PGPhotoTagModel : KotlinWrapper {
        /// <summary>
        /// Owned reference to the native object; its raw handle feeds the type check in
        /// IsCastableFrom and new references in FromPinned.
        /// </summary>
        internal readonly KotlinRef<ModelsPhotoTagPGPhotoTagModel__Internal> pointer;
        internal override System.IntPtr GetPinned() { return this.pointer.Pinned; }
        private readonly Lazy<string> lazyPhotoUid;
        public string PhotoUid => lazyPhotoUid.Value;
        private readonly Lazy<string> lazyTagName;
        public string TagName => lazyTagName.Value;
        private readonly Lazy<PhotoTagType> lazyTagType;
        public PhotoTagType TagType => lazyTagType.Value;

        /// <summary>
        /// Each lazy reader checks isDisposed only on its first run. The string or enum it returns
        /// is a managed value and is reused on later reads, even after disposal.
        /// </summary>
        internal PGPhotoTagModel(ModelsPhotoTagPGPhotoTagModel__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGPhotoTagModel;
            lazyPhotoUid = new Lazy<string>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("PGPhotoTagModel", "Accessing disposed object"); }
                return model.Get_PhotoUid(item).UnwrapStringAndDispose();
            });
            lazyTagName = new Lazy<string>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("PGPhotoTagModel", "Accessing disposed object"); }
                return model.Get_TagName(item).UnwrapStringAndDispose();
            });
            lazyTagType = new Lazy<PhotoTagType>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("PGPhotoTagModel", "Accessing disposed object"); }
                return model.Get_TagType(item).ToManagedAndDispose();
            });
        }


        /// <summary>
        /// Only the native reference needs releasing, since the lazily read string and enum values
        /// carry no native reference.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }

        public override string ToString() {
            if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
            return KotlinToString();
        }


        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null passes the check, so TryCastFrom(null) returns null through FromPinned, and
            // CastFrom returns null for it before casting.
            if (other == null) { return true; }
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGPhotoTagModel.Type());
        }

        public static PGPhotoTagModel TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) { return FromPinned(other); }
            return null;
        }

        public static PGPhotoTagModel CastFrom(KotlinWrapper other) {
            if (other == null) { return null; }
            var result = TryCastFrom(other);
            if (result == null) { throw new InvalidCastException(String.Format("Cannot cast from {0} to PGPhotoTagModel", other.GetType())); }
            return result;
        }

        internal static PGPhotoTagModel FromStableRef(System.IntPtr stableRef) {
            return new PGPhotoTagModel(new ModelsPhotoTagPGPhotoTagModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// A null source or a zero handle yields null. Otherwise the wrapper gets its own reference
        /// from CreateNewRef rather than sharing the source's pointer.
        /// </summary>
        internal static PGPhotoTagModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned.Equals(IntPtr.Zero)) { return null; }
            ModelsPhotoTagPGPhotoTagModel__Internal theValue = new ModelsPhotoTagPGPhotoTagModel__Internal { pinned = kotlinPinned.CreateNewRef() };
            return new PGPhotoTagModel(theValue);
        }

        public PGPhotoTagModel CreateNewRef() {
            return FromPinned(this);
        }


        /// <summary>
        /// Backs the internal constructor that takes seen1 and a kotlinx.serialization constructor
        /// marker, passing both unchanged to the native constructor. Here tagType is nullable,
        /// unlike in the public overload. The converted enum ref is released when the using block
        /// ends.
        /// </summary>
        private static ModelsPhotoTagPGPhotoTagModel__Internal BuildNative(Int32 seen1, String photoUid, String tagName, PhotoTagType? tagType, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            using (KotlinRef<ModelsPhotoTagPhotoTagType__Internal> p6ConvOut = EnumConverters.ToNative(tagType)) {
                ModelsPhotoTagPGPhotoTagModel__Internal __result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGPhotoTagModel.PGPhotoTagModel(seen1, photoUid, tagName, p6ConvOut.Ref, serializationConstructorMarker);
                return __result;
            }
        }

        internal PGPhotoTagModel(Int32 seen1, String photoUid, String tagName, PhotoTagType? tagType, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, photoUid, tagName, tagType, serializationConstructorMarker)) { }

        /// <summary>
        /// Converts the enum to a temporary native ref, which is released after the native
        /// constructor PGPhotoTagModel_ returns. Both strings are handed over as they are.
        /// </summary>
        private static ModelsPhotoTagPGPhotoTagModel__Internal BuildNative(String photoUid, String tagName, PhotoTagType tagType) {
            using (KotlinRef<ModelsPhotoTagPhotoTagType__Internal> p2ConvOut = EnumConverters.ToNative(tagType)) {
                ModelsPhotoTagPGPhotoTagModel__Internal __result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGPhotoTagModel.PGPhotoTagModel_(photoUid, tagName, p2ConvOut.Ref);
                return __result;
            }
        }

        public PGPhotoTagModel(String photoUid, String tagName, PhotoTagType tagType) : this(BuildNative(photoUid, tagName, tagType)) { }

        /// <summary>
        /// Returns a new wrapper around the native copy made from the three given values, with the
        /// enum converted the same way as in BuildNative.
        /// </summary>
        public PGPhotoTagModel Copy(String photoUid, String tagName, PhotoTagType tagType) {
            if (this.isDisposed) { throw new ObjectDisposedException("PGPhotoTagModel", "Accessing disposed object");
            }
            using (KotlinRef<ModelsPhotoTagPhotoTagType__Internal> tmp0_tagType = EnumConverters.ToNative(tagType)) {
                var _result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGPhotoTagModel.Copy(pointer.Ref, photoUid, tagName, tmp0_tagType.Ref);
                return new PGPhotoTagModel(_result);
            }
        }

        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) { throw new ObjectDisposedException("PGPhotoTagModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGPhotoTagModel.KotlinEquals(pointer.Ref, other);
        }

        public Int32 KotlinHashCode() {
            if (this.isDisposed) { throw new ObjectDisposedException("PGPhotoTagModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGPhotoTagModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Throws when disposed, which is why ToString tests isDisposed before calling it.
        /// </summary>
        public String KotlinToString() {
            if (this.isDisposed) { throw new ObjectDisposedException("PGPhotoTagModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGPhotoTagModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        #nullable enable
        public partial class PGPhotoTagModelCompanion : KotlinWrapper {
            /// <summary>
            /// Companion reference; unlike the outer class it is wrapped by constructing a
            /// KotlinRef directly instead of calling Wrap.
            /// </summary>
            internal readonly KotlinRef<ModelsPhotoTagPGPhotoTagModelCompanion__Internal> pointer;

            internal PGPhotoTagModelCompanion(ModelsPhotoTagPGPhotoTagModelCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsPhotoTagPGPhotoTagModelCompanion__Internal>(item);
            }
            internal override System.IntPtr GetPinned() { return this.pointer.Pinned; }
            /// <summary>
            /// Wraps the object the native Instance call returns in a new KotlinRef owned by this
            /// wrapper.
            /// </summary>
            public PGPhotoTagModelCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGPhotoTagModel.companion.Instance()) { }

            protected override void OnDispose() {
                pointer?.Dispose();
            }

            /// <summary>
            /// Both branches use base.ToString; the disposed branch only adds the marker, and no
            /// native string call is made for the companion.
            /// </summary>
            public override string ToString() {
                if (this.isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }

            public static bool IsCastableFrom(KotlinWrapper other) {
                if (other == null) { return true; }
                return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGPhotoTagModel.companion.Type());
            }

            public static PGPhotoTagModel.PGPhotoTagModelCompanion? TryCastFrom(KotlinWrapper other) {
                if (IsCastableFrom(other)) { return FromPinned(other); }
                return null;
            }

            /// <summary>
            /// Same null handling as the outer class: null gives null, and a failed native type
            /// check throws.
            /// </summary>
            public static PGPhotoTagModel.PGPhotoTagModelCompanion? CastFrom(KotlinWrapper other) {
                if (other == null) { return null; }
                var result = TryCastFrom(other);
                if (result == null) { throw new InvalidCastException(String.Format("Cannot cast from {0} to PGPhotoTagModelCompanion", other.GetType())); }
                return result;
            }

            internal static PGPhotoTagModel.PGPhotoTagModelCompanion FromStableRef(System.IntPtr stableRef) {
                return new PGPhotoTagModel.PGPhotoTagModelCompanion(new ModelsPhotoTagPGPhotoTagModelCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }

            internal static PGPhotoTagModel.PGPhotoTagModelCompanion FromPinned(IKotlinPinned kotlinPinned) {
                // A null source or a zero handle gives null; otherwise the companion wrapper holds
                // the new reference from CreateNewRef.
                if (kotlinPinned == null || kotlinPinned.Pinned.Equals(IntPtr.Zero)) { return null; }
                ModelsPhotoTagPGPhotoTagModelCompanion__Internal theValue = new ModelsPhotoTagPGPhotoTagModelCompanion__Internal { pinned = kotlinPinned.CreateNewRef() };
                return new PGPhotoTagModel.PGPhotoTagModelCompanion(theValue);
            }

            public PGPhotoTagModel.PGPhotoTagModelCompanion? CreateNewRef() {
                return FromPinned(this);
            }

            /// <summary>
            /// Returns the companion's serializer as a wrapped KotlinRef. This method neither keeps
            /// nor disposes it, so releasing it is left to the caller.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                if (this.isDisposed) { throw new ObjectDisposedException("PGPhotoTagModel", "Accessing disposed object"); }
                var _result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGPhotoTagModel.companion.Serializer(pointer.Ref);
                return _result.Wrap();
            }
        }
        #nullable restore
    }
}
