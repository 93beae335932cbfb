/*
 * Wraps a native photo-linked annotation record as a disposable C# object. It exposes a creation
 * time, a markup id, a sheet name and an optional sheet id. Each property is read lazily through
 * the shared native accessor table and cached. The two id properties wrap native handles, so
 * OnDispose releases them, and a zero native handle for the sheet id becomes null. Building from
 * managed values goes through BuildNative, which converts the DateTime to a temporary native
 * value. The cast helpers take a fresh native reference, so their results are disposed separately
 * from the source.
 */
using System;

namespace DordeTor.Foundation
{
    namespace Root
    {
        namespace Com.Dordetor.Galbevan.Models.Photo
        {
            public class PhotoLinkedAnnotation : CodeGen.KotlinWrapper
            {
                /// <summary>
                /// Handle on the native annotation record, released first in OnDispose.
                /// </summary>
                internal readonly CodeGen.KotlinRef<CodeGen.ModelsPhotoPhotoLinkedAnnotation__Internal> pointer;

                internal override System.IntPtr GetPinned()
                {
                    return pointer.Pinned;
                }

                /// <summary>
                /// Cached creation time. It is converted from the native date and needs no
                /// disposal.
                /// </summary>
                private readonly System.Lazy<System.DateTime> lazyCreatedAt;

                public System.DateTime CreatedAt
                {
                    get
                    {
                        return lazyCreatedAt.Value;
                    }
                }

                /// <summary>
                /// Cached wrapper around the native markup id. It is disposed with this object only
                /// if it was read.
                /// </summary>
                private readonly System.Lazy<AnnotationUid> lazyMarkupUid;

                public AnnotationUid MarkupUid
                {
                    get
                    {
                        return lazyMarkupUid.Value;
                    }
                }

                private readonly System.Lazy<System.String> lazySheetName;

                public System.String SheetName
                {
                    get
                    {
                        return lazySheetName.Value;
                    }
                }

                /// <summary>
                /// Cached sheet id, which may be null. It is disposed with this object only if it
                /// was read and is non-null.
                /// </summary>
                private readonly System.Lazy<SheetUid> lazySheetUid;

                public SheetUid SheetUid
                {
                    get
                    {
                        return lazySheetUid.Value;
                    }
                }

                /// <summary>
                /// Wraps item and defines four lazy getters that call the native accessors with
                /// item directly. Each getter throws ObjectDisposedException only if its first read
                /// comes after disposal; a value read earlier is returned from the cache.
                /// </summary>
                internal PhotoLinkedAnnotation(CodeGen.ModelsPhotoPhotoLinkedAnnotation__Internal item) : base()
                {
                    this.pointer = CodeGen.PinnedExtensions.Wrap(item);
                    var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoLinkedAnnotation;
                    this.lazyCreatedAt = new System.Lazy<System.DateTime>(() =>
                    {
                        if (isDisposed) throw new System.ObjectDisposedException("PhotoLinkedAnnotation", "Accessing disposed object");
                        // Converts the native date to a System.DateTime and disposes the native
                        // value.
                        return CodeGen.InteropExtensions.ToDateTimeAndDispose(model.Get_CreatedAt(item));
                    });
                    this.lazyMarkupUid = new System.Lazy<AnnotationUid>(() =>
                    {
                        if (isDisposed) throw new System.ObjectDisposedException("PhotoLinkedAnnotation", "Accessing disposed object");
                        // Always wraps the result; unlike SheetUid, no zero-handle check is made.
                        return new AnnotationUid(model.Get_MarkupUid(item));
                    });
                    this.lazySheetName = new System.Lazy<System.String>(() =>
                    {
                        if (isDisposed) throw new System.ObjectDisposedException("PhotoLinkedAnnotation", "Accessing disposed object");
                        // The native string is disposed once it has been copied into a managed
                        // string.
                        return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_SheetName(item));
                    });
                    this.lazySheetUid = new System.Lazy<SheetUid>(() =>
                    {
                        if (isDisposed) throw new System.ObjectDisposedException("PhotoLinkedAnnotation", "Accessing disposed object");
                        var kotlin_root_com_dordetor_galbevan_models_photo_get_SheetUid = model.Get_SheetUid(item);
                        // A zero pinned address means the record has no sheet id, so null is
                        // returned rather than a SheetUid around a zero handle.
                        return kotlin_root_com_dordetor_galbevan_models_photo_get_SheetUid.pinned != System.IntPtr.Zero ? new SheetUid(kotlin_root_com_dordetor_galbevan_models_photo_get_SheetUid) : null;
                    });
                }

                /// <summary>
                /// Releases the handle, then each id wrapper that was actually read. IsValueCreated
                /// prevents disposal from triggering a native read, and the null-conditional call
                /// covers a SheetUid that came back null.
                /// </summary>
                protected override void OnDispose()
                {
                    pointer?.Dispose();
                    if (lazyMarkupUid.IsValueCreated)
                    {
                        lazyMarkupUid.Value?.Dispose();
                    }
                    if (lazySheetUid.IsValueCreated)
                    {
                        lazySheetUid.Value?.Dispose();
                    }
                }

                public override string ToString()
                {
                    // Once disposed, this falls back to base.ToString, because KotlinToString
                    // would throw.
                    return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
                }

                public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
                {
                    // Null counts as castable, so TryCastFrom and CastFrom return null for null
                    // input; otherwise the native runtime checks the type.
                    return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoLinkedAnnotation.Type());
                }

                public static PhotoLinkedAnnotation TryCastFrom(CodeGen.KotlinWrapper other)
                {
                    if (IsCastableFrom(other))
                    {
                        return PhotoLinkedAnnotation.FromPinned(other);
                    }
                    return null;
                }

                public static PhotoLinkedAnnotation CastFrom(CodeGen.KotlinWrapper other)
                {
                    if (other == null) return null;
                    var casted = TryCastFrom(other);
                    if (casted == null) throw new System.InvalidCastException(string.Format("Cannot cast from {0} to PhotoLinkedAnnotation", other.GetType()));
                    return casted;
                }

                /// <summary>
                /// Wraps the pinned handle behind the stable reference directly, without taking an
                /// extra reference.
                /// </summary>
                internal static PhotoLinkedAnnotation FromStableRef(System.IntPtr stableRef)
                {
                    var pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
                    return new PhotoLinkedAnnotation(new CodeGen.ModelsPhotoPhotoLinkedAnnotation__Internal() { pinned = pinned.pinned });
                }

                internal static PhotoLinkedAnnotation FromPinned(CodeGen.IKotlinPinned kotlinPinned)
                {
                    // Null or a zero address returns null; otherwise a new reference is taken, so
                    // the result is disposed independently.
                    if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
                    return new PhotoLinkedAnnotation(new CodeGen.ModelsPhotoPhotoLinkedAnnotation__Internal() { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned) });
                }

                public PhotoLinkedAnnotation CreateNewRef()
                {
                    return PhotoLinkedAnnotation.FromPinned(this);
                }

                /// <summary>
                /// sheetUid may be null and is then sent as the Ref of an empty KotlinRef.
                /// markupUid is read without a check and must be non-null.
                /// </summary>
                private static CodeGen.ModelsPhotoPhotoLinkedAnnotation__Internal BuildNative(SheetUid sheetUid, System.String sheetName, AnnotationUid markupUid, System.DateTime createdAt)
                {
                    // The native date handle only has to live for the constructor call, so the
                    // using block disposes it right after.
                    using (var _createdAt = CodeGen.InteropExtensions.ToNative(createdAt))
                    {
                        return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoLinkedAnnotation.PhotoLinkedAnnotation((sheetUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.SheetUid__Internal>()).Ref, sheetName, markupUid.pointer.Ref, _createdAt.Ref);
                    }
                }

                /// <summary>
                /// Creates the native record from managed values; sheetUid is optional and
                /// markupUid is required, as in BuildNative.
                /// </summary>
                public PhotoLinkedAnnotation(SheetUid sheetUid, System.String sheetName, AnnotationUid markupUid, System.DateTime createdAt) : this(PhotoLinkedAnnotation.BuildNative(sheetUid, sheetName, markupUid, createdAt))
                {
                }

                /// <summary>
                /// Returns a new wrapper over a native record built from this one and the given
                /// values, which the caller must dispose. The null rules are the same as for the
                /// constructor: sheetUid is optional and markupUid is required.
                /// </summary>
                public PhotoLinkedAnnotation Copy(SheetUid sheetUid, System.String sheetName, AnnotationUid markupUid, System.DateTime createdAt)
                {
                    if (isDisposed) throw new System.ObjectDisposedException("PhotoLinkedAnnotation", "Accessing disposed object");
                    using (var _createdAt = CodeGen.InteropExtensions.ToNative(createdAt))
                    {
                        var __ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoLinkedAnnotation.Copy(pointer.Ref, (sheetUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.SheetUid__Internal>()).Ref, sheetName, markupUid.pointer.Ref, _createdAt.Ref);
                        return new PhotoLinkedAnnotation(__ret);
                    }
                }

                /// <summary>
                /// Compares natively against a raw handle, not against a C# wrapper.
                /// </summary>
                internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
                {
                    if (isDisposed) throw new System.ObjectDisposedException("PhotoLinkedAnnotation", "Accessing disposed object");
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoLinkedAnnotation.KotlinEquals(pointer.Ref, other);
                }

                public System.Int32 KotlinHashCode()
                {
                    if (isDisposed) throw new System.ObjectDisposedException("PhotoLinkedAnnotation", "Accessing disposed object");
                    // Computed by a native call on each use and not cached.
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoLinkedAnnotation.KotlinHashCode(pointer.Ref);
                }

                public System.String KotlinToString()
                {
                    if (isDisposed) throw new System.ObjectDisposedException("PhotoLinkedAnnotation", "Accessing disposed object");
                    // The native string is disposed after it has been converted to a managed
                    // string.
                    return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoLinkedAnnotation.KotlinToString(pointer.Ref));
                }
            }
        }
    }
}
