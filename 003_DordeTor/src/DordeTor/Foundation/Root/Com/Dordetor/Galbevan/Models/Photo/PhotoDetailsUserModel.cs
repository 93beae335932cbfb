using CodeGen;
using System;
using System.Reactive;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo
{
    /// <summary>
    /// Managed view of the native author record attached to a photo; Name and AutodeskId are read
    /// from native code on first access and then cached.
    /// </summary>
    public class PhotoDetailsUserModel : KotlinWrapper
    {
        internal readonly KotlinRef<CodeGen.ModelsPhotoPhotoDetailsUserModel__Internal> pointer;
        
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid AutodeskId => lazyAutodeskId.Value;
        
        public string Name => lazyName.Value;
        
        internal PhotoDetailsUserModel(CodeGen.ModelsPhotoPhotoDetailsUserModel__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailsUserModel;
            // The isDisposed check sits inside the Lazy, so a first read after dispose throws; a
            // value read before dispose remains cached.
            this.lazyAutodeskId = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailsUserModel), "Accessing disposed object");
                
                // AutodeskId is non-nullable, so the native result is wrapped without a
                // zero-pointer check.
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid(model.Get_AutodeskId(item));
            });
            
            this.lazyName = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailsUserModel), "Accessing disposed object");
                
                // The null-forgiving operator relies on Name being non-nullable on the native
                // side.
                return model.Get_Name(item).UnwrapStringAndDispose()!;
            });
        }
        
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid> lazyAutodeskId;
        private readonly Lazy<string> lazyName;
        
        protected override void OnDispose()
        {
            // The handle is released first; the cached OxygenUid owns a separate native reference
            // and is disposed only if it was ever read.
            pointer?.Dispose();
            if (lazyAutodeskId.IsValueCreated) lazyAutodeskId.Value?.Dispose();
        }
        
        public override string ToString()
        {
            // A disposed instance cannot call into Kotlin, so the managed ToString is used with a
            // marker.
            if (isDisposed)
                return $"[Disposed!] " + base.ToString();
            else
                return KotlinToString();
        }
        
        /// <summary>Determines if an instance of <see cref="KotlinWrapper"/> can be cast to <see cref="Models.Photo.PhotoDetailsUserModel"/>.<br/>This is equivalent to the C# <c>other is Models.Photo.PhotoDetailsUserModel</c> or Kotlin <c>other as? Models.Photo.PhotoDetailsUserModel</c> bound checks.</summary>
        /// <param name="other">The instance of KotlinWrapper that we want to try to cast to <see cref="Models.Photo.PhotoDetailsUserModel"/>.</param>
        /// <returns>True if <paramref name="other"/> is an instance of <see cref="Models.Photo.PhotoDetailsUserModel"/> (as defined by Kotlin), or is <see langword="null"/>.</returns>
        /// <remarks>Example usage:<br/><c>if (Models.Photo.PhotoDetailsUserModel.IsCastableFrom(x)) { var y = Models.Photo.PhotoDetailsUserModel.TryCastFrom(x); }</c></remarks>
        public static bool IsCastableFrom(KotlinWrapper? other)
        {
            // Null counts as castable so that null flows through TryCastFrom and CastFrom
            // unchanged.
            return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailsUserModel.Type());
        }
        
        /// <summary>Returns an instance of <see cref="Models.Photo.PhotoDetailsUserModel"/> if the input object <paramref name="other"/> IsInstance of <see cref="Models.Photo.PhotoDetailsUserModel"/>, otherwise null.</summary>
        /// <param name="other">The instance of KotlinWrapper that we want to try to cast to <see cref="Models.Photo.PhotoDetailsUserModel"/>.</param>
        /// <returns>null if <paramref name="other"/> is not an instance of <see cref="Models.Photo.PhotoDetailsUserModel"/> (as defined by Kotlin), or <paramref name="other"/> is not a <see langword="null"/> KotlinWrapper object, otherwise a valid <see cref="Models.Photo.PhotoDetailsUserModel"/>.</returns>
        /// <remarks>Example usage:<br/><c>var y = Models.Photo.PhotoDetailsUserModel.TryCastFrom(x); if (y != null) { }</c></remarks>
        public static PhotoDetailsUserModel? TryCastFrom(KotlinWrapper? other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            else
                return null;
        }
        
        /// <summary>Returns an instance of <see cref="Models.Photo.PhotoDetailsUserModel"/> if the input object <paramref name="other"/> IsInstance of <see cref="Models.Photo.PhotoDetailsUserModel"/>, otherwise <see langword="null"/> or exception.</summary>
        /// <remarks>Similar to Kotlin <c>other as Models.Photo.PhotoDetailsUserModel</c> (if <c>null</c> in and out), or C# <c>other as Models.Photo.PhotoDetailsUserModel</c> (if <paramref name="other"/> is not <c>null</c>)</remarks>
        /// <param name="other">The instance of KotlinWrapper that we want to try to cast to <see cref="Models.Photo.PhotoDetailsUserModel"/>.</param>
        /// <returns>null if <paramref name="other"/> is not an instance of <see cref="Models.Photo.PhotoDetailsUserModel"/> (as defined by Kotlin), or <paramref name="other"/> is not a <see langword="null"/> KotlinWrapper object, otherwise a valid <see cref="Models.Photo.PhotoDetailsUserModel"/>.</returns>
        /// <exception cref="System.InvalidCastException">If <paramref name="other"/> is not an instance of <see cref="Models.Photo.PhotoDetailsUserModel"/></exception>
        public static PhotoDetailsUserModel? CastFrom(KotlinWrapper? other)
        {
            // Null returns null before the cast attempt, so only a non-null object of another type
            // throws.
            if (other is null)
                return null;
            var result = TryCastFrom(other);
            if (result is null)
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(Models.Photo.PhotoDetailsUserModel)}");
            else
                return result;
        }
        
        internal static PhotoDetailsUserModel? FromStableRef(IntPtr stableRef)
        {
            // Wraps the object behind the stable reference without creating an extra reference.
            return new PhotoDetailsUserModel(new CodeGen.ModelsPhotoPhotoDetailsUserModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        
        internal static PhotoDetailsUserModel? FromPinned(IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            // A new native reference gives the wrapper its own handle, independent of the source's
            // lifetime.
            return new PhotoDetailsUserModel(new CodeGen.ModelsPhotoPhotoDetailsUserModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        
        /// <summary>Creates a duplicate K/N object and wraps the new K/N object in a new <see cref="Models.Photo.PhotoDetailsUserModel"/> instance.<br/>Similar to a "deep copy" operation.</summary>
        public new PhotoDetailsUserModel? CreateNewRef()
        {
            return FromPinned(this);
        }
        
        private static CodeGen.ModelsPhotoPhotoDetailsUserModel__Internal BuildNative(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid autodeskId, string name)
        {
            // The autodeskId wrapper only lends its reference for this call; the caller still owns
            // and disposes it.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailsUserModel.PhotoDetailsUserModel(autodeskId.pointer.Ref, name);
        }

        /// <summary>Instantiates a new instance of <see cref="Models.Photo.PhotoDetailsUserModel"/>.</summary>
        /// <remarks>This constructor calls the Kotlin constructor of <see cref="Models.Photo.PhotoDetailsUserModel"/>.</remarks>
        public PhotoDetailsUserModel(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid autodeskId, string name) : this(BuildNative(autodeskId: autodeskId, name: name))
        {
        }
        
        /// <summary>Creates a duplicate K/N object and wraps the new K/N object in a new <see cref="Models.Photo.PhotoDetailsUserModel"/> instance.<br/>Similar to a "deep copy" operation.</summary>
        /// <remarks>Calls the Kotlin <c>copy(...)</c> function of <see cref="Models.Photo.PhotoDetailsUserModel"/>.</remarks>
        public PhotoDetailsUserModel Copy(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid autodeskId, string name)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(PhotoDetailsUserModel), "Accessing disposed object");
            
            // Kotlin copy builds a new native object, which the returned wrapper owns separately
            // from this instance.
            return new PhotoDetailsUserModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailsUserModel.Copy(pointer.Ref, autodeskId.pointer.Ref, name));
        }
        
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(PhotoDetailsUserModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailsUserModel.KotlinEquals(pointer.Ref, other);
        }
        
        /// <summary>Kotlin hash code of the native object.</summary>
        /// <remarks>This member is calling the Kotlin <c>hashCode()</c> function of this <c>GalbeVan.models.PhotoDetailsUserModel</c>.<br/>It is different from the standard .NET <see cref="System.Object.GetHashCode"/> used by <c>KotlinWrapper</c>.</remarks>
        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(PhotoDetailsUserModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailsUserModel.KotlinHashCode(pointer.Ref);
        }
        
        /// <summary>Kotlin string representation of the native object.</summary>
        /// <remarks>This member is calling the Kotlin <c>toString()</c> function of this <c>GalbeVan.models.PhotoDetailsUserModel</c>.<br/>It is different from the standard .NET <see cref="System.Object.ToString"/> used by <c>KotlinWrapper</c>.</remarks>
        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(PhotoDetailsUserModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailsUserModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose()!;
        }
    }
}
