/*
 * Wraps a native drafting context that carries user, project, surface and layer identifiers along
 * with surface type and surface and layer sizes. The public constructor turns its arguments into a
 * native object through BuildNative, while FromPinned and FromStableRef wrap native objects that
 * already exist. Each property reads the native object on first access through a Lazy whose
 * factory throws ObjectDisposedException once the wrapper is disposed; after a successful read the
 * value is cached and returned without going back to the native side. The uid wrappers created by
 * those reads belong to this object and are disposed in OnDispose together with the native handle.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using System;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation
{
    /// <summary>
    /// Context for drafting of new PDF annotations and moving of existing annotations.
    /// </summary>
    public class DraftingContext : KotlinWrapper
    {
        /// <summary>
        /// Native handle used by GetPinned and OnDispose; the property getters read through the
        /// item struct captured in the constructor instead.
        /// </summary>
        internal readonly KotlinRef<ModelsAnnotationDraftingContext__Internal> pointer;
        /// <summary>
        /// Each Lazy here uses the default thread-safe mode, so each native getter runs at most
        /// once per instance even with concurrent readers, and an exception thrown by a factory is
        /// cached and rethrown on later reads.
        /// </summary>
        private readonly Lazy<double> lazyLayerHeight;
        private readonly Lazy<LayerUid> lazyLayerId;
        private readonly Lazy<double> lazyLayerWidth;
        private readonly Lazy<ProjectUid> lazyProjectUid;
        private readonly Lazy<double> lazySurfaceHeight;
        private readonly Lazy<SurfaceType> lazySurfaceType;
        private readonly Lazy<SurfaceUid> lazySurfaceUid;
        private readonly Lazy<double> lazySurfaceWidth;
        private readonly Lazy<string> lazyUserId;
        internal override IntPtr GetPinned() => pointer.Pinned;
        /// <summary>
        /// Height of drafting layer
        /// </summary>
        public double LayerHeight => lazyLayerHeight.Value;
        /// <summary>
        /// The uid of the layer the user is currently viewing.
        /// </summary>
        public LayerUid LayerId => lazyLayerId.Value;
        /// <summary>
        /// Width of drafting layer
        /// </summary>
        public double LayerWidth => lazyLayerWidth.Value;
        /// <summary>
        /// The uid of the project the user is currently viewing.
        /// </summary>
        public ProjectUid ProjectUid => lazyProjectUid.Value;
        /// <summary>
        /// Height of drafting surface
        /// </summary>
        public double SurfaceHeight => lazySurfaceHeight.Value;
        /// <summary>
        /// Drafting surface type
        /// </summary>
        public SurfaceType SurfaceType => lazySurfaceType.Value;
        /// <summary>
        /// uid of drafting surface
        /// </summary>
        public SurfaceUid SurfaceUid => lazySurfaceUid.Value;
        /// <summary>
        /// Width of drafting surface
        /// </summary>
        public double SurfaceWidth => lazySurfaceWidth.Value;
        /// <summary>
        /// The user id of the user that is currently viewing.
        /// </summary>
        public string UserId => lazyUserId.Value;
        internal DraftingContext(ModelsAnnotationDraftingContext__Internal item)
        {
            // Wrap() produces the owned handle, while the closures below capture item itself.
            pointer = (item).Wrap();
            // Native accessor table for this type, shared by every lazy factory below.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.draftingContext; 
            lazyLayerHeight = new Lazy<System.Double>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(DraftingContext), "Accessing disposed object");
                // Numeric sizes come back as plain doubles, so there is nothing to convert or
                // dispose.
                return model.Get_LayerHeight(item);
            });
            lazyLayerId = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.LayerUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(DraftingContext), "Accessing disposed object");
                // LayerId is optional: a zero native address maps to null, matching the nullable
                // layerId that the constructor accepts.
                DordeTor.Foundation.Root.Com.Dordetor.Galbevan.LayerUid _result; CodeGen.LayerUid__Internal _resultPointer = model.Get_LayerId(item); if (_resultPointer.pinned != IntPtr.Zero) { _result = new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.LayerUid(_resultPointer); } else { _result = null; }
                return _result;
            });
            lazyLayerWidth = new Lazy<System.Double>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(DraftingContext), "Accessing disposed object");
                return model.Get_LayerWidth(item);
            });
            lazyProjectUid = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(DraftingContext), "Accessing disposed object");
                // Unlike LayerId, the project and surface uids are wrapped without a zero check.
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid(model.Get_ProjectUid(item));
            });
            lazySurfaceHeight = new Lazy<System.Double>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(DraftingContext), "Accessing disposed object");
                return model.Get_SurfaceHeight(item);
            });
            lazySurfaceType = new Lazy<DordeTor.Foundation.Models.SurfaceType>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(DraftingContext), "Accessing disposed object");
                // The enum and string getters finish with ...AndDispose conversions, so only the
                // three uid wrappers are left for OnDispose to release.
                return (model.Get_SurfaceType(item)).ToManagedAndDispose();
            });
            lazySurfaceUid = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SurfaceUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(DraftingContext), "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SurfaceUid(model.Get_SurfaceUid(item));
            });
            lazySurfaceWidth = new Lazy<System.Double>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(DraftingContext), "Accessing disposed object");
                return model.Get_SurfaceWidth(item);
            });
            lazyUserId = new Lazy<System.String>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(DraftingContext), "Accessing disposed object");
                return (model.Get_UserId(item)).UnwrapStringAndDispose();
            });
        }
        /// <summary>
        /// Disposes only the uid wrappers that were actually read; checking IsValueCreated first
        /// avoids forcing a native read just to dispose its result, and the null-conditional covers
        /// a LayerId that came back null.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyLayerId.IsValueCreated) lazyLayerId.Value?.Dispose();
            if (lazyProjectUid.IsValueCreated) lazyProjectUid.Value?.Dispose();
            if (lazySurfaceUid.IsValueCreated) lazySurfaceUid.Value?.Dispose();
        }
        public override String ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            // Prints the managed default type name, not a native string form.
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable, so TryCastFrom(null) returns null through FromPinned.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.draftingContext.Type());
        }
        public static DraftingContext? TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        public static DraftingContext? CastFrom(KotlinWrapper other)
        {
            if(other == null)
            {
                return null;
            }
            
            var result = TryCastFrom(other);
            // Thrown only when other is non-null and its native object is not a drafting context.
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to DraftingContext");
            return result;
        }
        internal static DraftingContext FromStableRef(IntPtr stableRef) => new DraftingContext(new ModelsAnnotationDraftingContext__Internal { pinned= (Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef)).pinned});
        /// <summary>
        /// Yields null for a null wrapper or a zero address; otherwise wraps the reference from
        /// kotlinPinned.CreateNewRef() rather than reusing the source's pointer field.
        /// </summary>
        internal static DraftingContext? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new DraftingContext(new ModelsAnnotationDraftingContext__Internal { pinned = kotlinPinned.CreateNewRef() });
        public DraftingContext? CreateNewRef()
        {
            return FromPinned(this);
        }
        /// <summary>
        /// projectUid and surfaceUid are dereferenced directly and must be non-null, while a null
        /// layerId is sent as the Ref of an empty KotlinRef.
        /// </summary>
        static ModelsAnnotationDraftingContext__Internal BuildNative(System.String userId, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid projectUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SurfaceUid surfaceUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.LayerUid? layerId, DordeTor.Foundation.Models.SurfaceType surfaceType, System.Double surfaceWidth, System.Double surfaceHeight, System.Double layerWidth, System.Double layerHeight)
        {
            // The native surface type is disposed when BuildNative returns, after the native
            // constructor has already consumed it.
            using var __surfaceType = DordeTor.Foundation.Models.EnumConverters.ToNative(surfaceType);
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.draftingContext.DraftingContext(userId, projectUid.pointer.Ref, surfaceUid.pointer.Ref, layerId?.pointer.Ref ?? new KotlinRef<CodeGen.LayerUid__Internal>().Ref, __surfaceType.Ref, surfaceWidth, surfaceHeight, layerWidth, layerHeight);
        }
        /// <summary>
        /// Context for drafting of new PDF annotations and moving of existing annotations.
        /// </summary>
        /// <param name="userId">
        /// The user id of the user that is currently viewing.
        /// </param>
        /// <param name="projectUid">
        /// The uid of the project the user is currently viewing.
        /// </param>
        /// <param name="surfaceUid">
        /// uid of drafting surface
        /// </param>
        /// <param name="layerId">
        /// The uid of the layer the user is currently viewing.
        /// </param>
        /// <param name="surfaceType">
        /// Drafting surface type
        /// </param>
        /// <param name="surfaceWidth">
        /// Width of drafting surface
        /// </param>
        /// <param name="surfaceHeight">
        /// Height of drafting surface
        /// </param>
        /// <param name="layerWidth">
        /// Width of drafting layer
        /// </param>
        /// <param name="layerHeight">
        /// Height of drafting layer
        /// </param>
        public DraftingContext(System.String userId, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid projectUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SurfaceUid surfaceUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.LayerUid? layerId, DordeTor.Foundation.Models.SurfaceType surfaceType, System.Double surfaceWidth, System.Double surfaceHeight, System.Double layerWidth, System.Double layerHeight) : this(BuildNative(userId, projectUid, surfaceUid, layerId, surfaceType, surfaceWidth, surfaceHeight, layerWidth, layerHeight))
        {
        }
    }
}
