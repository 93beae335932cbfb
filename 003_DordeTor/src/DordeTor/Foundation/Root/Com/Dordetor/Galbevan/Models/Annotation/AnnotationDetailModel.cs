/*
 * Wraps one native Kotlin annotation-detail object in a managed class whose seventeen read-only
 * properties are fetched from the native side only on first access, then cached. The constructor
 * that takes an internal handle stores a reference in pointer and builds one Lazy per property.
 * Each factory calls the matching getter on the shared native model accessor and converts the
 * result to a managed value or wrapper. Static helpers create instances from pinned handles,
 * stable references or casts, while the public constructor and Copy first turn managed arguments
 * into temporary native values. OnDispose releases the handle plus every wrapper value that was
 * actually created.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;

// ReSharper disable All
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation
{
    public class AnnotationDetailModel : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Owned reference to the native object; every instance method passes pointer.Ref to the
        /// native side, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<CodeGen.ModelsAnnotationAnnotationDetailModel__Internal> pointer;

        /// <summary>
        /// Each property has its own Lazy, so reading one property costs one native call and never
        /// loads the others; with the default Lazy mode the factory runs once and later reads
        /// return the cached value.
        /// </summary>
        private readonly Lazy<string> lazyBoundEntityId;

        private readonly Lazy<BoundEntityType?> lazyBoundEntityType;

        private readonly Lazy<DateTime> lazyCreatedAt;

        private readonly Lazy<string> lazyCreatedBy;

        private readonly Lazy<bool?> lazyDeleted;

        private readonly Lazy<string> lazyDeletedBy;

        private readonly Lazy<bool?> lazyIsPublished;

        private readonly Lazy<LayerUid> lazyLayerUid;

        private readonly Lazy<ImmutableList<IxnorenLink>> lazyLinks;

        private readonly Lazy<string> lazyLock;

        private readonly Lazy<Meta> lazyMeta;

        private readonly Lazy<ProjectUid> lazyProjectUid;

        private readonly Lazy<SurfaceUid> lazySurfaceUid;

        private readonly Lazy<Matrix> lazyTransform;

        private readonly Lazy<IxnorenType> lazyType;

        private readonly Lazy<AnnotationUid> lazyUid;

        private readonly Lazy<double?> lazyZ;

        /// <summary>
        /// Exposes the pinned handle so that IsCastableFrom can check the type of the native object
        /// behind any wrapper.
        /// </summary>
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Properties only forward to their Lazy; the first read may throw ObjectDisposedException,
        /// and wrapper values returned here are disposed by this object's OnDispose.
        /// </summary>
        public string BoundEntityId => lazyBoundEntityId.Value;

        public BoundEntityType? BoundEntityType => lazyBoundEntityType.Value;

        /// <summary>
        /// A non-nullable DateTime, produced by converting the native date and releasing it inside
        /// ToDateTimeAndDispose.
        /// </summary>
        public DateTime CreatedAt => lazyCreatedAt.Value;

        public string CreatedBy => lazyCreatedBy.Value;

        /// <summary>
        /// Deleted and IsPublished are nullable: a native null maps to null rather than to false.
        /// </summary>
        public bool? Deleted => lazyDeleted.Value;

        public string DeletedBy => lazyDeletedBy.Value;

        public bool? IsPublished => lazyIsPublished.Value;

        /// <summary>
        /// LayerUid and SurfaceUid may be null when the native getter returns a zero handle;
        /// ProjectUid, Meta, Transform and Uid are wrapped without that check.
        /// </summary>
        public LayerUid LayerUid => lazyLayerUid.Value;

        /// <summary>
        /// An immutable snapshot taken at first read; its elements are separate references, each
        /// released by OnDispose.
        /// </summary>
        public ImmutableList<IxnorenLink> Links => lazyLinks.Value;

        public string Lock => lazyLock.Value;

        public Meta Meta => lazyMeta.Value;

        public ProjectUid ProjectUid => lazyProjectUid.Value;

        public SurfaceUid SurfaceUid => lazySurfaceUid.Value;

        public Matrix Transform => lazyTransform.Value;

        public IxnorenType Type => lazyType.Value;

        public AnnotationUid Uid => lazyUid.Value;

        public double? Z => lazyZ.Value;

        /// <summary>
        /// Takes a handle already produced by the native side; FromPinned, FromStableRef, the
        /// public constructor and Copy all end up here.
        /// </summary>
        internal AnnotationDetailModel(CodeGen.ModelsAnnotationAnnotationDetailModel__Internal item)
        {
            // The factories below capture item itself, not pointer, and pass it to each getter,
            // while pointer is what the methods and OnDispose use.
            pointer = item.Wrap();
            // The accessor for this model type is fetched once and captured by all seventeen
            // factories.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationDetailModel;
            
            lazyBoundEntityId = new Lazy<string>(() =>
            {
                // This check runs only when the factory runs, on the first read of the property; a
                // value read before disposal is still returned afterwards from the cache.
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                // The string is copied into managed memory and the native string is released at
                // once, so nothing here needs disposing later.
                return model.Get_BoundEntityId(item).UnwrapStringAndDispose();
            });
            
            lazyBoundEntityType = new Lazy<BoundEntityType?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                // A nullable native enum becomes null or a BoundEntityType value, and the
                // converter releases the native enum handle.
                return EnumConverters.ToManagedNullableAndDispose(model.Get_BoundEntityType(item));
            });
            
            lazyCreatedAt = new Lazy<DateTime>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                return model.Get_CreatedAt(item).ToDateTimeAndDispose();
            });
            
            lazyCreatedBy = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            
            lazyDeleted = new Lazy<bool?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                // The boxed native Boolean is wrapped so the using block releases it once it has
                // been turned into bool?.
                using (var _result = model.Get_Deleted(item).Wrap<CodeGen.KotlinBoolean__Internal>())
                {
                    return _result.AsAny().ToNullableBoolean();
                }
            });
            
            lazyDeletedBy = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                return model.Get_DeletedBy(item).UnwrapStringAndDispose();
            });
            
            lazyIsPublished = new Lazy<bool?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                using (var _result = model.Get_IsPublished(item).Wrap<CodeGen.KotlinBoolean__Internal>())
                {
                    return _result.AsAny().ToNullableBoolean();
                }
            });
            
            lazyLayerUid = new Lazy<LayerUid>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                LayerUid _result;
                // A pinned value of IntPtr.Zero marks a missing layer and becomes null, which
                // OnDispose handles through its null-conditional call.
                CodeGen.LayerUid__Internal _ret = model.Get_LayerUid(item);
                if (_ret.pinned != IntPtr.Zero)
                {
                    _result = new LayerUid(_ret);
                }
                else
                {
                    _result = null;
                }
                return _result;
            });
            
            lazyLinks = new Lazy<ImmutableList<IxnorenLink>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                using (var _result = model.Get_Links(item).Wrap<CodeGen.KotlinCollectionsList__Internal>())
                {
                    // Each element gets its own new reference, so every IxnorenLink stays valid after
                    // the list wrapper is disposed at the end of this using block. OnDispose
                    // releases each one separately.
                    return _result.ToList(x => new IxnorenLink(new CodeGen.Av2foundationIxnorenLink__Internal() { pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef() }));
                }
            });
            
            lazyLock = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                return model.Get_Lock(item).UnwrapStringAndDispose();
            });
            
            lazyMeta = new Lazy<Meta>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                // Meta, like ProjectUid, Transform and Uid below, is wrapped with no zero check,
                // and the wrapper is disposed in OnDispose once created.
                return new Meta(model.Get_Meta(item));
            });
            
            lazyProjectUid = new Lazy<ProjectUid>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                return new ProjectUid(model.Get_ProjectUid(item));
            });
            
            lazySurfaceUid = new Lazy<SurfaceUid>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                SurfaceUid _result;
                // Same zero-handle rule as LayerUid: a missing surface yields null.
                CodeGen.SurfaceUid__Internal _ret = model.Get_SurfaceUid(item);
                if (_ret.pinned != IntPtr.Zero)
                {
                    _result = new SurfaceUid(_ret);
                }
                else
                {
                    _result = null;
                }
                return _result;
            });
            
            lazyTransform = new Lazy<Matrix>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                return new Matrix(model.Get_Transform(item));
            });
            
            lazyType = new Lazy<IxnorenType>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                // IxnorenType is not nullable, unlike BoundEntityType above, so the non-nullable
                // converter is used.
                return EnumConverters.ToManagedAndDispose(model.Get_Type(item));
            });
            
            lazyUid = new Lazy<AnnotationUid>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                return new AnnotationUid(model.Get_Uid(item));
            });
            
            lazyZ = new Lazy<double?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
                }
                // The boxed native Double is released by the using block after its value is copied
                // into double?.
                using (var _result = model.Get_Z(item).Wrap<CodeGen.KotlinDouble__Internal>())
                {
                    return _result.AsAny().ToNullableDouble();
                }
            });
        }
        
        /// <summary>
        /// Only wrapper values need releasing here; strings, enums, dates and nullable primitives
        /// were already released when they were converted.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // IsValueCreated is checked first so that disposal does not start a factory, which
            // would call into the native side just to release its result.
            if (lazyLayerUid.IsValueCreated)
            {
                lazyLayerUid.Value?.Dispose();
            }
            if (lazyLinks.IsValueCreated)
            {
                var _list = lazyLinks.Value;
                // Each link holds its own reference, so each is disposed separately; an empty list
                // releases nothing.
                if (_list != null && _list.Any())
                {
                    foreach(var _item in _list)
                    {
                        _item.Dispose();
                    }
                }
            }
            if (lazyMeta.IsValueCreated)
            {
                lazyMeta.Value?.Dispose();
            }
            if (lazyProjectUid.IsValueCreated)
            {
                lazyProjectUid.Value?.Dispose();
            }
            if (lazySurfaceUid.IsValueCreated)
            {
                lazySurfaceUid.Value?.Dispose();
            }
            if (lazyTransform.IsValueCreated)
            {
                lazyTransform.Value?.Dispose();
            }
            if (lazyUid.IsValueCreated)
            {
                lazyUid.Value?.Dispose();
            }
        }
        
        /// <summary>
        /// Once disposed, the object reports the base description with a marker instead of calling
        /// KotlinToString, which would throw ObjectDisposedException.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            else
            {
                return KotlinToString();
            }
        }
        
        /// <summary>
        /// A null argument counts as castable, so TryCastFrom and CastFrom return null for null
        /// instead of failing; otherwise the native runtime checks the object against this model's
        /// type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationDetailModel.Type());
        }
        
        /// <summary>
        /// Returns null when the native object has another type; a match gets a new reference
        /// through FromPinned, so the result and other are disposed independently.
        /// </summary>
        public static AnnotationDetailModel TryCastFrom(CodeGen.KotlinWrapper other) {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        
        /// <summary>
        /// Unlike TryCastFrom, a non-null object of another type raises InvalidCastException naming
        /// its managed type.
        /// </summary>
        public static AnnotationDetailModel CastFrom(CodeGen.KotlinWrapper other) {
            if (other == null)
            {
                return null;
            }
            var _result = TryCastFrom(other);
            if (_result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to AnnotationDetailModel");
            }
            return _result;
        }
        
        /// <summary>
        /// Uses the pinned value obtained for the stable reference as it is, without calling
        /// CreateNewRef.
        /// </summary>
        internal static AnnotationDetailModel FromStableRef(IntPtr stableRef) => new AnnotationDetailModel(new CodeGen.ModelsAnnotationAnnotationDetailModel__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        
        /// <summary>
        /// A null source or a zero handle yields null; otherwise a new reference is taken so that
        /// this wrapper can be disposed without affecting the source.
        /// </summary>
        internal static AnnotationDetailModel FromPinned(CodeGen.IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new AnnotationDetailModel(new CodeGen.ModelsAnnotationAnnotationDetailModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
        
        /// <summary>
        /// Gives a second, separately disposable wrapper on the same native object.
        /// </summary>
        public AnnotationDetailModel CreateNewRef() => FromPinned(this);
        
        /// <summary>
        /// Converts the managed arguments and calls the native constructor; the temporary native
        /// values in the using statements are released after that call returns, and the wrapper
        /// arguments are only read through pointer.Ref and are not disposed here.
        /// </summary>
        private static CodeGen.ModelsAnnotationAnnotationDetailModel__Internal BuildNative(AnnotationUid uid, DateTime createdAt, string createdBy, bool? deleted, string deletedBy, LayerUid layerUid, ProjectUid projectUid, SurfaceUid surfaceUid, Meta meta, double? z, bool? isPublished, IxnorenType type, Matrix transform, string @lock, BoundEntityType? boundEntityType, string boundEntityId, IList<IxnorenLink> links)
        {
            // A null layerUid or surfaceUid is sent as an empty KotlinRef, whereas uid,
            // projectUid, meta and transform are dereferenced directly and so must not be null.
            using (var _createdAt = createdAt.ToNative())
            using (var _deleted = deleted.ToKotlinNullable())
            using (var _z = z.ToKotlinNullable())
            using (var _isPublished = isPublished.ToKotlinNullable())
            using (var _type = type.ToNative())
            using (var _boundEntityType = boundEntityType.ToNative())
            using (var _links = links.ToKotlin((genericParam) => (genericParam.pointer, false)))
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationDetailModel.AnnotationDetailModel(uid.pointer.Ref, _createdAt.Ref, createdBy, _deleted.Ref, deletedBy, (layerUid?.pointer ?? new KotlinRef<CodeGen.LayerUid__Internal>()).Ref, projectUid.pointer.Ref, (surfaceUid?.pointer ?? new KotlinRef<CodeGen.SurfaceUid__Internal>()).Ref, meta.pointer.Ref, _z.Ref, _isPublished.Ref, _type.Ref, transform.pointer.Ref, @lock, _boundEntityType.Ref, boundEntityId, _links.Ref);
        }
        
        /// <summary>
        /// The conversion runs in BuildNative so that it finishes before the internal constructor
        /// sets up the lazy properties on the returned handle.
        /// </summary>
        public AnnotationDetailModel(AnnotationUid uid, DateTime createdAt, string createdBy, bool? deleted, string deletedBy, LayerUid layerUid, ProjectUid projectUid, SurfaceUid surfaceUid, Meta meta, double? z, bool? isPublished, IxnorenType type, Matrix transform, string @lock, BoundEntityType? boundEntityType, string boundEntityId, IList<IxnorenLink> links) : this(BuildNative(uid, createdAt, createdBy, deleted, deletedBy, layerUid, projectUid, surfaceUid, meta, z, isPublished, type, transform, @lock, boundEntityType, boundEntityId, links))
        {
        }
        
        /// <summary>
        /// Every field must be supplied; the native Copy receives this object's handle plus all the
        /// new values, and the result comes back in a new wrapper that the caller disposes
        /// separately.
        /// </summary>
        public AnnotationDetailModel Copy(AnnotationUid uid, DateTime createdAt, string createdBy, bool? deleted, string deletedBy, LayerUid layerUid, ProjectUid projectUid, SurfaceUid surfaceUid, Meta meta, double? z, bool? isPublished, IxnorenType type, Matrix transform, string @lock, BoundEntityType? boundEntityType, string boundEntityId, IList<IxnorenLink> links)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
            }
            // Same conversions and null handling as BuildNative, with the temporaries released
            // after the native call.
            using (var _createdAt = createdAt.ToNative())
            using (var _deleted = deleted.ToKotlinNullable())
            using (var _z = z.ToKotlinNullable())
            using (var _isPublished = isPublished.ToKotlinNullable())
            using (var _type = type.ToNative())
            using (var _boundEntityType = boundEntityType.ToNative())
            using (var _links = links.ToKotlin((genericParam) => (genericParam.pointer, false)))
            return new AnnotationDetailModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationDetailModel.Copy(pointer.Ref, uid.pointer.Ref, _createdAt.Ref, createdBy, _deleted.Ref, deletedBy, (layerUid?.pointer ?? new KotlinRef<CodeGen.LayerUid__Internal>()).Ref, projectUid.pointer.Ref, (surfaceUid?.pointer ?? new KotlinRef<CodeGen.SurfaceUid__Internal>()).Ref, meta.pointer.Ref, _z.Ref, _isPublished.Ref, _type.Ref, transform.pointer.Ref, @lock, _boundEntityType.Ref, boundEntityId, _links.Ref));
        }
        
        /// <summary>
        /// Equality is decided by the native object, not by comparing the managed properties.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationDetailModel.KotlinEquals(pointer.Ref, other);
        }
        
        /// <summary>
        /// Computed by the native object, so it does not force any lazy property to load.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationDetailModel.KotlinHashCode(pointer.Ref);
        }
        
        /// <summary>
        /// A null surfaceContext is passed as an empty KotlinRef, and the result is a new
        /// IxnorenAnnotation wrapper.
        /// </summary>
        public IxnorenAnnotation ToIxnorenAnnotation(SurfaceContext surfaceContext)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
            }
            return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationDetailModel.ToIxnorenAnnotation(pointer.Ref, (surfaceContext?.pointer ?? new KotlinRef<CodeGen.Av2foundationMeasurementsSurfaceContext__Internal>()).Ref));
        }
        
        /// <summary>
        /// The native string is converted and released in one step; ToString calls this only while
        /// the object is not disposed.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationDetailModel), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationDetailModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
