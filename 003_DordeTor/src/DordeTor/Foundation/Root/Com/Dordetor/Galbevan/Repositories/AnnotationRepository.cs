/*
 * Exposes a Kotlin annotation repository through a .NET wrapper that owns one KotlinRef handle.
 * Each public operation first throws ObjectDisposedException once the wrapper is disposed. It then
 * passes its own handle and the handles of its arguments to the matching function under
 * Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository. Read methods
 * return OneQueryWrapper or ListQueryWrapper objects whose lambda turns each raw
 * KotlinAny__Internal result into a typed model on a fresh ref. Write methods return an
 * OperationUid or nothing, and the static cast and factory helpers build new wrappers from another
 * wrapper, a pinned handle or a stable ref.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class AnnotationRepository : KotlinWrapper
    {
        /// <summary>
        /// Handle to the Kotlin object. Every call passes pointer.Ref, and OnDispose releases it;
        /// being readonly, a wrapper never switches to another object.
        /// </summary>
        internal readonly KotlinRef<RepositoriesAnnotationRepository__Internal> pointer;

        /// <summary>
        /// Takes the given internal handle and wraps it in a new KotlinRef. The factories in this
        /// file pass an internal whose pinned value was freshly obtained for this wrapper.
        /// </summary>
        internal AnnotationRepository(RepositoriesAnnotationRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesAnnotationRepository__Internal>(item);
        }
        /// <summary>
        /// Used by IsCastableFrom to ask the Kotlin runtime about another wrapper's type.
        /// </summary>
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        /// <summary>
        /// Releases only the handle held in pointer; the null-conditional call tolerates a pointer
        /// that was never assigned.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
        public override string ToString()
        {
            // A disposed wrapper reports itself with a [Disposed!] prefix without touching the
            // Kotlin object.
            if (isDisposed)
            {
                return $"[Disposed!] {base.ToString()}";
            }
            else
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) goes on to FromPinned(null) and yields
        /// null instead of throwing. Any other value is checked by the Kotlin runtime against the
        /// annotation repository type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.Type());
        }

        /// <summary>
        /// Returns a new wrapper with its own ref when the type matches, or null on a mismatch or
        /// null input. The source wrapper is left as it was and stays usable.
        /// </summary>
        public static AnnotationRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
                
        /// <summary>
        /// Differs from TryCastFrom only on a mismatch. Null input still gives null, but a non-null
        /// object of another Kotlin type throws InvalidCastException naming the source's .NET type.
        /// </summary>
        public static AnnotationRepository CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            
            var result = TryCastFrom(other);

            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AnnotationRepository)}");
            }
            
            return result;
        }
        
        /// <summary>
        /// Resolves the stable ref to its Kotlin object and takes that object's pinned value
        /// directly, without a CreateNewRef call.
        /// </summary>
        internal static AnnotationRepository FromStableRef(IntPtr stableRef)
        {
            return new AnnotationRepository(new RepositoriesAnnotationRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// A null source or a zero pinned pointer yields null. Otherwise the wrapper is built on
        /// kotlinPinned.CreateNewRef() rather than on the source's own pinned value, so it holds a
        /// ref of its own.
        /// </summary>
        internal static AnnotationRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            
            return new AnnotationRepository(new RepositoriesAnnotationRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>
        /// Makes a second wrapper over the same Kotlin object through FromPinned; the copy is
        /// disposed separately from this one.
        /// </summary>
        public AnnotationRepository CreateNewRef()
        {
            return FromPinned(this);
        }
        
        /// <summary>
        /// Single-result query for annotation counts on one surface. The lambda builds each emitted
        /// AnnotationCountsModel on a ref from CreateNewRef rather than on the raw value.
        /// </summary>
        public OneQueryWrapper<AnnotationCountsModel> AnnotationCountsBySurfaceUid(SurfaceUid surfaceUid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new OneQueryWrapper<AnnotationCountsModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.AnnotationCountsBySurfaceUid(pointer.Ref, surfaceUid.pointer.Ref).Wrap(), (KotlinAny__Internal x) => new AnnotationCountsModel(new ModelsAnnotationAnnotationCountsModel__Internal { pinned = x.CreateNewRef() }));
        }

        /// <summary>
        /// Single-result query for one annotation's detail model, mapped the same way as
        /// AnnotationCountsBySurfaceUid.
        /// </summary>
        public OneQueryWrapper<AnnotationDetailModel> ByAnnotationUid(AnnotationUid uid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new OneQueryWrapper<AnnotationDetailModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.ByAnnotationUid(pointer.Ref, uid.pointer.Ref).Wrap(), (KotlinAny__Internal x) => new AnnotationDetailModel(new ModelsAnnotationAnnotationDetailModel__Internal { pinned = x.CreateNewRef() }));
        }

        /// <summary>
        /// List query narrowed by layer and surface, with the layer ref passed before the surface
        /// ref. Each item becomes an AnnotationRenderModel on its own ref.
        /// </summary>
        public ListQueryWrapper<AnnotationRenderModel> ByLayerAndSurfaceUid(LayerUid layerUid, SurfaceUid surfaceUid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new ListQueryWrapper<AnnotationRenderModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.ByLayerAndSurfaceUid(pointer.Ref, layerUid.pointer.Ref, surfaceUid.pointer.Ref).Wrap(), (KotlinAny__Internal x) => new AnnotationRenderModel(new ModelsAnnotationAnnotationRenderModel__Internal { pinned = x.CreateNewRef() }));
        }

        /// <summary>
        /// List query over one layer, producing render models like the other list queries.
        /// </summary>
        public ListQueryWrapper<AnnotationRenderModel> ByLayerUid(LayerUid uid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new ListQueryWrapper<AnnotationRenderModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.ByLayerUid(pointer.Ref, uid.pointer.Ref).Wrap(), (KotlinAny__Internal x) => new AnnotationRenderModel(new ModelsAnnotationAnnotationRenderModel__Internal { pinned = x.CreateNewRef() }));
        }

        /// <summary>
        /// List query over one surface, with the same render-model mapping.
        /// </summary>
        public ListQueryWrapper<AnnotationRenderModel> BySurfaceUid(SurfaceUid uid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new ListQueryWrapper<AnnotationRenderModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.BySurfaceUid(pointer.Ref, uid.pointer.Ref).Wrap(), (KotlinAny__Internal x) => new AnnotationRenderModel(new ModelsAnnotationAnnotationRenderModel__Internal { pinned = x.CreateNewRef() }));
        }

        /// <summary>
        /// Like BySurfaceUid but also passes the filter's ref. A null filter throws
        /// NullReferenceException when filter.pointer is read, before any Kotlin call.
        /// </summary>
        public ListQueryWrapper<AnnotationRenderModel> BySurfaceUidWithFilter(SurfaceUid uid, SheetViewFilter filter)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new ListQueryWrapper<AnnotationRenderModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.BySurfaceUidWithFilter(pointer.Ref, uid.pointer.Ref, filter.pointer.Ref).Wrap(), (KotlinAny__Internal x) => new AnnotationRenderModel(new ModelsAnnotationAnnotationRenderModel__Internal { pinned = x.CreateNewRef() }));
        }

        /// <summary>
        /// Looks up render models for a set of annotation uids given as a .NET list.
        /// </summary>
        public ListQueryWrapper<AnnotationRenderModel> ByUids(IList<AnnotationUid> uids)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            // Converts the list into a Kotlin list of the elements' refs. The using declaration
            // disposes that list when the method returns, after ByUids has already consumed it.
            using var uids_kotlin = uids.ToKotlin(genericParam => (genericParam.pointer, false));
            return new ListQueryWrapper<AnnotationRenderModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.ByUids(pointer.Ref, uids_kotlin.Ref).Wrap(), (KotlinAny__Internal x) => new AnnotationRenderModel(new ModelsAnnotationAnnotationRenderModel__Internal { pinned = x.CreateNewRef() }));
        }

        /// <summary>
        /// List query for a surface's calibration annotations, mapped to render models like the
        /// other list queries.
        /// </summary>
        public ListQueryWrapper<AnnotationRenderModel> CalibrationAnnotationsBySurfaceUid(SurfaceUid uid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new ListQueryWrapper<AnnotationRenderModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.CalibrationAnnotationsBySurfaceUid(pointer.Ref, uid.pointer.Ref).Wrap(), (KotlinAny__Internal x) => new AnnotationRenderModel(new ModelsAnnotationAnnotationRenderModel__Internal { pinned = x.CreateNewRef() }));
        }

        /// <summary>
        /// No query wrapper and no zero check: the raw Kotlin result goes straight to the
        /// CalibrationContext constructor.
        /// </summary>
        public CalibrationContext CalibrationContextForSurfaceUid(SurfaceUid surfaceUid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new CalibrationContext(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.CalibrationContextForSurfaceUid(pointer.Ref, surfaceUid.pointer.Ref));
        }

        /// <summary>
        /// List query whose items become SurfaceCalibration objects rather than annotation models.
        /// </summary>
        public ListQueryWrapper<SurfaceCalibration> CalibrationsBySurfaceUid(SurfaceUid surfaceUid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new ListQueryWrapper<SurfaceCalibration>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.CalibrationsBySurfaceUid(pointer.Ref, surfaceUid.pointer.Ref).Wrap(), (KotlinAny__Internal x) => new SurfaceCalibration(new Av2foundationAnnotationsSurfaceCalibration__Internal { pinned = x.CreateNewRef() }));
        }

        /// <summary>
        /// Commits a draft and hands the Kotlin result directly to an AnnotationRenderModel, with
        /// no null mapping.
        /// </summary>
        public AnnotationRenderModel CommitAnnotationDraft(AnnotationDraftModel draft)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new AnnotationRenderModel(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.CommitAnnotationDraft(pointer.Ref, draft.pointer.Ref));
        }

        /// <summary>
        /// Creation result is always wrapped in an OperationUid; unlike the update methods, a zero
        /// pinned result is not turned into null.
        /// </summary>
        public OperationUid CreateAnnotation(IxnorenAnnotation annotation, DraftingContext draftingContext)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.CreateAnnotation(pointer.Ref, annotation.pointer.Ref, draftingContext.pointer.Ref));
        }

        /// <summary>
        /// Single-result query for a surface's current calibration, mapped to SurfaceCalibration on
        /// a fresh ref.
        /// </summary>
        public OneQueryWrapper<SurfaceCalibration> CurrentCalibrationForSurfaceUid(SurfaceUid surfaceUid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new OneQueryWrapper<SurfaceCalibration>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.CurrentCalibrationForSurfaceUid(pointer.Ref, surfaceUid.pointer.Ref).Wrap(), (KotlinAny__Internal x) => new SurfaceCalibration(new Av2foundationAnnotationsSurfaceCalibration__Internal { pinned = x.CreateNewRef() }));
        }

        /// <summary>
        /// The description string is passed through unchanged with the annotation's ref, and the
        /// result is always wrapped.
        /// </summary>
        public OperationUid DeleteAnnotation(string operationDescription, IxnorenAnnotation annotation)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.DeleteAnnotation(pointer.Ref, operationDescription, annotation.pointer.Ref));
        }

        /// <summary>
        /// Same list conversion and scoped disposal as ByUids, here applied to annotations being
        /// deleted.
        /// </summary>
        public OperationUid DeleteAnnotations(string operationDescription, IList<IxnorenAnnotation> annotations)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            using var annotations_kotlin = annotations.ToKotlin(genericParam => (genericParam.pointer, false));
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.DeleteAnnotations(pointer.Ref, operationDescription, annotations_kotlin.Ref));
        }

        /// <summary>
        /// Takes the annotation by uid rather than by object, with the description passed through
        /// unchanged.
        /// </summary>
        public OperationUid DesyncAnnotation(string userFacingDescription, AnnotationUid annotationUid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.DesyncAnnotation(pointer.Ref, userFacingDescription, annotationUid.pointer.Ref));
        }

        /// <summary>
        /// Single-result query for one annotation's render model, as opposed to the detail model
        /// from ByAnnotationUid.
        /// </summary>
        public OneQueryWrapper<AnnotationRenderModel> RenderModelByAnnotationUid(AnnotationUid uid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new OneQueryWrapper<AnnotationRenderModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.RenderModelByAnnotationUid(pointer.Ref, uid.pointer.Ref).Wrap(), (KotlinAny__Internal x) => new AnnotationRenderModel(new ModelsAnnotationAnnotationRenderModel__Internal { pinned = x.CreateNewRef() }));
        }

        /// <summary>
        /// Returns a SurfaceContext straight from the Kotlin result, like
        /// CalibrationContextForSurfaceUid.
        /// </summary>
        public SurfaceContext SurfaceContextForSurfaceUid(SurfaceUid surfaceUid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            return new SurfaceContext(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.SurfaceContextForSurfaceUid(pointer.Ref, surfaceUid.pointer.Ref));
        }

        public OperationUid UpdateAnnotation(string operationDescription, AnnotationUpdateModel updatedModel, DraftingContext draftingContext)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            var Return_kotlin = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.UpdateAnnotation(pointer.Ref, operationDescription, updatedModel.pointer.Ref, draftingContext.pointer.Ref); ;
            // A zero pinned result becomes null, so callers must handle a null OperationUid here,
            // unlike CreateAnnotation and the delete methods.
            return Return_kotlin.pinned == IntPtr.Zero ? null : new OperationUid(Return_kotlin);
        }

        public OperationUid UpdateAnnotations(string operationDescription, IList<AnnotationUpdateModel> updatedModels, DraftingContext draftingContext)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            // The Kotlin list of update models lives until the method returns, which covers the
            // UpdateAnnotations call.
            using var updatedModels_kotlin = updatedModels.ToKotlin(genericParam => (genericParam.pointer, false));
            var Return_kotlin = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.UpdateAnnotations(pointer.Ref, operationDescription, updatedModels_kotlin.Ref, draftingContext.pointer.Ref); ;
            // Same null mapping as UpdateAnnotation: a zero pinned result gives null instead of an
            // OperationUid.
            return Return_kotlin.pinned == IntPtr.Zero ? null : new OperationUid(Return_kotlin);
        }

        /// <summary>
        /// Void update that sends the uid and meta refs; nothing is returned to wrap.
        /// </summary>
        public void UpdateMeta(AnnotationUid annotationUid, MetaJson meta)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.UpdateMeta(pointer.Ref, annotationUid.pointer.Ref, meta.pointer.Ref);
        }

        /// <summary>
        /// Passes the bool directly alongside the uid ref.
        /// </summary>
        public void UpdatePublished(AnnotationUid annotationUid, bool isPublished)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.UpdatePublished(pointer.Ref, annotationUid.pointer.Ref, isPublished);
        }

        /// <summary>
        /// Sends the matrix's ref; a null transform fails when transform.pointer is read, before
        /// any Kotlin call.
        /// </summary>
        public void UpdateTransform(AnnotationUid annotationUid, Matrix transform)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.UpdateTransform(pointer.Ref, annotationUid.pointer.Ref, transform.pointer.Ref);
        }

        /// <summary>
        /// The type string is passed through unchanged.
        /// </summary>
        public void UpdateType(AnnotationUid annotationUid, string type)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AnnotationRepository), "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.annotationRepository.UpdateType(pointer.Ref, annotationUid.pointer.Ref, type);
        }
    }
}
