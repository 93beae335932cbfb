/*
 * Wraps a photo model object that lives behind Lib.instance, exposing its fields as read-only
 * properties that call the matching getter on the shared gGPhotoModel accessor on first access and
 * then cache the result in a Lazy. A wrapper is created in one of three ways: it adopts a handle
 * it is given, it takes a fresh reference from a stable ref or from another pinned wrapper, or it
 * builds a new object from managed values through BuildNative. Every lazy getter and every
 * instance method except ToString checks isDisposed first and throws ObjectDisposedException after
 * disposal. OnDispose releases the handle and the two cached values that are themselves disposable
 * wrappers.
 */
using CodeGen;

using System;
using System.Collections.Immutable;
using System.Linq;

using DordeTor.Foundation.Models;


namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo
{
    public  class GGPhotoModel : KotlinWrapper
    {
        /// <summary>
        /// Handle to the wrapped object. GetPinned exposes its Pinned value for type checks and new
        /// references, and instance methods pass its Ref to the accessor.
        /// </summary>
        internal readonly KotlinRef<ModelsPhotoGGPhotoModel__Internal> pointer;
        
        
        /// <summary>
        /// Each Lazy runs its factory at most once. The isDisposed check lives only inside the
        /// factories, so a value cached before disposal is returned afterwards without a check.
        /// </summary>
        private readonly Lazy<OxygenUid> lazyCreatorId;

        private readonly Lazy<DordeTor.Foundation.Models.PhotoImageType?> lazyImageType;

        private readonly Lazy<bool> lazyIsLocked;

        private readonly Lazy<double?> lazyLatitude;

        private readonly Lazy<double?> lazyLongitude;

        private readonly Lazy<string> lazyPhotoPath;

        private readonly Lazy<DateTime?> lazyTakenOn;

        private readonly Lazy<string> lazyThumbnailPath;

        private readonly Lazy<string> lazyTitle;

        private readonly Lazy<GGPhotoUid> lazyUid;

        private readonly Lazy<DateTime> lazyUserCreatedAt;
        
        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }
        
        public OxygenUid CreatorId => this.lazyCreatorId.Value;

        
        public DordeTor.Foundation.Models.PhotoImageType? ImageType => this.lazyImageType.Value;

        
        public bool IsLocked => this.lazyIsLocked.Value;

        public double? Latitude => this.lazyLatitude.Value;

        public double? Longitude => this.lazyLongitude.Value;

        public string PhotoPath => this.lazyPhotoPath.Value;

        public DateTime? TakenOn => this.lazyTakenOn.Value;

        public string ThumbnailPath => this.lazyThumbnailPath.Value;

        public string Title => this.lazyTitle.Value;

        
        public GGPhotoUid Uid => this.lazyUid.Value;

        public DateTime UserCreatedAt => this.lazyUserCreatedAt.Value;
        

        internal GGPhotoModel(
            ModelsPhotoGGPhotoModel__Internal item)
        {
            this.pointer = item.Wrap();

            // Every factory below captures both model and item, so each field is fetched from the
            // same object that pointer wraps.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.gGPhotoModel;
            lazyCreatorId = new Lazy<OxygenUid>( () => {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
                // The OxygenUid wrapper made here is disposed in OnDispose if it was ever created.
                return new OxygenUid(model.Get_CreatorId(item));
            } );
            lazyImageType = new Lazy<DordeTor.Foundation.Models.PhotoImageType?>( () => {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
                // A missing image type comes back as null rather than as a default enum value.
                return EnumConverters.ToManagedNullableAndDispose(model.Get_ImageType(item));
            } );
            lazyIsLocked = new Lazy<bool>( () => {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
                return model.Get_IsLocked(item);
            } );
            lazyLatitude = new Lazy<double?>( () => {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
                // The wrapped nullable value lives only for this conversion; the using block
                // disposes it once the double? has been read out.
                using (var _Latitude = model.Get_Latitude(item).Wrap())
                    return _Latitude.AsAny().ToNullableDouble();
            } );
            lazyLongitude = new Lazy<double?>( () => {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
                using (var _Longitude = model.Get_Longitude(item).Wrap())
                    return _Longitude.AsAny().ToNullableDouble();
            } );
            lazyPhotoPath = new Lazy<string>( () => {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
                return model.Get_PhotoPath(item).UnwrapStringAndDispose();
            } );
            lazyTakenOn = new Lazy<DateTime?>( () => {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
                return model.Get_TakenOn(item).ToNullableDateTimeAndDispose();
            } );
            lazyThumbnailPath = new Lazy<string>( () => {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
                return model.Get_ThumbnailPath(item).UnwrapStringAndDispose();
            } );
            lazyTitle = new Lazy<string>( () => {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
                return model.Get_Title(item).UnwrapStringAndDispose();
            } );
            lazyUid = new Lazy<GGPhotoUid>( () => {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
                // As with CreatorId, this GGPhotoUid wrapper is released by OnDispose.
                return new GGPhotoUid(model.Get_Uid(item));
            } );
            lazyUserCreatedAt = new Lazy<DateTime>( () => {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
                return model.Get_UserCreatedAt(item).ToDateTimeAndDispose();
            } );
        }

        protected override void OnDispose()
        {
            // The IsValueCreated guards below keep disposal from running a factory just to dispose
            // its result. Only CreatorId and Uid are cached as disposable wrappers; the other lazy
            // values are plain managed values.
            this.pointer?.Dispose();
            if (this.lazyCreatorId.IsValueCreated) this.lazyCreatorId.Value?.Dispose();
            if (this.lazyUid.IsValueCreated) this.lazyUid.Value?.Dispose();
        }

        public override string ToString()
        {
            // Unlike KotlinToString, this never throws after disposal and returns a marked
            // fallback instead.
            if (isDisposed) return $"[Disposed!] {base.ToString()}";
            return KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable. So TryCastFrom(null) passes null to FromPinned, which
            // returns null, and CastFrom(null) returns null before trying.
            if (other == null) return true;
            // The check runs on the native side against the accessor's type, not against the
            // managed type of other.
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.gGPhotoModel.Type());
        }

        public static GGPhotoModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            else
                return null;
        }

        public static GGPhotoModel CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var converted = TryCastFrom(other);
            // Reached only for a non-null other whose native object fails the type check.
            if (converted == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGPhotoModel");
            return converted;
        }

        internal static GGPhotoModel FromStableRef(IntPtr stableRef)
        {
            // Builds a wrapper from the object that a stable ref points to, taking the pinned
            // value that GetObjectFromStableRef returns.
            return new GGPhotoModel(new ModelsPhotoGGPhotoModel__Internal
                { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static GGPhotoModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null wrapper or a zero handle yields null instead of a wrapper around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new GGPhotoModel(new ModelsPhotoGGPhotoModel__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public GGPhotoModel CreateNewRef()
        {
            // Returns a second wrapper over the same object; it has its own handle and its own
            // empty lazy caches.
            return FromPinned(this);
        }

        private static ModelsPhotoGGPhotoModel__Internal BuildNative(
            GGPhotoUid uid, OxygenUid creatorId, String title, DateTime userCreatedAt, DateTime? takenOn, double? latitude, double? longitude, DordeTor.Foundation.Models.PhotoImageType? imageType, Boolean isLocked, String photoPath, String thumbnailPath)
        {
            // The date, nullable number and enum values are converted into temporaries that exist
            // only for this call. uid and creatorId are passed through their existing handles and
            // are not disposed here.
            using (var _userCreatedAt = userCreatedAt.ToNative())
            using (var _takenOn = takenOn.ToNative())
            using (var _latitude = latitude.ToKotlinNullable())
            using (var _longitude = longitude.ToKotlinNullable())
            using (var _imageType = imageType.ToNative())
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.gGPhotoModel.GGPhotoModel(uid: uid.pointer.Ref, creatorId: creatorId.pointer.Ref, title: title, userCreatedAt: _userCreatedAt.Ref, takenOn: _takenOn.Ref, latitude: _latitude.Ref, longitude: _longitude.Ref, imageType: _imageType.Ref, isLocked: isLocked, photoPath: photoPath, thumbnailPath: thumbnailPath);
        }

        public GGPhotoModel(GGPhotoUid uid, OxygenUid creatorId, String title, DateTime userCreatedAt, DateTime? takenOn, double? latitude, double? longitude, DordeTor.Foundation.Models.PhotoImageType? imageType, Boolean isLocked, String photoPath, String thumbnailPath)
            : this(BuildNative(uid, creatorId, title, userCreatedAt, takenOn, latitude, longitude, imageType, isLocked, photoPath, thumbnailPath)) { }

        
        public Boolean CanBeDeletedBy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User.UserModel user) {
            // Checks only this wrapper; a null or disposed user is not checked here, and a null
            // user throws when user.pointer is read.
            if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.gGPhotoModel.CanBeDeletedBy(this.pointer.Ref, user.pointer.Ref) ;
            
        }

        
        public GGPhotoModel Copy(GGPhotoUid uid, OxygenUid creatorId, String title, DateTime userCreatedAt, DateTime? takenOn, double? latitude, double? longitude, DordeTor.Foundation.Models.PhotoImageType? imageType, Boolean isLocked, String photoPath, String thumbnailPath) {
            // All eleven values are required and go to the accessor's Copy together with this
            // object's handle. To keep a value unchanged, pass the current property, for example
            // Title.
            if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
            // These are the same temporaries as in BuildNative and are disposed once Copy returns;
            // the result is a new wrapper around the handle it returns.
            using (var _userCreatedAt = userCreatedAt.ToNative())
            using (var _takenOn = takenOn.ToNative())
            using (var _latitude = latitude.ToKotlinNullable())
            using (var _longitude = longitude.ToKotlinNullable())
            using (var _imageType = imageType.ToNative())
                return new GGPhotoModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.gGPhotoModel.Copy(
                    this.pointer.Ref, uid.pointer.Ref, creatorId.pointer.Ref, title, _userCreatedAt.Ref, _takenOn.Ref, _latitude.Ref, _longitude.Ref, _imageType.Ref, isLocked, photoPath, thumbnailPath));
        }

        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
            // Takes a raw internal handle rather than a wrapper, so equality is decided on the
            // native side.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.gGPhotoModel.KotlinEquals(this.pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
            // The hash comes from the native side as well, so it matches KotlinEquals rather than
            // reference equality.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.gGPhotoModel.KotlinHashCode(this.pointer.Ref);
        }

        public String KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGPhotoModel), "Accessing disposed object");
            // The text is built on the native side and unwrapped into a managed string; ToString
            // uses this while the object is not disposed.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.gGPhotoModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
