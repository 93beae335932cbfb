/*
 * Wraps two native Kotlin objects, a photo tag record and a tag record, as disposable C# objects
 * that each hold a KotlinRef handle. Property values are read lazily through accessor functions on
 * the shared CodeGen.Lib.instance and are cached after the first read. Building from managed
 * values goes in two steps: a static BuildNative converts enum arguments to native handles and
 * calls the native constructor, and the resulting handle is passed to the internal constructor
 * that wraps it. The cast and reference helpers take a fresh reference on the native object, so
 * each wrapper they return is disposed on its own. After disposal, any getter not yet read and
 * every Kotlin* method throws ObjectDisposedException.
 */
using System;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation
{
    namespace Root
    {
        namespace Com.Dordetor.Galbevan.Models.PhotoTag
        {
            public partial class GGPhotoTagModel : CodeGen.KotlinWrapper
            {
                /// <summary>
                /// Handle on the native object. GetPinned exposes its address to IsInstance and
                /// CreateNewRef, every native call passes its Ref, and OnDispose releases it.
                /// </summary>
                internal readonly CodeGen.KotlinRef<CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal> pointer;

                internal override System.IntPtr GetPinned()
                {
                    return pointer.Pinned;
                }

                /// <summary>
                /// Created on the first read of PhotoUid. Because it wraps a native handle,
                /// OnDispose disposes it, but only if it was ever created.
                /// </summary>
                private readonly System.Lazy<GGPhotoUid> lazyPhotoUid;

                public GGPhotoUid PhotoUid
                {
                    get
                    {
                        return lazyPhotoUid.Value;
                    }
                }

                private readonly System.Lazy<System.String> lazyTagName;

                public System.String TagName
                {
                    get
                    {
                        return lazyTagName.Value;
                    }
                }

                private readonly System.Lazy<DordeTor.Foundation.Models.PhotoTagType> lazyTagType;

                public DordeTor.Foundation.Models.PhotoTagType TagType
                {
                    get
                    {
                        return lazyTagType.Value;
                    }
                }

                /// <summary>
                /// Takes the raw native item, wraps it into pointer and defines the lazy getters.
                /// The getters close over item itself rather than over pointer, and each checks
                /// isDisposed before its first native call. A property first read after disposal
                /// therefore throws, while a property read before disposal keeps returning its
                /// cached value.
                /// </summary>
                internal GGPhotoTagModel(CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal item) : base()
                {
                    this.pointer = CodeGen.PinnedExtensions.Wrap(item);
                    // Accessor table for this native type, fetched once here and shared by all
                    // three getter closures.
                    var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGPhotoTagModel;
                    this.lazyPhotoUid = new System.Lazy<GGPhotoUid>(() =>
                    {
                        if (isDisposed) throw new System.ObjectDisposedException("GGPhotoTagModel", "Accessing disposed object");
                        // Wraps the native id in a new GGPhotoUid; this object disposes it in
                        // OnDispose.
                        return new GGPhotoUid(model.Get_PhotoUid(item));
                    });
                    this.lazyTagName = new System.Lazy<System.String>(() =>
                    {
                        if (isDisposed) throw new System.ObjectDisposedException("GGPhotoTagModel", "Accessing disposed object");
                        // Converts the native string to a System.String and disposes the native
                        // string, so only the managed copy is cached.
                        return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_TagName(item));
                    });
                    this.lazyTagType = new System.Lazy<DordeTor.Foundation.Models.PhotoTagType>(() =>
                    {
                        if (isDisposed) throw new System.ObjectDisposedException("GGPhotoTagModel", "Accessing disposed object");
                        // Maps the native enum to the managed PhotoTagType and disposes the native
                        // value in the same call.
                        return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_TagType(item));
                    });
                }

                /// <summary>
                /// Releases the native handle, then the PhotoUid wrapper if it was read.
                /// IsValueCreated is checked first so that disposal never forces the native getter
                /// to run. TagName and TagType hold a managed string and an enum, so they need no
                /// release.
                /// </summary>
                protected override void OnDispose()
                {
                    pointer?.Dispose();
                    if (lazyPhotoUid.IsValueCreated)
                    {
                        lazyPhotoUid.Value?.Dispose();
                    }
                }

                public override string ToString()
                {
                    // Once disposed, this falls back to base.ToString, because KotlinToString
                    // would throw ObjectDisposedException.
                    return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
                }

                /// <summary>
                /// Null counts as castable, so TryCastFrom(null) and CastFrom(null) return null
                /// without throwing. Otherwise the native runtime checks whether the pinned object
                /// is an instance of this type.
                /// </summary>
                public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
                {
                    return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGPhotoTagModel.Type());
                }

                public static GGPhotoTagModel TryCastFrom(CodeGen.KotlinWrapper other)
                {
                    if (IsCastableFrom(other))
                    {
                        // FromPinned takes a new reference, so the returned wrapper and other must
                        // each be disposed.
                        return GGPhotoTagModel.FromPinned(other);
                    }
                    return null;
                }

                public static GGPhotoTagModel CastFrom(CodeGen.KotlinWrapper other)
                {
                    // Null input returns null. A non-null object of another native type throws
                    // InvalidCastException, with the message naming its C# type.
                    if (other == null) return null;
                    var casted = TryCastFrom(other);
                    if (casted == null) throw new System.InvalidCastException(string.Format("Cannot cast from {0} to GGPhotoTagModel", other.GetType()));
                    return casted;
                }

                /// <summary>
                /// Looks up the object behind a stable reference and wraps its pinned handle
                /// directly, without the CreateNewRef step that FromPinned uses.
                /// </summary>
                internal static GGPhotoTagModel FromStableRef(System.IntPtr stableRef)
                {
                    var pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
                    return new GGPhotoTagModel(new CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal() { pinned = pinned.pinned });
                }

                internal static GGPhotoTagModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
                {
                    // A null wrapper or a zero address yields null rather than a wrapper around no
                    // object.
                    if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
                    return new GGPhotoTagModel(new CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal() { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned) });
                }

                /// <summary>
                /// Returns a second wrapper on the same native object, holding its own reference
                /// taken by FromPinned, so disposing one wrapper leaves the other usable.
                /// </summary>
                public GGPhotoTagModel CreateNewRef()
                {
                    return GGPhotoTagModel.FromPinned(this);
                }

                /// <summary>
                /// Used by the constructor that takes seen1 and a serialization constructor marker,
                /// and passes both straight to the native constructor. A null photoUid is sent as
                /// the Ref of an empty KotlinRef, and the nullable tagType is handed to ToNative as
                /// a nullable value.
                /// </summary>
                private static CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal BuildNative(System.Int32 seen1, GGPhotoUid photoUid, System.String tagName, System.Nullable<DordeTor.Foundation.Models.PhotoTagType> tagType, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
                {
                    // The native enum handle only has to live for the constructor call, so the
                    // using block disposes it as soon as the call returns.
                    using (var _tagType = DordeTor.Foundation.Models.EnumConverters.ToNative(tagType))
                    {
                        return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGPhotoTagModel.GGPhotoTagModel(seen1, (photoUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.GGPhotoUid__Internal>()).Ref, tagName, _tagType.Ref, serializationConstructorMarker);
                    }
                }

                /// <summary>
                /// BuildNative runs first and creates the native object; its handle then goes to
                /// the wrapping constructor, which sets up pointer and the getters.
                /// </summary>
                internal GGPhotoTagModel(System.Int32 seen1, GGPhotoUid photoUid, System.String tagName, System.Nullable<DordeTor.Foundation.Models.PhotoTagType> tagType, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(GGPhotoTagModel.BuildNative(seen1, photoUid, tagName, tagType, serializationConstructorMarker))
                {
                }

                private static CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal BuildNative(GGPhotoUid photoUid, System.String tagName, DordeTor.Foundation.Models.PhotoTagType tagType)
                {
                    using (var _tagType = DordeTor.Foundation.Models.EnumConverters.ToNative(tagType))
                    {
                        // Unlike the serialization overload, this reads photoUid.pointer without a
                        // null check, so photoUid must be non-null.
                        return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGPhotoTagModel.GGPhotoTagModel_(photoUid.pointer.Ref, tagName, _tagType.Ref);
                    }
                }

                /// <summary>
                /// Creates a new native photo tag from managed values. photoUid must be non-null;
                /// see BuildNative.
                /// </summary>
                public GGPhotoTagModel(GGPhotoUid photoUid, System.String tagName, DordeTor.Foundation.Models.PhotoTagType tagType) : this(GGPhotoTagModel.BuildNative(photoUid, tagName, tagType))
                {
                }

                /// <summary>
                /// Builds a new native object from this one and the three given values, and returns
                /// it in a new wrapper that the caller must dispose. photoUid must be non-null here
                /// as well.
                /// </summary>
                public GGPhotoTagModel Copy(GGPhotoUid photoUid, System.String tagName, DordeTor.Foundation.Models.PhotoTagType tagType)
                {
                    if (isDisposed) throw new System.ObjectDisposedException("GGPhotoTagModel", "Accessing disposed object");
                    using (var _tagType = DordeTor.Foundation.Models.EnumConverters.ToNative(tagType))
                    {
                        var __ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGPhotoTagModel.Copy(pointer.Ref, photoUid.pointer.Ref, tagName, _tagType.Ref);
                        return new GGPhotoTagModel(__ret);
                    }
                }

                /// <summary>
                /// The comparison runs on the native side against a raw native handle, not against
                /// a C# wrapper.
                /// </summary>
                internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
                {
                    if (isDisposed) throw new System.ObjectDisposedException("GGPhotoTagModel", "Accessing disposed object");
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGPhotoTagModel.KotlinEquals(pointer.Ref, other);
                }

                /// <summary>
                /// Computed by a native call on each use; the result is not cached.
                /// </summary>
                public System.Int32 KotlinHashCode()
                {
                    if (isDisposed) throw new System.ObjectDisposedException("GGPhotoTagModel", "Accessing disposed object");
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGPhotoTagModel.KotlinHashCode(pointer.Ref);
                }

                public System.String KotlinToString()
                {
                    if (isDisposed) throw new System.ObjectDisposedException("GGPhotoTagModel", "Accessing disposed object");
                    // The native string is disposed once it has been converted to a managed
                    // string.
                    return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGPhotoTagModel.KotlinToString(pointer.Ref));
                }

                public partial class GGPhotoTagModelCompanion : CodeGen.KotlinWrapper
                {
                    /// <summary>
                    /// Handle on the native companion object, released in OnDispose.
                    /// </summary>
                    internal readonly CodeGen.KotlinRef<CodeGen.ModelsPhotoTagGGPhotoTagModelCompanion__Internal> pointer;

                    /// <summary>
                    /// Builds the KotlinRef directly from item, instead of through the Wrap helper
                    /// that the outer class uses.
                    /// </summary>
                    internal GGPhotoTagModelCompanion(CodeGen.ModelsPhotoTagGGPhotoTagModelCompanion__Internal item)
                    {
                        pointer = new CodeGen.KotlinRef<CodeGen.ModelsPhotoTagGGPhotoTagModelCompanion__Internal>(item);
                    }

                    internal override System.IntPtr GetPinned()
                    {
                        return pointer.Pinned;
                    }

                    /// <summary>
                    /// The parameterless form fetches the native companion instance from the
                    /// library and wraps it.
                    /// </summary>
                    public GGPhotoTagModelCompanion() : this(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGPhotoTagModel.companion.Instance())
                    {
                    }

                    protected override void OnDispose()
                    {
                        pointer?.Dispose();
                    }

                    public override string ToString()
                    {
                        // Unlike the model classes, this never calls native code. It always uses
                        // base.ToString and adds a prefix when disposed.
                        return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
                    }

                    public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
                    {
                        return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGPhotoTagModel.companion.Type());
                    }

                    public static GGPhotoTagModel.GGPhotoTagModelCompanion TryCastFrom(CodeGen.KotlinWrapper other)
                    {
                        if (IsCastableFrom(other))
                        {
                            return GGPhotoTagModelCompanion.FromPinned(other);
                        }
                        return null;
                    }

                    public static GGPhotoTagModel.GGPhotoTagModelCompanion CastFrom(CodeGen.KotlinWrapper other)
                    {
                        if (other == null) return null;
                        var casted = TryCastFrom(other);
                        if (casted == null) throw new System.InvalidCastException(string.Format("Cannot cast from {0} to GGPhotoTagModelCompanion", other.GetType()));
                        return casted;
                    }

                    internal static GGPhotoTagModel.GGPhotoTagModelCompanion FromStableRef(System.IntPtr stableRef)
                    {
                        var pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
                        return new GGPhotoTagModel.GGPhotoTagModelCompanion(new CodeGen.ModelsPhotoTagGGPhotoTagModelCompanion__Internal() { pinned = pinned.pinned });
                    }

                    internal static GGPhotoTagModel.GGPhotoTagModelCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned)
                    {
                        if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
                        return new GGPhotoTagModel.GGPhotoTagModelCompanion(new CodeGen.ModelsPhotoTagGGPhotoTagModelCompanion__Internal() { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned) });
                    }

                    public GGPhotoTagModel.GGPhotoTagModelCompanion CreateNewRef()
                    {
                        return GGPhotoTagModel.GGPhotoTagModelCompanion.FromPinned(this);
                    }

                    /// <summary>
                    /// Returns the companion's native serializer, wrapped into a KotlinRef by
                    /// PinnedExtensions.Wrap. The disposed-state message names GGPhotoTagModel, not
                    /// the companion.
                    /// </summary>
                    internal CodeGen.KotlinRef<CodeGen.KotlinxSerializationKSerializer__Internal> Serializer()
                    {
                        if (isDisposed) throw new System.ObjectDisposedException("GGPhotoTagModel", "Accessing disposed object");
                        return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGPhotoTagModel.companion.Serializer(pointer.Ref));
                    }
                }
            }

            /// <summary>
            /// Same wrapper shape as GGPhotoTagModel, but with only a tag name and a tag type and
            /// no id field.
            /// </summary>
            public class GGTagModel : CodeGen.KotlinWrapper
            {
                /// <summary>
                /// Handle on the native tag object; every native call in this class passes its Ref.
                /// </summary>
                internal readonly CodeGen.KotlinRef<CodeGen.ModelsPhotoTagGGTagModel__Internal> pointer;

                internal override System.IntPtr GetPinned()
                {
                    return pointer.Pinned;
                }

                private readonly System.Lazy<System.String> lazyTagName;

                public System.String TagName
                {
                    get
                    {
                        return lazyTagName.Value;
                    }
                }

                private readonly System.Lazy<DordeTor.Foundation.Models.PhotoTagType> lazyTagType;

                public DordeTor.Foundation.Models.PhotoTagType TagType
                {
                    get
                    {
                        return lazyTagType.Value;
                    }
                }

                /// <summary>
                /// Wraps item and defines two lazy getters. As in GGPhotoTagModel, each getter
                /// checks isDisposed only on its first read; after that it returns the cached
                /// value.
                /// </summary>
                internal GGTagModel(CodeGen.ModelsPhotoTagGGTagModel__Internal item) : base()
                {
                    this.pointer = CodeGen.PinnedExtensions.Wrap(item);
                    var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGTagModel;
                    this.lazyTagName = new System.Lazy<System.String>(() =>
                    {
                        if (isDisposed) throw new System.ObjectDisposedException("GGTagModel", "Accessing disposed object");
                        // The native string is disposed after conversion, so the cached value is
                        // purely managed.
                        return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_TagName(item));
                    });
                    this.lazyTagType = new System.Lazy<DordeTor.Foundation.Models.PhotoTagType>(() =>
                    {
                        if (isDisposed) throw new System.ObjectDisposedException("GGTagModel", "Accessing disposed object");
                        // Maps the native enum to PhotoTagType and disposes the native value.
                        return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_TagType(item));
                    });
                }

                /// <summary>
                /// Only the handle needs releasing, since the cached values are a string and an
                /// enum.
                /// </summary>
                protected override void OnDispose()
                {
                    pointer?.Dispose();
                }

                public override string ToString()
                {
                    // Avoids the native call once disposed, where KotlinToString would throw.
                    return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
                }

                public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
                {
                    // Null is treated as castable so that the cast helpers pass null through;
                    // otherwise this is a native type check against GGTagModel.
                    return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGTagModel.Type());
                }

                public static GGTagModel TryCastFrom(CodeGen.KotlinWrapper other)
                {
                    if (IsCastableFrom(other))
                    {
                        return GGTagModel.FromPinned(other);
                    }
                    return null;
                }

                public static GGTagModel CastFrom(CodeGen.KotlinWrapper other)
                {
                    // Null returns null; a non-null object of the wrong type throws
                    // InvalidCastException.
                    if (other == null) return null;
                    var casted = TryCastFrom(other);
                    if (casted == null) throw new System.InvalidCastException(string.Format("Cannot cast from {0} to GGTagModel", other.GetType()));
                    return casted;
                }

                internal static GGTagModel FromStableRef(System.IntPtr stableRef)
                {
                    var pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
                    return new GGTagModel(new CodeGen.ModelsPhotoTagGGTagModel__Internal() { pinned = pinned.pinned });
                }

                internal static GGTagModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
                {
                    // A null wrapper or a zero pinned address returns null.
                    if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
                    return new GGTagModel(new CodeGen.ModelsPhotoTagGGTagModel__Internal() { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned) });
                }

                public GGTagModel CreateNewRef()
                {
                    return GGTagModel.FromPinned(this);
                }

                /// <summary>
                /// Converts tagType to a native handle that lives only for the constructor call,
                /// then returns the raw native object for the wrapping constructor.
                /// </summary>
                private static CodeGen.ModelsPhotoTagGGTagModel__Internal BuildNative(System.String tagName, DordeTor.Foundation.Models.PhotoTagType tagType)
                {
                    using (var _tagType = DordeTor.Foundation.Models.EnumConverters.ToNative(tagType))
                    {
                        return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGTagModel.GGTagModel(tagName, _tagType.Ref);
                    }
                }

                public GGTagModel(System.String tagName, DordeTor.Foundation.Models.PhotoTagType tagType) : this(GGTagModel.BuildNative(tagName, tagType))
                {
                }

                /// <summary>
                /// Creates a new native object from this one and the given values, returned in a
                /// new wrapper that the caller must dispose.
                /// </summary>
                public GGTagModel Copy(System.String tagName, DordeTor.Foundation.Models.PhotoTagType tagType)
                {
                    if (isDisposed) throw new System.ObjectDisposedException("GGTagModel", "Accessing disposed object");
                    using (var _tagType = DordeTor.Foundation.Models.EnumConverters.ToNative(tagType))
                    {
                        var __ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGTagModel.Copy(pointer.Ref, tagName, _tagType.Ref);
                        return new GGTagModel(__ret);
                    }
                }

                /// <summary>
                /// The equality check runs natively against a raw handle.
                /// </summary>
                internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
                {
                    if (isDisposed) throw new System.ObjectDisposedException("GGTagModel", "Accessing disposed object");
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGTagModel.KotlinEquals(pointer.Ref, other);
                }

                public System.Int32 KotlinHashCode()
                {
                    if (isDisposed) throw new System.ObjectDisposedException("GGTagModel", "Accessing disposed object");
                    // Computed natively on each call.
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGTagModel.KotlinHashCode(pointer.Ref);
                }

                public System.String KotlinToString()
                {
                    if (isDisposed) throw new System.ObjectDisposedException("GGTagModel", "Accessing disposed object");
                    return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.gGTagModel.KotlinToString(pointer.Ref));
                }
            }
        }
    }
}
