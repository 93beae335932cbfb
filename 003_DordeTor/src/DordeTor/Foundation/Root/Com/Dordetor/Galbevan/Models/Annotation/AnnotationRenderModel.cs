/*
 * Wraps a native annotation render model behind a managed class. The wrapper holds one reference
 * to the native object and exposes each field as a property that is read across the binding on
 * first access and then cached. The internal constructor sets up one Lazy loader per property, and
 * each loader throws ObjectDisposedException if it first runs after disposal. The public
 * constructor and Copy turn managed arguments into temporary native values, call the native
 * factory or copy routine, and wrap the returned handle in a new instance. Disposal releases the
 * handle and disposes the cached values that hold native references; the casting helpers check the
 * native type before wrapping a new reference.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation
{
    public class AnnotationRenderModel : KotlinWrapper
    {
        /// <summary>
        /// Owned reference to the native object; GetPinned exposes its pinned address for
        /// base-class operations such as the type check in IsCastableFrom.
        /// </summary>
        internal readonly KotlinRef<ModelsAnnotationAnnotationRenderModel__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
        /// <summary>
        /// Each field caches one property after its first read. A cached value is returned without
        /// any disposal check, because the check runs only inside the loader.
        /// </summary>
        readonly Lazy<string> lazyBoundEntityId;
        readonly Lazy<DordeTor.Foundation.Models.BoundEntityType?> lazyBoundEntityType;
        readonly Lazy<DateTime> lazyCreatedAt;
        readonly Lazy<string> lazyCreatedBy;
        readonly Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenLink>> lazyLinks;
        readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta> lazyMeta;
        readonly Lazy<bool?> lazyPublished;
        readonly Lazy<SurfaceUid> lazySurfaceUid;
        readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix> lazyTransform;
        readonly Lazy<DordeTor.Foundation.Models.IxnorenType> lazyType;
        readonly Lazy<AnnotationUid> lazyUid;
        readonly Lazy<double?> lazyZ;

        public string BoundEntityId => lazyBoundEntityId.Value;

        public DordeTor.Foundation.Models.BoundEntityType? BoundEntityType => lazyBoundEntityType.Value;

        public DateTime CreatedAt => lazyCreatedAt.Value;

        public string CreatedBy => lazyCreatedBy.Value;

        public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenLink> Links => lazyLinks.Value;

        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta Meta => lazyMeta.Value;

        public bool? Published => lazyPublished.Value;

        public SurfaceUid SurfaceUid => lazySurfaceUid.Value;

        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix Transform => lazyTransform.Value;

        public DordeTor.Foundation.Models.IxnorenType Type => lazyType.Value;

        public AnnotationUid Uid => lazyUid.Value;

        public double? Z => lazyZ.Value;

        /// <summary>
        /// Wraps the handle into the owned pointer and captures the binding table for this type in
        /// model; the loaders call it with the raw item, and none of them runs until its property
        /// is first read.
        /// </summary>
        internal AnnotationRenderModel(ModelsAnnotationAnnotationRenderModel__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationRenderModel;

            lazyBoundEntityId = new Lazy<string>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
                // Converts the returned native string to a managed string and releases the
                // temporary handle, so the cached value needs no disposal later.
                return model.Get_BoundEntityId(item).UnwrapStringAndDispose();
            });

            lazyBoundEntityType = new Lazy<DordeTor.Foundation.Models.BoundEntityType?>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
                // Converts to a nullable enum, so a null on the native side yields null here
                // rather than a default member.
                return model.Get_BoundEntityType(item).ToManagedNullableAndDispose();
            });

            lazyCreatedAt = new Lazy<DateTime>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
                return model.Get_CreatedAt(item).ToDateTimeAndDispose();
            });

            lazyCreatedBy = new Lazy<string>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });

            lazyLinks = new Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenLink>>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
                // The list handle lives only for this conversion. Each element gets its own
                // reference through CreateNewRef, so the IxnorenLink wrappers stay valid after the
                // list handle is released and must each be disposed, which OnDispose does.
                using (var p0 = model.Get_Links(item).Wrap())
                {
                    return p0.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenLink(new Av2foundationIxnorenLink__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
                }
            });

            lazyMeta = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
                // The Meta wrapper takes ownership of the returned handle directly, which is why
                // OnDispose disposes it if it was loaded.
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta(model.Get_Meta(item));
            });

            lazyPublished = new Lazy<bool?>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
                using (var p0 = model.Get_Published(item).Wrap())
                {
                    // The value arrives as a boxed nullable; a native null becomes null and true
                    // or false map through unchanged.
                    return p0.AsAny().ToNullableBoolean();
                }
            });

            lazySurfaceUid = new Lazy<SurfaceUid>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
                var p0 = model.Get_SurfaceUid(item);
                // A zero pinned pointer means the native side returned null, so SurfaceUid is
                // null. For the same reason, OnDispose uses ?. here and BuildNative passes an
                // empty reference for a null surfaceUid.
                return p0.pinned == IntPtr.Zero ? null : new SurfaceUid(p0);
            });

            lazyTransform = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix(model.Get_Transform(item));
            });

            lazyType = new Lazy<DordeTor.Foundation.Models.IxnorenType>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
                // Converts the native enum to the managed IxnorenType and releases the temporary
                // handle.
                return model.Get_Type(item).ToManagedAndDispose();
            });

            lazyUid = new Lazy<AnnotationUid>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
                return new AnnotationUid(model.Get_Uid(item));
            });

            lazyZ = new Lazy<double?>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
                using (var p0 = model.Get_Z(item).Wrap())
                {
                    // Same boxed-nullable path as Published, giving null or the double value.
                    return p0.AsAny().ToNullableDouble();
                }
            });
        }

        /// <summary>
        /// Releases this wrapper's own handle, then disposes only the cached values that hold
        /// native references: each link element, Meta, SurfaceUid, Transform and Uid. Strings,
        /// enums, DateTime and nullable primitives are managed copies with nothing to release.
        /// Checking IsValueCreated avoids running a loader just to dispose its result.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyLinks.IsValueCreated)
            {
                var value = lazyLinks.Value;
                if (value != null && value.Any())
                {
                    foreach (var v in value)
                    {
                        v.Dispose();
                    }
                }
            }

            if (lazyMeta.IsValueCreated)
            {
                lazyMeta.Value?.Dispose();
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
        /// Avoids a native call once disposed by falling back to the base ToString with a marker
        /// prefix.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

        /// <summary>
        /// A null argument counts as castable. TryCastFrom(null) then reaches FromPinned, which
        /// returns null, so a null input gives null rather than an exception.
        /// </summary>
        public static new Boolean IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationRenderModel.Type());

        public static new AnnotationRenderModel? TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// Differs from TryCastFrom only in failure: a non-null object of another native type
        /// throws InvalidCastException naming its managed type instead of returning null.
        /// </summary>
        public static new AnnotationRenderModel? CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to AnnotationRenderModel");
        }

        /// <summary>
        /// Resolves the stable reference to the object and wraps its pinned pointer directly,
        /// without taking an extra reference as FromPinned does.
        /// </summary>
        internal static new AnnotationRenderModel FromStableRef(IntPtr stableRef)
        {
            return new AnnotationRenderModel(new ModelsAnnotationAnnotationRenderModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// Takes a new reference so the new wrapper and the source can be disposed independently; a
        /// null source or a zero pointer yields null.
        /// </summary>
        internal static new AnnotationRenderModel? FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new AnnotationRenderModel(new ModelsAnnotationAnnotationRenderModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Gives a second wrapper over the same native object, with its own reference and its own
        /// property cache.
        /// </summary>
        public AnnotationRenderModel CreateNewRef() { return FromPinned(this); }

        /// <summary>
        /// Date, nullables, enums and the link list are converted into temporary native values that
        /// are released after the factory call. Wrapper arguments are passed by their existing
        /// references, so the caller keeps ownership of them. Only surfaceUid may be null, which
        /// passes an empty reference; uid, meta and transform have their pointer read directly and
        /// must be non-null.
        /// </summary>
        static ModelsAnnotationAnnotationRenderModel__Internal BuildNative(AnnotationUid uid, SurfaceUid surfaceUid, DateTime createdAt, string createdBy, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta meta, double? z, bool? published, DordeTor.Foundation.Models.IxnorenType type, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, DordeTor.Foundation.Models.BoundEntityType? boundEntityType, string boundEntityId, IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenLink> links)
        {
            // The using chain keeps every temporary alive until the factory call returns; the
            // false in the list conversion pairs each link's pointer with a flag for ToKotlin.
            using (var p2 = createdAt.ToNative())
            using (var p5 = z.ToKotlinNullable())
            using (var p6 = published.ToKotlinNullable())
            using (var p7 = type.ToNative())
            using (var p10 = boundEntityType.ToNative())
            using (var p11 = links.ToKotlin(x => (x.pointer, false)))
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationRenderModel.AnnotationRenderModel(uid.pointer.Ref, (surfaceUid == null ? new KotlinRef<SurfaceUid__Internal>() : surfaceUid.pointer).Ref, p2.Ref, createdBy, meta.pointer.Ref, p5.Ref, p6.Ref, p7.Ref, transform.pointer.Ref, p10.Ref, boundEntityId, p11.Ref);
        }

        /// <summary>
        /// Builds the native object first, then runs the internal constructor on the returned
        /// handle, so the new instance owns that handle from the start.
        /// </summary>
        public AnnotationRenderModel(AnnotationUid uid, SurfaceUid surfaceUid, DateTime createdAt, string createdBy, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta meta, double? z, bool? published, DordeTor.Foundation.Models.IxnorenType type, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, DordeTor.Foundation.Models.BoundEntityType? boundEntityType, string boundEntityId, IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenLink> links)
            : this(BuildNative(uid, surfaceUid, createdAt, createdBy, meta, z, published, type, transform, boundEntityType, boundEntityId, links))
        {
        }

        /// <summary>
        /// Uses the same marshalling as BuildNative but passes this object's reference as the first
        /// argument; every field must be supplied, and the result is a new wrapper around the
        /// handle the native copy routine returns.
        /// </summary>
        public AnnotationRenderModel Copy(AnnotationUid uid, SurfaceUid surfaceUid, DateTime createdAt, string createdBy, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta meta, double? z, bool? published, DordeTor.Foundation.Models.IxnorenType type, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, DordeTor.Foundation.Models.BoundEntityType? boundEntityType, string boundEntityId, IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenLink> links)
        {
            if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
            using (var p2 = createdAt.ToNative())
            using (var p5 = z.ToKotlinNullable())
            using (var p6 = published.ToKotlinNullable())
            using (var p7 = type.ToNative())
            using (var p10 = boundEntityType.ToNative())
            using (var p11 = links.ToKotlin(x => (x.pointer, false)))
                return new AnnotationRenderModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationRenderModel.Copy(pointer.Ref, uid.pointer.Ref, (surfaceUid == null ? new KotlinRef<SurfaceUid__Internal>() : surfaceUid.pointer).Ref, p2.Ref, createdBy, meta.pointer.Ref, p5.Ref, p6.Ref, p7.Ref, transform.pointer.Ref, p10.Ref, boundEntityId, p11.Ref));
        }

        /// <summary>
        /// Compares on the native side against a raw handle, not a managed wrapper.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationRenderModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Hash taken from the native object, matching KotlinEquals rather than managed reference
        /// identity.
        /// </summary>
        public Int32 KotlinHashCode()
        {
            if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationRenderModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Both contexts are optional; a null context is passed as an empty reference. The returned
        /// IxnorenAnnotation wraps the new native handle and is the caller's to dispose.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation ToIxnorenAnnotation(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.CalibrationContext calibrationContext)
        {
            if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationRenderModel.ToIxnorenAnnotation(pointer.Ref, (surfaceContext == null ? new KotlinRef<Av2foundationMeasurementsSurfaceContext__Internal>() : surfaceContext.pointer).Ref, (calibrationContext == null ? new KotlinRef<Av2foundationMeasurementsCalibrationContext__Internal>() : calibrationContext.pointer).Ref));
        }

        /// <summary>
        /// Hides the base member and throws once disposed, while ToString checks disposal first and
        /// never reaches it in that state.
        /// </summary>
        public new String KotlinToString()
        {
            if (isDisposed) { throw new ObjectDisposedException("AnnotationRenderModel", "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationRenderModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
