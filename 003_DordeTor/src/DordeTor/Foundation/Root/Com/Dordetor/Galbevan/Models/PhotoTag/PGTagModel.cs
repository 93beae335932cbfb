/*
 * Wraps a native Kotlin tag object made of a tag name and a tag type, with the same lifetime
 * scheme as the photo-tag wrapper. That scheme uses one owned native reference and properties read
 * lazily and kept as managed values, and it refuses every native call after disposal. Instances
 * come from native handles through FromPinned, FromStableRef or the cast helpers, or from managed
 * values through BuildNative and the public constructor.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag {
    public class PGTagModel : KotlinWrapper {
        internal readonly KotlinRef<ModelsPhotoTagPGTagModel__Internal> pointer;
        internal override System.IntPtr GetPinned() { return this.pointer.Pinned; }
        private readonly Lazy<string> lazyTagName;
        public string TagName => lazyTagName.Value;
        private readonly Lazy<PhotoTagType> lazyTagType;
        public PhotoTagType TagType => lazyTagType.Value;

        /// <summary>
        /// Sets up the lazy readers without calling the native side. Each one checks isDisposed
        /// only on its first run and afterwards returns the kept value.
        /// </summary>
        internal PGTagModel(ModelsPhotoTagPGTagModel__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGTagModel;
            lazyTagName = new Lazy<string>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("PGTagModel", "Accessing disposed object"); }
                return model.Get_TagName(item).UnwrapStringAndDispose();
            });
            lazyTagType = new Lazy<PhotoTagType>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("PGTagModel", "Accessing disposed object"); }
                return model.Get_TagType(item).ToManagedAndDispose();
            });
        }


        /// <summary>
        /// Only the native reference is released; the tag name and enum are managed values.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }

        public override string ToString() {
            if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
            return KotlinToString();
        }


        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null counts as castable, so TryCastFrom(null) and CastFrom(null) both return null
            // instead of throwing.
            if (other == null) { return true; }
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGTagModel.Type());
        }

        public static PGTagModel TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) { return FromPinned(other); }
            return null;
        }

        public static PGTagModel CastFrom(KotlinWrapper other) {
            if (other == null) { return null; }
            var result = TryCastFrom(other);
            if (result == null) { throw new InvalidCastException(String.Format("Cannot cast from {0} to PGTagModel", other.GetType())); }
            return result;
        }

        internal static PGTagModel FromStableRef(System.IntPtr stableRef) {
            return new PGTagModel(new ModelsPhotoTagPGTagModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// A null source or a zero handle gives null; otherwise the wrapper owns the reference
        /// CreateNewRef returns.
        /// </summary>
        internal static PGTagModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned.Equals(IntPtr.Zero)) { return null; }
            ModelsPhotoTagPGTagModel__Internal theValue = new ModelsPhotoTagPGTagModel__Internal { pinned = kotlinPinned.CreateNewRef() };
            return new PGTagModel(theValue);
        }

        public PGTagModel CreateNewRef() {
            return FromPinned(this);
        }


        /// <summary>
        /// The enum becomes a temporary native ref that the using block releases after the native
        /// constructor returns; the tag name string is passed directly.
        /// </summary>
        private static ModelsPhotoTagPGTagModel__Internal BuildNative(String tagName, PhotoTagType tagType) {
            using (KotlinRef<ModelsPhotoTagPhotoTagType__Internal> p1ConvOut = EnumConverters.ToNative(tagType)) {
                ModelsPhotoTagPGTagModel__Internal __result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGTagModel.PGTagModel(tagName, p1ConvOut.Ref);
                return __result;
            }
        }

        public PGTagModel(String tagName, PhotoTagType tagType) : this(BuildNative(tagName, tagType)) { }

        /// <summary>
        /// Returns a new wrapper around the native copy built from the given name and type.
        /// </summary>
        public PGTagModel Copy(String tagName, PhotoTagType tagType) {
            if (this.isDisposed) { throw new ObjectDisposedException("PGTagModel", "Accessing disposed object");
            }
            using (KotlinRef<ModelsPhotoTagPhotoTagType__Internal> tmp0_tagType = EnumConverters.ToNative(tagType)) {
                var _result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGTagModel.Copy(pointer.Ref, tagName, tmp0_tagType.Ref);
                return new PGTagModel(_result);
            }
        }

        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) { throw new ObjectDisposedException("PGTagModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGTagModel.KotlinEquals(pointer.Ref, other);
        }

        public Int32 KotlinHashCode() {
            if (this.isDisposed) { throw new ObjectDisposedException("PGTagModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGTagModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Throws when disposed, which is why ToString checks isDisposed first.
        /// </summary>
        public String KotlinToString() {
            if (this.isDisposed) { throw new ObjectDisposedException("PGTagModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.pGTagModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
