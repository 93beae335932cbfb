/*
 * Presents a native Kotlin photo detail object as a .NET class. The pointer field holds the
 * reference to that object, and every native call goes through the shared `photoDetailModel`
 * accessor on `Lib.instance`. Each public property reads its field from the native side on first
 * access and caches it in its own Lazy. Instances come from the internal constructor, the public
 * constructor (via BuildNative), FromPinned, FromStableRef or Copy. OnDispose releases the pointer
 * and any cached values that are themselves wrappers, and every native-reading member first checks
 * isDisposed.
 */
using CodeGen;
using System;
using System.Reactive;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo
{
    public class PhotoDetailModel : KotlinWrapper
    {
        /// <summary>
        /// Reference to the wrapped native object. Copy, KotlinEquals, KotlinHashCode and
        /// KotlinToString pass its Ref to the native side, and GetPinned exposes its Pinned handle.
        /// </summary>
        internal readonly KotlinRef<CodeGen.ModelsPhotoPhotoDetailModel__Internal> pointer;
        
        /// <summary>
        /// Supplies the raw handle that IsCastableFrom passes to `IsInstance` and that FromPinned
        /// reads when it is handed this object.
        /// </summary>
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        
        /// <summary>
        /// Nullable wrapper properties such as this one yield null when the native getter returns a
        /// handle whose pinned value is zero. Uid, UserCreatedAt, UserEmail and IsHidden are the
        /// only non-nullable properties.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid? AnnotationUid => lazyAnnotationUid.Value;
        
        public global::System.DateTime? CreatedAt => lazyCreatedAt.Value;
        
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid? CreatorId => lazyCreatorId.Value;
        
        public string? FileUrl => lazyFileUrl.Value;

        public global::DordeTor.Foundation.Models.PhotoImageType? ImageType => lazyImageType.Value;
        
        public bool IsHidden => lazyIsHidden.Value;
        
        public double? Latitude => lazyLatitude.Value;
        
        public double? Longitude => lazyLongitude.Value;
        
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid? SheetUid => lazySheetUid.Value;
        
        public global::System.DateTime? TakenOn => lazyTakenOn.Value;
        
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.TaskUid? TaskUid => lazyTaskUid.Value;
        
        public string? ThumbUrl => lazyThumbUrl.Value;
        
        public string? Title => lazyTitle.Value;
        
        public global::DordeTor.Foundation.Models.PhotoType? Type => lazyType.Value;
        
        /// <summary>
        /// Unlike the nullable id properties, this one wraps the native handle without a zero
        /// check.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PhotoUid Uid => lazyUid.Value;
        
        public global::System.DateTime UserCreatedAt => lazyUserCreatedAt.Value;
        
        public string UserEmail => lazyUserEmail.Value;
        
        /// <summary>
        /// Takes the raw internal handle and stores `item.Wrap()` in pointer. Each Lazy closure
        /// captures the original item and the model accessor rather than pointer, so reads go
        /// through the same native object. No native getter runs until a property is first read.
        /// </summary>
        internal PhotoDetailModel(CodeGen.ModelsPhotoPhotoDetailModel__Internal item)
        {
            pointer = item.Wrap();
            // Fetched once here and shared by every closure below, so property reads do not look
            // up the accessor chain again.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailModel;
            this.lazyAnnotationUid = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid?>(() =>
            {
                // The check runs only when the value is first computed. Once a Lazy holds a value,
                // the property returns the cached value even after disposal, without reaching this
                // line.
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                // A zero pinned handle is how an absent native value shows up, so it maps to a C#
                // null. For example, a photo with no annotation gives `pinned == IntPtr.Zero` and
                // AnnotationUid is null; any other handle is wrapped in a new AnnotationUid that
                // OnDispose later disposes.
                return model.Get_AnnotationUid(item) switch { var __item when __item.pinned == System.IntPtr.Zero => (global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid?)null, var __item => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid(__item) };
            });
            
            this.lazyCreatedAt = new Lazy<global::System.DateTime?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                // The returned native date handle goes straight into the conversion and is not
                // stored, so only the resulting DateTime? is cached.
                return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
            });
            
            this.lazyCreatorId = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                // Follows the same zero-handle-to-null rule as AnnotationUid. The resulting
                // OxygenUid is one of the wrappers OnDispose disposes.
                return model.Get_CreatorId(item) switch { var __item when __item.pinned == System.IntPtr.Zero => (global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid?)null, var __item => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid(__item) };
            });
            
            this.lazyFileUrl = new Lazy<string?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                // The native string handle is converted and not kept, so the cached value is a
                // plain .NET string or null.
                return model.Get_FileUrl(item).UnwrapStringAndDispose();
            });
            
            this.lazyImageType = new Lazy<global::DordeTor.Foundation.Models.PhotoImageType?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                // The native enum handle is turned into the nullable managed PhotoImageType by the
                // shared EnumConverters helper.
                return global::DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_ImageType(item));
            });
            
            this.lazyIsHidden = new Lazy<bool>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                // Both arms return the matched value unchanged, so the result equals the native
                // boolean.
                return model.Get_IsHidden(item) switch {true => true, false => false};
            });
            
            this.lazyLatitude = new Lazy<double?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                // The `using` disposes the wrapped temporary when the lambda exits, after
                // ToNullableDouble has read it. The cached double? does not depend on that handle.
                // Longitude follows the same path.
                using var __tmp = model.Get_Latitude(item).Wrap();
                return __tmp.AsAny().ToNullableDouble();
            });
            
            this.lazyLongitude = new Lazy<double?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                using var __tmp = model.Get_Longitude(item).Wrap();
                return __tmp.AsAny().ToNullableDouble();
            });
            
            this.lazySheetUid = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                // Same null mapping as AnnotationUid. A non-null SheetUid created here is disposed
                // in OnDispose.
                return model.Get_SheetUid(item) switch { var __item when __item.pinned == System.IntPtr.Zero => (global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid?)null, var __item => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid(__item) };
            });
            
            this.lazyTakenOn = new Lazy<global::System.DateTime?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                // Same conversion as CreatedAt. A missing native date gives null.
                return model.Get_TakenOn(item).ToNullableDateTimeAndDispose();
            });
            
            this.lazyTaskUid = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.TaskUid?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                // Same null mapping as AnnotationUid. A non-null TaskUid created here is disposed
                // in OnDispose.
                return model.Get_TaskUid(item) switch { var __item when __item.pinned == System.IntPtr.Zero => (global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.TaskUid?)null, var __item => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.TaskUid(__item) };
            });
            
            this.lazyThumbUrl = new Lazy<string?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                return model.Get_ThumbUrl(item).UnwrapStringAndDispose();
            });
            
            this.lazyTitle = new Lazy<string?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                return model.Get_Title(item).UnwrapStringAndDispose();
            });
            
            this.lazyType = new Lazy<global::DordeTor.Foundation.Models.PhotoType?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                // Same converter path as ImageType, producing a nullable PhotoType.
                return global::DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_Type(item));
            });
            
            this.lazyUid = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PhotoUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                // There is no zero check here, so the PhotoUid always wraps whatever handle the
                // getter returns.
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PhotoUid(model.Get_Uid(item));
            });
            
            this.lazyUserCreatedAt = new Lazy<global::System.DateTime>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");

                // Non-nullable conversion, matching the non-nullable UserCreatedAt property.
                return model.Get_UserCreatedAt(item).ToDateTimeAndDispose();
            });
            
            this.lazyUserEmail = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
                
                // The `!` only silences the compiler's null warning. No runtime check stops a null
                // string from reaching callers of UserEmail.
                return model.Get_UserEmail(item).UnwrapStringAndDispose()!;
            });
        }
        
        /// <summary>
        /// There is one Lazy per public property. Each is built with the single-delegate Lazy
        /// constructor, which uses ExecutionAndPublication mode, so concurrent first reads run the
        /// native getter once.
        /// </summary>
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid?> lazyAnnotationUid;
        private readonly Lazy<global::System.DateTime?> lazyCreatedAt;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid?> lazyCreatorId;
        private readonly Lazy<string?> lazyFileUrl;
        private readonly Lazy<global::DordeTor.Foundation.Models.PhotoImageType?> lazyImageType;
        private readonly Lazy<bool> lazyIsHidden;
        private readonly Lazy<double?> lazyLatitude;
        private readonly Lazy<double?> lazyLongitude;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid?> lazySheetUid;
        private readonly Lazy<global::System.DateTime?> lazyTakenOn;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.TaskUid?> lazyTaskUid;
        private readonly Lazy<string?> lazyThumbUrl;
        private readonly Lazy<string?> lazyTitle;
        private readonly Lazy<global::DordeTor.Foundation.Models.PhotoType?> lazyType;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PhotoUid> lazyUid;
        private readonly Lazy<global::System.DateTime> lazyUserCreatedAt;
        private readonly Lazy<string> lazyUserEmail;
        
        /// <summary>
        /// Disposes the native reference first, then only those wrapper values that were already
        /// created. Checking IsValueCreated avoids running a getter just to dispose its result.
        /// Strings, dates, doubles, enums and the bool hold no wrapper here and need no disposal.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // The `?.` covers the case where the cached value is null because the native handle
            // was zero.
            if (lazyAnnotationUid.IsValueCreated) lazyAnnotationUid.Value?.Dispose();
            if (lazyCreatorId.IsValueCreated) lazyCreatorId.Value?.Dispose();
            if (lazySheetUid.IsValueCreated) lazySheetUid.Value?.Dispose();
            if (lazyTaskUid.IsValueCreated) lazyTaskUid.Value?.Dispose();
            // lazyUid is non-nullable, but the same guarded pattern is kept for consistency.
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
        }
        
        /// <summary>
        /// When disposed, this returns a marker plus the base ToString instead of calling
        /// KotlinToString, which would throw ObjectDisposedException.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
                return $"[Disposed!] " + base.ToString();
            else
                return KotlinToString();
        }
        
        /// <summary>Determines if an instance of <see cref="KotlinWrapper"/> can be cast to <see cref="Models.Photo.PhotoDetailModel"/>.<br/>This is equivalent to the C# <c>other is Models.Photo.PhotoDetailModel</c> or Kotlin <c>other as? Models.Photo.PhotoDetailModel</c> bound checks.</summary>
        /// <param name="other">The instance of KotlinWrapper that we want to try to cast to <see cref="Models.Photo.PhotoDetailModel"/>.</param>
        /// <returns>True if <paramref name="other"/> is an instance of <see cref="Models.Photo.PhotoDetailModel"/> (as defined by Kotlin), or is <see langword="null"/>.</returns>
        /// <remarks>Example usage:<br/><c>if (Models.Photo.PhotoDetailModel.IsCastableFrom(x)) { var y = Models.Photo.PhotoDetailModel.TryCastFrom(x); }</c></remarks>
        public static bool IsCastableFrom(KotlinWrapper? other)
        {
            // A null `other` counts as castable. Otherwise the native runtime checks the object's
            // handle against the PhotoDetailModel type, so this tests the Kotlin type rather than
            // the C# type of `other`.
            return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailModel.Type());
        }
        
        /// <summary>Returns an instance of <see cref="Models.Photo.PhotoDetailModel"/> if the input object <paramref name="other"/> IsInstance of <see cref="Models.Photo.PhotoDetailModel"/>, otherwise null.</summary>
        /// <param name="other">The instance of KotlinWrapper that we want to try to cast to <see cref="Models.Photo.PhotoDetailModel"/>.</param>
        /// <returns>null if <paramref name="other"/> is not an instance of <see cref="Models.Photo.PhotoDetailModel"/> (as defined by Kotlin), or <paramref name="other"/> is not a <see langword="null"/> KotlinWrapper object, otherwise a valid <see cref="Models.Photo.PhotoDetailModel"/>.</returns>
        /// <remarks>Example usage:<br/><c>var y = Models.Photo.PhotoDetailModel.TryCastFrom(x); if (y != null) { }</c></remarks>
        public static PhotoDetailModel? TryCastFrom(KotlinWrapper? other)
        {
            // Null input passes IsCastableFrom and then gets null from FromPinned. A castable
            // object gets a new wrapper around a new reference, which the caller must dispose
            // independently of `other`.
            if (IsCastableFrom(other))
                return FromPinned(other);
            else
                return null;
        }
        
        /// <summary>Returns an instance of <see cref="Models.Photo.PhotoDetailModel"/> if the input object <paramref name="other"/> IsInstance of <see cref="Models.Photo.PhotoDetailModel"/>, otherwise <see langword="null"/> or exception.</summary>
        /// <remarks>Similar to Kotlin <c>other as Models.Photo.PhotoDetailModel</c> (if <c>null</c> in and out), or C# <c>other as Models.Photo.PhotoDetailModel</c> (if <paramref name="other"/> is not <c>null</c>)</remarks>
        /// <param name="other">The instance of KotlinWrapper that we want to try to cast to <see cref="Models.Photo.PhotoDetailModel"/>.</param>
        /// <returns>null if <paramref name="other"/> is not an instance of <see cref="Models.Photo.PhotoDetailModel"/> (as defined by Kotlin), or <paramref name="other"/> is not a <see langword="null"/> KotlinWrapper object, otherwise a valid <see cref="Models.Photo.PhotoDetailModel"/>.</returns>
        /// <exception cref="System.InvalidCastException">If <paramref name="other"/> is not an instance of <see cref="Models.Photo.PhotoDetailModel"/></exception>
        public static PhotoDetailModel? CastFrom(KotlinWrapper? other)
        {
            // Null in gives null out. For a non-null `other`, any null from TryCastFrom (wrong
            // native type, or a zero handle rejected by FromPinned) becomes an
            // InvalidCastException naming the runtime type.
            if (other is null)
                return null;
            var result = TryCastFrom(other);
            if (result is null)
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(Models.Photo.PhotoDetailModel)}");
            else
                return result;
        }
        
        /// <summary>
        /// Resolves the stable reference to a native object and wraps its handle. There is no zero
        /// check, so this always returns a new instance despite the nullable return type.
        /// </summary>
        internal static PhotoDetailModel? FromStableRef(IntPtr stableRef)
        {
            return new PhotoDetailModel(new CodeGen.ModelsPhotoPhotoDetailModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        
        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise it wraps a new reference from
        /// CreateNewRef rather than the source's own handle, so the result has a separate pointer.
        /// </summary>
        internal static PhotoDetailModel? FromPinned(IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new PhotoDetailModel(new CodeGen.ModelsPhotoPhotoDetailModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        
        /// <summary>Creates a duplicate K/N object and wraps the new K/N object in a new <see cref="Models.Photo.PhotoDetailModel"/> instance.<br/>Similar to a "deep copy" operation.</summary>
        public new PhotoDetailModel? CreateNewRef()
        {
            // Hides the base CreateNewRef so callers get a typed PhotoDetailModel. It returns null
            // if this object's handle is zero.
            return FromPinned(this);
        }
        
        /// <summary>
        /// Turns the managed arguments into native values and calls the native constructor. Dates,
        /// doubles and enums become temporaries released when the method returns. Null optional ids
        /// are replaced by the Ref of a fresh empty KotlinRef. `uid` is dereferenced directly, so a
        /// null uid throws NullReferenceException.
        /// </summary>
        private static CodeGen.ModelsPhotoPhotoDetailModel__Internal BuildNative(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PhotoUid uid, string title, string userEmail, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid? sheetUid, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid? annotationUid, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.TaskUid? taskUid, global::System.DateTime userCreatedAt, global::System.DateTime? createdAt, global::System.DateTime? takenOn, bool isHidden, string? fileUrl, string? thumbUrl, double? latitude, double? longitude, global::DordeTor.Foundation.Models.PhotoType? type, global::DordeTor.Foundation.Models.PhotoImageType? imageType, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid? creatorId)
        {
            // These `using` declarations keep each temporary alive until the method exits, which
            // is after the native constructor call below has consumed its Ref.
            using var __userCreatedAt = userCreatedAt.ToNative();
            using var __createdAt = createdAt.ToNative();
            using var __takenOn = takenOn.ToNative();
            using var __latitude = latitude.ToKotlinNullable();
            using var __longitude = longitude.ToKotlinNullable();
            using var __type = global::DordeTor.Foundation.Models.EnumConverters.ToNative(type);
            using var __imageType = global::DordeTor.Foundation.Models.EnumConverters.ToNative(imageType);
            // Arguments follow this method's parameter order. Strings are passed directly, and
            // each optional id uses its own pointer when present.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailModel.PhotoDetailModel(uid.pointer.Ref, title, userEmail, (sheetUid?.pointer ?? new KotlinRef<CodeGen.SheetUid__Internal>()).Ref, (annotationUid?.pointer ?? new KotlinRef<CodeGen.AnnotationUid__Internal>()).Ref, (taskUid?.pointer ?? new KotlinRef<CodeGen.TaskUid__Internal>()).Ref, __userCreatedAt.Ref, __createdAt.Ref, __takenOn.Ref, isHidden, fileUrl, thumbUrl, __latitude.Ref, __longitude.Ref, __type.Ref, __imageType.Ref, (creatorId?.pointer ?? new KotlinRef<CodeGen.OxygenUid__Internal>()).Ref);
        }

        /// <summary>Instantiates a new instance of <see cref="Models.Photo.PhotoDetailModel"/>.</summary>
        /// <remarks>This constructor calls the Kotlin constructor of <see cref="Models.Photo.PhotoDetailModel"/>.</remarks>
        public PhotoDetailModel(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PhotoUid uid, string title, string userEmail, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid? sheetUid, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid? annotationUid, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.TaskUid? taskUid, global::System.DateTime userCreatedAt, global::System.DateTime? createdAt, global::System.DateTime? takenOn, bool isHidden, string? fileUrl, string? thumbUrl, double? latitude, double? longitude, global::DordeTor.Foundation.Models.PhotoType? type, global::DordeTor.Foundation.Models.PhotoImageType? imageType, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid? creatorId) : this(BuildNative(uid: uid, title: title, userEmail: userEmail, sheetUid: sheetUid, annotationUid: annotationUid, taskUid: taskUid, userCreatedAt: userCreatedAt, createdAt: createdAt, takenOn: takenOn, isHidden: isHidden, fileUrl: fileUrl, thumbUrl: thumbUrl, latitude: latitude, longitude: longitude, type: type, imageType: imageType, creatorId: creatorId))
        {
        }
        
        /// <summary>Creates a duplicate K/N object and wraps the new K/N object in a new <see cref="Models.Photo.PhotoDetailModel"/> instance.<br/>Similar to a "deep copy" operation.</summary>
        /// <remarks>Calls the Kotlin <c>copy(...)</c> function of <see cref="Models.Photo.PhotoDetailModel"/>.</remarks>
        public PhotoDetailModel Copy(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PhotoUid uid, string title, string userEmail, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid? sheetUid, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid? annotationUid, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.TaskUid? taskUid, global::System.DateTime userCreatedAt, global::System.DateTime? createdAt, global::System.DateTime? takenOn, bool isHidden, string? fileUrl, string? thumbUrl, double? latitude, double? longitude, global::DordeTor.Foundation.Models.PhotoType? type, global::DordeTor.Foundation.Models.PhotoImageType? imageType, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid? creatorId)
        {
            // All fields must be given, and null optional arguments are passed as absent values
            // rather than kept from this object. The source object is read through pointer.Ref, so
            // it must not be disposed.
            if (isDisposed)
                throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
            
            // Same conversions and temporary lifetimes as BuildNative, released after the native
            // Copy call returns.
            using var __userCreatedAt = userCreatedAt.ToNative();
            using var __createdAt = createdAt.ToNative();
            using var __takenOn = takenOn.ToNative();
            using var __latitude = latitude.ToKotlinNullable();
            using var __longitude = longitude.ToKotlinNullable();
            using var __type = global::DordeTor.Foundation.Models.EnumConverters.ToNative(type);
            using var __imageType = global::DordeTor.Foundation.Models.EnumConverters.ToNative(imageType);
            // The native result is wrapped through the internal constructor. This instance is left
            // unchanged, and the caller owns the new one.
            return new PhotoDetailModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailModel.Copy(pointer.Ref, uid.pointer.Ref, title, userEmail, (sheetUid?.pointer ?? new KotlinRef<CodeGen.SheetUid__Internal>()).Ref, (annotationUid?.pointer ?? new KotlinRef<CodeGen.AnnotationUid__Internal>()).Ref, (taskUid?.pointer ?? new KotlinRef<CodeGen.TaskUid__Internal>()).Ref, __userCreatedAt.Ref, __createdAt.Ref, __takenOn.Ref, isHidden, fileUrl, thumbUrl, __latitude.Ref, __longitude.Ref, __type.Ref, __imageType.Ref, (creatorId?.pointer ?? new KotlinRef<CodeGen.OxygenUid__Internal>()).Ref));
        }
        
        /// <summary>
        /// Takes the raw internal handle instead of a wrapper, so callers pass another object's
        /// handle and equality is decided by the native side.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailModel.KotlinEquals(pointer.Ref, other);
        }
        
        /// <summary>Kotlin hash code of the native object.</summary>
        /// <remarks>This member is calling the Kotlin <c>hashCode()</c> function of this <c>GalbeVan.models.PhotoDetailModel</c>.<br/>It is different from the standard .NET <see cref="System.Object.GetHashCode"/> used by <c>KotlinWrapper</c>.</remarks>
        public int KotlinHashCode()
        {
            // The disposal check comes first because pointer.Ref would otherwise reach a released
            // native reference.
            if (isDisposed)
                throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailModel.KotlinHashCode(pointer.Ref);
        }
        
        /// <summary>Kotlin string representation of the native object.</summary>
        /// <remarks>This member is calling the Kotlin <c>toString()</c> function of this <c>GalbeVan.models.PhotoDetailModel</c>.<br/>It is different from the standard .NET <see cref="System.Object.ToString"/> used by <c>KotlinWrapper</c>.</remarks>
        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(PhotoDetailModel), "Accessing disposed object");
            // Converts the native string and asserts it is non-null. ToString relies on this
            // method only while the object is not disposed.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoDetailModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose()!;
        }
    }
}
