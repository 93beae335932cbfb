/*
 * Wraps a native annotation draft object in a managed class and reads each of its fields only when
 * first asked for. The pointer field holds the native reference. Each property is backed by a Lazy
 * whose factory checks isDisposed, calls the matching getter on the shared annotationDraftModel
 * accessor, and converts the result to a managed value, so each field is fetched at most once per
 * instance. Instances come from two public constructors that build a new native object, or from
 * FromPinned and FromStableRef, which wrap an existing one. OnDispose releases the pointer and any
 * wrapper-typed property values that were already created.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation
{
	using System;
	using System.Linq;
	using System.Collections.Immutable;
	using System.Reactive.Linq;
	using System.Reactive;
	using System.Runtime.CompilerServices;
	using CodeGen;
	using DordeTor.Foundation.Models;
	using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
	using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
	
	
	public class AnnotationDraftModel : KotlinWrapper
	{
		/// <summary>
		/// Native handle for this wrapper. GetPinned exposes its pinned address, which
		/// IsCastableFrom checks and FromPinned copies through CreateNewRef.
		/// </summary>
		internal readonly KotlinRef<ModelsAnnotationAnnotationDraftModel__Internal> pointer;
		
		internal override IntPtr GetPinned()
		{
			return pointer.Pinned;
		}
		
		/// <summary>
		/// Once a Lazy has produced its value, the value is cached, so a property read after
		/// disposal returns that cached value without throwing. Only fields never read before
		/// disposal raise ObjectDisposedException.
		/// </summary>
		private readonly Lazy<string> lazyBoundEntityId;
		public string BoundEntityId => lazyBoundEntityId.Value;
		
		private readonly Lazy<BoundEntityType?> lazyBoundEntityType;
		public BoundEntityType? BoundEntityType => lazyBoundEntityType.Value;
		
		private readonly Lazy<DateTime> lazyCreatedAt;
		public DateTime CreatedAt => lazyCreatedAt.Value;
		
		private readonly Lazy<bool?> lazyIsPublished;
		public bool? IsPublished => lazyIsPublished.Value;
		
		private readonly Lazy<double?> lazyLayerHeight;
		public double? LayerHeight => lazyLayerHeight.Value;
		
		private readonly Lazy<LayerUid> lazyLayerUid;
		public LayerUid LayerUid => lazyLayerUid.Value;
		
		private readonly Lazy<double?> lazyLayerWidth;
		public double? LayerWidth => lazyLayerWidth.Value;
		
		private readonly Lazy<string> lazyLock;
		public string Lock => lazyLock.Value;
		
		private readonly Lazy<Meta> lazyMeta;
		public Meta Meta => lazyMeta.Value;
		
		private readonly Lazy<ProjectUid> lazyProjectUid;
		public ProjectUid ProjectUid => lazyProjectUid.Value;
		
		private readonly Lazy<double?> lazySurfaceHeight;
		public double? SurfaceHeight => lazySurfaceHeight.Value;
		
		private readonly Lazy<SurfaceType?> lazySurfaceType;
		public SurfaceType? SurfaceType => lazySurfaceType.Value;
		
		private readonly Lazy<SurfaceUid> lazySurfaceUid;
		public SurfaceUid SurfaceUid => lazySurfaceUid.Value;
		
		private readonly Lazy<double?> lazySurfaceWidth;
		public double? SurfaceWidth => lazySurfaceWidth.Value;
		
		private readonly Lazy<Matrix> lazyTransform;
		public Matrix Transform => lazyTransform.Value;
		
		private readonly Lazy<IxnorenType> lazyType;
		public IxnorenType Type => lazyType.Value;
		
		private readonly Lazy<AnnotationUid> lazyUid;
		public AnnotationUid Uid => lazyUid.Value;
		
		private readonly Lazy<string> lazyUserId;
		public string UserId => lazyUserId.Value;
		
		private readonly Lazy<double?> lazyZ;
		public double? Z => lazyZ.Value;
		
		
		/// <summary>
		/// The factories capture item and model rather than reading through pointer, and none of
		/// them runs until its property is first read. The isDisposed check at the top of each
		/// factory stops a native call from being made after OnDispose.
		/// </summary>
		internal AnnotationDraftModel(ModelsAnnotationAnnotationDraftModel__Internal item)
		{
			pointer = item.Wrap();
			// The accessor is resolved once here and shared by every factory below.
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationDraftModel;
			lazyBoundEntityId = new Lazy<string>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				// String fields are unwrapped and their native temporaries disposed in one call,
				// so nothing needs releasing later.
				return model.Get_BoundEntityId(item).UnwrapStringAndDispose();
			});
			lazyBoundEntityType = new Lazy<BoundEntityType?>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				return model.Get_BoundEntityType(item).ToManagedNullableAndDispose();
			});
			lazyCreatedAt = new Lazy<DateTime>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				return model.Get_CreatedAt(item).ToDateTimeAndDispose();
			});
			lazyIsPublished = new Lazy<bool?>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				// The native nullable is wrapped only long enough to convert it, and the using
				// block releases the temporary before returning. A native null becomes a null
				// bool?.
				using (var __tmp = model.Get_IsPublished(item).Wrap())
					return __tmp.AsAny().ToNullableBoolean();
			});
			lazyLayerHeight = new Lazy<double?>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				using (var __tmp = model.Get_LayerHeight(item).Wrap())
					return __tmp.AsAny().ToNullableDouble();
			});
			lazyLayerUid = new Lazy<LayerUid>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				// LayerUid is the one reference-typed field checked for a zero handle, so a draft
				// with no layer yields null here, while ProjectUid, SurfaceUid, Meta, Transform
				// and Uid are always wrapped.
				var layerUidNative = model.Get_LayerUid(item);
				return layerUidNative.pinned != IntPtr.Zero ? new LayerUid(layerUidNative) : null;
			});
			lazyLayerWidth = new Lazy<double?>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				using (var __tmp = model.Get_LayerWidth(item).Wrap())
					return __tmp.AsAny().ToNullableDouble();
			});
			lazyLock = new Lazy<string>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				return model.Get_Lock(item).UnwrapStringAndDispose();
			});
			lazyMeta = new Lazy<Meta>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				return new Meta(model.Get_Meta(item));
			});
			lazyProjectUid = new Lazy<ProjectUid>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				return new ProjectUid(model.Get_ProjectUid(item));
			});
			lazySurfaceHeight = new Lazy<double?>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				using (var __tmp = model.Get_SurfaceHeight(item).Wrap())
					return __tmp.AsAny().ToNullableDouble();
			});
			lazySurfaceType = new Lazy<SurfaceType?>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				return model.Get_SurfaceType(item).ToManagedNullableAndDispose();
			});
			lazySurfaceUid = new Lazy<SurfaceUid>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				return new SurfaceUid(model.Get_SurfaceUid(item));
			});
			lazySurfaceWidth = new Lazy<double?>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				using (var __tmp = model.Get_SurfaceWidth(item).Wrap())
					return __tmp.AsAny().ToNullableDouble();
			});
			lazyTransform = new Lazy<Matrix>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				return new Matrix(model.Get_Transform(item));
			});
			lazyType = new Lazy<IxnorenType>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				// Unlike BoundEntityType and SurfaceType, Type uses the non-nullable conversion,
				// so it always has a value.
				return model.Get_Type(item).ToManagedAndDispose();
			});
			lazyUid = new Lazy<AnnotationUid>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				return new AnnotationUid(model.Get_Uid(item));
			});
			lazyUserId = new Lazy<string>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				return model.Get_UserId(item).UnwrapStringAndDispose();
			});
			lazyZ = new Lazy<double?>(() => {
				if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationDraftModel), "Accessing disposed object");
				using (var __tmp = model.Get_Z(item).Wrap())
					return __tmp.AsAny().ToNullableDouble();
			});
		}
		
		/// <summary>
		/// The pointer is released first, then each child wrapper whose Lazy already ran. Checking
		/// IsValueCreated keeps disposal from triggering a factory, which would throw because
		/// isDisposed is set. The ?. covers a LayerUid that resolved to null. Strings, enums, dates
		/// and nullable numbers are not listed because their native temporaries were released
		/// during conversion.
		/// </summary>
		protected override void OnDispose()
		{
			pointer?.Dispose();
			if (lazyLayerUid.IsValueCreated) lazyLayerUid.Value?.Dispose();
			if (lazyMeta.IsValueCreated) lazyMeta.Value?.Dispose();
			if (lazyProjectUid.IsValueCreated) lazyProjectUid.Value?.Dispose();
			if (lazySurfaceUid.IsValueCreated) lazySurfaceUid.Value?.Dispose();
			if (lazyTransform.IsValueCreated) lazyTransform.Value?.Dispose();
			if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
		}
		
		/// <summary>
		/// Marks disposed instances so logs show a stale wrapper instead of hiding it.
		/// </summary>
		public override string ToString()
		{
			if (isDisposed)
				return "[Disposed!] " + base.ToString();
			return base.ToString();
		}
		
		/// <summary>
		/// Returns true for null, so TryCastFrom(null) passes null to FromPinned and gets null back
		/// rather than an exception. Otherwise it asks the native runtime whether the pinned object
		/// is an instance of the draft model type.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other)
		{
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationDraftModel.Type());
		}
		
		public static AnnotationDraftModel TryCastFrom(KotlinWrapper other)
		{
			return IsCastableFrom(other) ? FromPinned(other) : null;
		}
		
		/// <summary>
		/// Null in gives null out. A non-null wrapper of another native type throws
		/// InvalidCastException naming its runtime type, for example casting a Meta wrapper.
		/// </summary>
		public static AnnotationDraftModel CastFrom(KotlinWrapper other)
		{
			if (other == null) return null;
			return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AnnotationDraftModel)}");
		}
		
		/// <summary>
		/// Resolves the stable reference to a native object and wraps that object's pinned handle
		/// directly, without calling CreateNewRef as FromPinned does.
		/// </summary>
		internal static AnnotationDraftModel FromStableRef(IntPtr stableRef)
		{
			return new AnnotationDraftModel(new ModelsAnnotationAnnotationDraftModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}
		
		/// <summary>
		/// Both a null wrapper and a zero handle give null. Otherwise the new instance gets a
		/// handle from kotlinPinned.CreateNewRef() rather than the source's own handle.
		/// </summary>
		internal static AnnotationDraftModel FromPinned(IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null) return null;
			if (kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new AnnotationDraftModel(new ModelsAnnotationAnnotationDraftModel__Internal { pinned = kotlinPinned.CreateNewRef() });
		}
		
		/// <summary>
		/// Returns a second wrapper over the same native object through FromPinned, with its own
		/// handle to dispose.
		/// </summary>
		public AnnotationDraftModel CreateNewRef()
		{
			return FromPinned(this);
		}
		
		/// <summary>
		/// Passes the native references of both arguments straight through, so a null annotation or
		/// draftingContext throws NullReferenceException before any native call.
		/// </summary>
		private static ModelsAnnotationAnnotationDraftModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation annotation, DraftingContext draftingContext)
		{
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationDraftModel.AnnotationDraftModel(annotation.pointer.Ref, draftingContext.pointer.Ref);
		}
		
		/// <summary>
		/// BuildNative runs before the chained constructor, so the native draft exists before any
		/// Lazy is set up.
		/// </summary>
		public AnnotationDraftModel(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation annotation, DraftingContext draftingContext) : this(BuildNative(annotation, draftingContext))
		{
		}
		
		/// <summary>
		/// Enums, nullable numbers, the nullable bool and the date are turned into temporary native
		/// values whose using blocks release them once the native constructor returns. Strings are
		/// passed unchanged. uid, projectUid, surfaceUid, meta and transform are dereferenced
		/// directly and must be non-null, while a null layerUid is replaced by an empty KotlinRef
		/// so the native side receives a null layer.
		/// </summary>
		private static ModelsAnnotationAnnotationDraftModel__Internal BuildNative(AnnotationUid uid, ProjectUid projectUid, SurfaceUid surfaceUid, SurfaceType? surfaceType, BoundEntityType? boundEntityType, string boundEntityId, LayerUid layerUid, double? surfaceWidth, double? surfaceHeight, double? layerWidth, double? layerHeight, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta meta, double? z, bool? isPublished, IxnorenType type, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, string userId, DateTime createdAt, string @lock)
		{
			using (var surfaceType_kt = surfaceType.ToNative())
			using (var boundEntityType_kt = boundEntityType.ToNative())
			using (var surfaceWidth_kt = surfaceWidth.ToKotlinNullable())
			using (var surfaceHeight_kt = surfaceHeight.ToKotlinNullable())
			using (var layerWidth_kt = layerWidth.ToKotlinNullable())
			using (var layerHeight_kt = layerHeight.ToKotlinNullable())
			using (var z_kt = z.ToKotlinNullable())
			using (var isPublished_kt = isPublished.ToKotlinNullable())
			using (var type_kt = type.ToNative())
			using (var createdAt_kt = createdAt.ToNative())
				return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationDraftModel.AnnotationDraftModel_(uid.pointer.Ref, projectUid.pointer.Ref, surfaceUid.pointer.Ref, surfaceType_kt.Ref, boundEntityType_kt.Ref, boundEntityId, (layerUid?.pointer ?? new KotlinRef<LayerUid__Internal>()).Ref, surfaceWidth_kt.Ref, surfaceHeight_kt.Ref, layerWidth_kt.Ref, layerHeight_kt.Ref, meta.pointer.Ref, z_kt.Ref, isPublished_kt.Ref, type_kt.Ref, transform.pointer.Ref, userId, createdAt_kt.Ref, @lock);
		}
		
		/// <summary>
		/// Builds a new native draft from explicit field values; the order of the arguments here
		/// matches the order BuildNative forwards to the native constructor.
		/// </summary>
		public AnnotationDraftModel(AnnotationUid uid, ProjectUid projectUid, SurfaceUid surfaceUid, SurfaceType? surfaceType, BoundEntityType? boundEntityType, string boundEntityId, LayerUid layerUid, double? surfaceWidth, double? surfaceHeight, double? layerWidth, double? layerHeight, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta meta, double? z, bool? isPublished, IxnorenType type, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, string userId, DateTime createdAt, string @lock) : this(BuildNative(uid, projectUid, surfaceUid, surfaceType, boundEntityType, boundEntityId, layerUid, surfaceWidth, surfaceHeight, layerWidth, layerHeight, meta, z, isPublished, type, transform, userId, createdAt, @lock))
		{
		}
	}
}
