/*
 * Exposes one native drawable item, with its geometry, styling, text and ownership data, to C#
 * code through the native model reached from Lib.instance. The properties read that object's
 * state, and the instance methods hit-test it, measure it or ask the native side for a derived
 * item that is wrapped in a fresh IxnorenAnnotation. Every native call takes pointer.Ref as its
 * receiver. Wrapper-typed property values are cached, belong to this instance and are released in
 * OnDispose, while wrappers returned from methods belong to the caller. The nested companion wraps
 * the native singleton that builds new items and exposes size constants.
 */
using System;
using System.Linq;
using System.Collections.Immutable;
using System.Collections.Generic;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
	/// <summary>
	/// Managed wrapper over one native markup object. Every property is read lazily from native
	/// memory on first access and then cached, so later changes on the native side are not seen
	/// through this wrapper. Mutating methods never change this instance; each returns a new
	/// IxnorenAnnotation that owns its own native reference and must be disposed separately.
	/// </summary>
	public class IxnorenAnnotation : KotlinWrapper
	{
		/// <summary>
		/// Owning reference to the native object; GetPinned exposes its raw pointer for type checks
		/// and for FromPinned, and every instance method passes its Ref as the receiver of the
		/// native call.
		/// </summary>
		internal readonly KotlinRef<Av2foundationAnnotationsIxnorenAnnotation__Internal> pointer;

		/// <summary>
		/// Each of these is created with the plain Func constructor, so it uses
		/// ExecutionAndPublication mode: concurrent first reads run the factory once, and an
		/// exception from the factory, such as ObjectDisposedException, is cached and rethrown on
		/// every later read of that property.
		/// </summary>
		private readonly Lazy<float?> lazyBorderWidth;
		private readonly Lazy<string> lazyBoundEntityId;
		private readonly Lazy<DordeTor.Foundation.Models.BoundEntityType?> lazyBoundEntityType;
		/// <summary>
		/// May hold null, because its factory maps a zero native pointer to null instead of
		/// wrapping it; OnDispose uses ?. for that reason.
		/// </summary>
		private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyBorderColor;
		private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.CalibrationContext> lazyCalibrationContext;
		private readonly Lazy<long> lazyCreatedAt;
		private readonly Lazy<string> lazyCreatedBy;
		/// <summary>
		/// The element wrappers in this list each hold their own native reference and are disposed
		/// one by one in OnDispose, so they must not be used after this instance is disposed.
		/// </summary>
		private readonly Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement>> lazyElements;
		private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyFillColor;
		private readonly Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Handle>> lazyHandles;
		private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Handle> lazyInitialHandle;
		private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix> lazyInverseTransform;
		private readonly Lazy<bool> lazyIsPlacementReadOnly;
		private readonly Lazy<bool> lazyIsPublished;
		private readonly Lazy<bool> lazyIsSelected;
		private readonly Lazy<string> lazyKey;
		private readonly Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenLink>> lazyLinks;
		private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta> lazyMeta;
		private readonly Lazy<DordeTor.Foundation.Models.PlacementLock> lazyPlacementLock;
		private readonly Lazy<bool> lazySupportsFill;
		private readonly Lazy<bool> lazySupportsMeasurement;
		private readonly Lazy<bool> lazySupportsStroke;
		private readonly Lazy<bool> lazySupportsText;
		private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext> lazySurfaceContext;
		private readonly Lazy<string> lazyText;
		private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyTextFillColor;
		private readonly Lazy<float?> lazyTextFontSize;
		private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix> lazyTransform;
		private readonly Lazy<DordeTor.Foundation.Models.IxnorenType> lazyType;
		private readonly Lazy<string> lazyUid;
		private readonly Lazy<double> lazyZ;

		/// <summary>
		/// Returns the raw pinned pointer of the wrapped object; IsCastableFrom uses it for the
		/// native instance check.
		/// </summary>
		internal override IntPtr GetPinned()
		{
			return pointer.Pinned;
		}

		/// <summary>
		/// Null when the native side reports no border color; the returned Color is owned by this
		/// instance and is disposed with it.
		/// </summary>
		public Av2foundation.Helpers.Color BorderColor => lazyBorderColor.Value;

		/// <summary>
		/// Null when the native boxed float is null; otherwise the unboxed value, read once and
		/// cached.
		/// </summary>
		public float? BorderWidth => lazyBorderWidth.Value;

		public string BoundEntityId => lazyBoundEntityId.Value;

		/// <summary>
		/// Converted through ToManagedNullableAndDispose, so a missing native value surfaces as
		/// null rather than as a default enum member.
		/// </summary>
		public DordeTor.Foundation.Models.BoundEntityType? BoundEntityType => lazyBoundEntityType.Value;

		/// <summary>
		/// Unlike the color properties, the factory always wraps the native result without a
		/// zero-pointer check.
		/// </summary>
		public Av2foundation.Measurements.CalibrationContext CalibrationContext => lazyCalibrationContext.Value;

		public long CreatedAt => lazyCreatedAt.Value;

		public string CreatedBy => lazyCreatedBy.Value;

		/// <summary>
		/// Cached snapshot; use Children when a fresh list that the caller owns and disposes is
		/// needed.
		/// </summary>
		public ImmutableList<IxnorenElement> Elements => lazyElements.Value;

		public Av2foundation.Helpers.Color FillColor => lazyFillColor.Value;

		/// <summary>
		/// Each Handle here is an independent reference released by OnDispose; pass them to
		/// ApplyHandleDrag only while this instance is alive.
		/// </summary>
		public ImmutableList<Handle> Handles => lazyHandles.Value;

		/// <summary>
		/// Wrapped without a null check and disposed together with this instance.
		/// </summary>
		public Handle InitialHandle => lazyInitialHandle.Value;

		/// <summary>
		/// Read separately from Transform; the wrapper makes no attempt to keep the two consistent,
		/// it only reports what the native side returns.
		/// </summary>
		public Av2foundation.Geometry.Matrix InverseTransform => lazyInverseTransform.Value;

		public bool IsPlacementReadOnly => lazyIsPlacementReadOnly.Value;

		public bool IsPublished => lazyIsPublished.Value;

		public bool IsSelected => lazyIsSelected.Value;

		public string Key => lazyKey.Value;

		public ImmutableList<IxnorenLink> Links => lazyLinks.Value;

		/// <summary>
		/// The cached Meta wrapper is disposed in OnDispose along with the other wrapper-typed
		/// values.
		/// </summary>
		public Meta Meta => lazyMeta.Value;

		/// <summary>
		/// Converted with ToManagedAndDispose, so the temporary native value is released once the
		/// managed value exists.
		/// </summary>
		public DordeTor.Foundation.Models.PlacementLock PlacementLock => lazyPlacementLock.Value;

		public bool SupportsFill => lazySupportsFill.Value;

		public bool SupportsMeasurement => lazySupportsMeasurement.Value;

		public bool SupportsStroke => lazySupportsStroke.Value;

		public bool SupportsText => lazySupportsText.Value;

		public Av2foundation.Measurements.SurfaceContext SurfaceContext => lazySurfaceContext.Value;

		/// <summary>
		/// The native string is converted and released immediately; the managed string has no
		/// native lifetime to manage.
		/// </summary>
		public string Text => lazyText.Value;

		public Av2foundation.Helpers.Color TextFillColor => lazyTextFillColor.Value;

		/// <summary>
		/// Same boxed-float path as BorderWidth: a null native box yields null.
		/// </summary>
		public float? TextFontSize => lazyTextFontSize.Value;

		public Av2foundation.Geometry.Matrix Transform => lazyTransform.Value;

		public DordeTor.Foundation.Models.IxnorenType Type => lazyType.Value;

		public string Uid => lazyUid.Value;

		/// <summary>
		/// Plain double read straight from the native getter, so nothing needs disposal.
		/// </summary>
		public double Z => lazyZ.Value;

		/// <summary>
		/// The factories below capture the raw item struct and pass it, not pointer.Ref, to the
		/// getters; only the isDisposed check keeps them from reading through it after pointer is
		/// released.
		/// </summary>
		internal IxnorenAnnotation(Av2foundationAnnotationsIxnorenAnnotation__Internal item)
		{
			// pointer takes ownership of the native reference in item; disposing pointer in
			// OnDispose ends that ownership.
			this.pointer = PinnedExtensions.Wrap(item);
			// The shared native model accessor is looked up once here and captured by every
			// factory, so later reads skip the lookup chain.
			var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation;

			// Every factory follows this shape: check isDisposed, call one native getter, convert.
			// The check runs only on the first read, because afterwards Lazy returns the cached
			// value without calling the factory.
			lazyBorderWidth = new Lazy<float?>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// The native boxed float is wrapped so the using declaration releases it when the
				// factory returns; the conversion to float? happens before that release.
				using var __result = model.Get_BorderWidth(item).Wrap<KotlinFloat__Internal>();
				return __result.AsAny().ToNullableFloat();
			});

			lazyBoundEntityId = new Lazy<string>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// Converts the native string to a managed string and frees the native one in the
				// same step.
				return model.Get_BoundEntityId(item).UnwrapStringAndDispose();
			});

			lazyBoundEntityType = new Lazy<DordeTor.Foundation.Models.BoundEntityType?>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// Releases the native enum box after conversion; a missing value maps to null.
				return model.Get_BoundEntityType(item).ToManagedNullableAndDispose();
			});

			lazyBorderColor = new Lazy<Av2foundation.Helpers.Color>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				var __nativeRef = model.Get_BorderColor(item);
				// A zero native pointer means no color, so null is returned and no wrapper is
				// created around an empty handle.
				return __nativeRef.pinned != IntPtr.Zero ? new Av2foundation.Helpers.Color(__nativeRef) : null;
			});

			lazyCalibrationContext = new Lazy<Av2foundation.Measurements.CalibrationContext>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// Always allocates a wrapper around the returned reference, even if that reference
				// is empty.
				return new Av2foundation.Measurements.CalibrationContext(model.Get_CalibrationContext(item));
			});

			lazyCreatedAt = new Lazy<long>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// Primitive getters return the value directly; there is no native object to
				// release.
				return model.Get_CreatedAt(item);
			});

			lazyCreatedBy = new Lazy<string>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				return model.Get_CreatedBy(item).UnwrapStringAndDispose();
			});

			lazyElements = new Lazy<ImmutableList<IxnorenElement>>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// The list wrapper itself is released on exit from the factory, so each element
				// must take its own reference before that happens.
				using var __list = model.Get_Elements(item).Wrap<KotlinCollectionsList__Internal>();
				// CreateNewRef gives each IxnorenElement an independent native reference, so the
				// element stays valid after __list is disposed; OnDispose later releases each one.
				return __list.ToList<IxnorenElement>(obj => new IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = ((IKotlinPinned)obj).CreateNewRef() }));
			});

			lazyFillColor = new Lazy<Av2foundation.Helpers.Color>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// Same zero-pointer rule as BorderColor: no fill yields null.
				var __nativeRef = model.Get_FillColor(item);
				return __nativeRef.pinned != IntPtr.Zero ? new Av2foundation.Helpers.Color(__nativeRef) : null;
			});

			lazyHandles = new Lazy<ImmutableList<Handle>>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// Same list-copy pattern as Elements; every Handle gets its own reference and is
				// released by OnDispose.
				using var __list = model.Get_Handles(item).Wrap<KotlinCollectionsList__Internal>();
				return __list.ToList<Handle>(obj => new Handle(new Av2foundationAnnotationsHandle__Internal() { pinned = ((IKotlinPinned)obj).CreateNewRef() }));
			});

			lazyInitialHandle = new Lazy<Handle>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// Wraps the returned reference directly; the resulting Handle is released in
				// OnDispose.
				return new Handle(model.Get_InitialHandle(item));
			});

			lazyInverseTransform = new Lazy<Av2foundation.Geometry.Matrix>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// The Matrix wrapper is cached and released in OnDispose.
				return new Av2foundation.Geometry.Matrix(model.Get_InverseTransform(item));
			});

			lazyIsPlacementReadOnly = new Lazy<bool>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// The boolean flags below are read once and never refreshed, even if the native
				// object changes.
				return model.Get_IsPlacementReadOnly(item);
			});

			lazyIsPublished = new Lazy<bool>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				return model.Get_IsPublished(item);
			});

			lazyIsSelected = new Lazy<bool>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				return model.Get_IsSelected(item);
			});

			lazyKey = new Lazy<string>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				return model.Get_Key(item).UnwrapStringAndDispose();
			});

			lazyLinks = new Lazy<ImmutableList<IxnorenLink>>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				using var __list = model.Get_Links(item).Wrap<KotlinCollectionsList__Internal>();
				// Same copy-out pattern as Elements; each IxnorenLink is released in OnDispose.
				return __list.ToList<IxnorenLink>(obj => new IxnorenLink(new Av2foundationIxnorenLink__Internal() { pinned = ((IKotlinPinned)obj).CreateNewRef() }));
			});

			lazyMeta = new Lazy<Meta>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// Wrapped without a null check and released in OnDispose.
				return new Meta(model.Get_Meta(item));
			});

			lazyPlacementLock = new Lazy<DordeTor.Foundation.Models.PlacementLock>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// ToManagedAndDispose converts the enum and releases its native box.
				return model.Get_PlacementLock(item).ToManagedAndDispose();
			});

			lazySupportsFill = new Lazy<bool>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				return model.Get_SupportsFill(item);
			});

			lazySupportsMeasurement = new Lazy<bool>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				return model.Get_SupportsMeasurement(item);
			});

			lazySupportsStroke = new Lazy<bool>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				return model.Get_SupportsStroke(item);
			});

			lazySupportsText = new Lazy<bool>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				return model.Get_SupportsText(item);
			});

			lazySurfaceContext = new Lazy<Av2foundation.Measurements.SurfaceContext>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// Wrapped without a null check; released in OnDispose like CalibrationContext.
				return new Av2foundation.Measurements.SurfaceContext(model.Get_SurfaceContext(item));
			});

			lazyText = new Lazy<string>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				return model.Get_Text(item).UnwrapStringAndDispose();
			});

			lazyTextFillColor = new Lazy<Av2foundation.Helpers.Color>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				var __nativeRef = model.Get_TextFillColor(item);
				// Zero pointer yields null, so TextFillColor can be null when no text color
				// exists.
				return __nativeRef.pinned != IntPtr.Zero ? new Av2foundation.Helpers.Color(__nativeRef) : null;
			});

			lazyTextFontSize = new Lazy<float?>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// Same boxed-float conversion as BorderWidth.
				using var __result = model.Get_TextFontSize(item).Wrap<KotlinFloat__Internal>();
				return __result.AsAny().ToNullableFloat();
			});

			lazyTransform = new Lazy<Av2foundation.Geometry.Matrix>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				return new Geometry.Matrix(model.Get_Transform(item));
			});

			lazyType = new Lazy<DordeTor.Foundation.Models.IxnorenType>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				// Converted to the managed enum and the native box released.
				return model.Get_Type(item).ToManagedAndDispose();
			});

			lazyUid = new Lazy<string>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				return model.Get_Uid(item).UnwrapStringAndDispose();
			});

			lazyZ = new Lazy<double>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}
				return model.Get_Z(item);
			});
		}

		/// <summary>
		/// Releases the owning reference first, then only the wrapper-typed values whose Lazy was
		/// already created; testing IsValueCreated keeps disposal from running a factory and making
		/// a native read. Strings, enums and primitives need no cleanup.
		/// </summary>
		protected override void OnDispose()
		{
			// The ?. guards against pointer never having been assigned, for example when a
			// constructor call threw before the assignment.
			pointer?.Dispose();

			// The ?. is needed because the color factories can cache null.
			if (lazyBorderColor.IsValueCreated)
			{
				lazyBorderColor.Value?.Dispose();
			}

			if (lazyCalibrationContext.IsValueCreated)
			{
				lazyCalibrationContext.Value?.Dispose();
			}

			// An empty or null list skips the loop; otherwise each element's own reference, taken
			// in the factory, is released.
			if (lazyElements.IsValueCreated)
			{
				var list = lazyElements.Value;
				if (list?.Any() == true)
				{
					foreach (var item in list)
					{
						item.Dispose();
					}
				}
			}

			if (lazyFillColor.IsValueCreated)
			{
				lazyFillColor.Value?.Dispose();
			}

			// Mirrors the Elements cleanup for the cached Handle list.
			if (lazyHandles.IsValueCreated)
			{
				var list = lazyHandles.Value;
				if (list?.Any() == true)
				{
					foreach (var item in list)
					{
						item.Dispose();
					}
				}
			}

			// Released separately from the Handles list, because it was wrapped from its own
			// native reference.
			if (lazyInitialHandle.IsValueCreated)
			{
				lazyInitialHandle.Value?.Dispose();
			}

			if (lazyInverseTransform.IsValueCreated)
			{
				lazyInverseTransform.Value?.Dispose();
			}

			// Mirrors the Elements cleanup for the cached IxnorenLink list.
			if (lazyLinks.IsValueCreated)
			{
				var list = lazyLinks.Value;
				if (list?.Any() == true)
				{
					foreach (var item in list)
					{
						item.Dispose();
					}
				}
			}

			// Remaining single wrappers are released only if they were read; unread ones were
			// never allocated.
			if (lazyMeta.IsValueCreated)
			{
				lazyMeta.Value?.Dispose();
			}

			if (lazySurfaceContext.IsValueCreated)
			{
				lazySurfaceContext.Value?.Dispose();
			}

			if (lazyTextFillColor.IsValueCreated)
			{
				lazyTextFillColor.Value?.Dispose();
			}

			if (lazyTransform.IsValueCreated)
			{
				lazyTransform.Value?.Dispose();
			}
		}

		//
		// Implementation of `Any.toString(obj: Any): String`
		//
		public override string ToString()
		{
			// A disposed instance cannot reach native code, so it reports the managed type name
			// with a marker instead of throwing.
			if (isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}

			// Live instances return the native object's own text via KotlinToString.
			return KotlinToString();
		}

		//
		// Implementation of `IsCastableFrom<T>(obj: T): bool`
		//
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
		{
			// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns
			// null instead of throwing; non-null values are tested against the native type of this
			// class.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.Type());
		}

		//
		// Implementation of `TryCastFrom<T>(other: T): IxnorenAnnotation`
		//
		public static IxnorenAnnotation TryCastFrom(CodeGen.KotlinWrapper other)
		{
			// A match produces a new wrapper with its own reference, which the caller must dispose
			// independently of other.
			return IsCastableFrom(other) ? FromPinned(other) : null;
		}


		//
		// Implementation of `CastFrom<T>(other: T): IxnorenAnnotation`
		//
		public static IxnorenAnnotation CastFrom(CodeGen.KotlinWrapper other)
		{
			// Null in, null out. For a non-matching wrapper, TryCastFrom returns null and the next
			// check turns that into InvalidCastException naming the actual runtime type.
			if (other == null)
			{
				return null;
			}

			var ret = TryCastFrom(other);
			if (ret == null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(IxnorenAnnotation)}");
			}

			return ret;
		}
		//
		// Implementation of `init(stableRef:)`
		// This is required for C#/Kotlin interop, but shouldn't be called directly.
		//
		internal static IxnorenAnnotation FromStableRef(IntPtr stableRef)
		{
			// Uses the pinned pointer of the object found through the stable reference as is,
			// without CreateNewRef as FromPinned does.
			return new IxnorenAnnotation(new Av2foundationAnnotationsIxnorenAnnotation__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		//
		// Implementation of `init:`
		// This is required for C#/Kotlin interop, but shouldn't be called directly.
		//
		internal static IxnorenAnnotation FromPinned(IKotlinPinned kotlinPinned)
		{
			// Null or zero pointers yield null, so callers get null rather than a wrapper around
			// nothing.
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}

			// A new reference lets the source and the new wrapper be disposed in either order
			// without affecting each other.
			return new IxnorenAnnotation(new Av2foundationAnnotationsIxnorenAnnotation__Internal() { pinned = kotlinPinned.CreateNewRef() });
		}

		//
		// Implementation of `acquire`
		//
		public IxnorenAnnotation CreateNewRef()
		{
			// Returns a second wrapper over the same native object; both this and the result must
			// be disposed.
			return FromPinned(this);
		}

		/// <summary>
		/// Builds the native object for the public constructor. Enum, nullable enum, list and lock
		/// arguments become temporary native values released by the using declarations after the
		/// native call returns; wrapper arguments pass their existing Ref, so a null transform,
		/// meta, surfaceContext or calibrationContext throws NullReferenceException here.
		/// </summary>
		private static Av2foundationAnnotationsIxnorenAnnotation__Internal BuildNative(Av2foundation.Geometry.Matrix transform, double z, string uid, Meta meta, DordeTor.Foundation.Models.IxnorenType type, bool isSelected, bool isPublished, string createdBy, long createdAt, Av2foundation.Measurements.SurfaceContext surfaceContext, Av2foundation.Measurements.CalibrationContext calibrationContext, DordeTor.Foundation.Models.BoundEntityType? boundEntityType, string boundEntityId, IList<IxnorenLink> links, DordeTor.Foundation.Models.PlacementLock placementLock)
		{
			using var __scopedType = type.ToNative();
			using var __scopedBoundEntityType = boundEntityType.ToNative();
			// Each link passes its own pointer with the flag set to false; UpdateBorderDashArray
			// sets it to true for values it creates.
			using var __scopedLinks = links.ToKotlin<IxnorenLink, Av2foundationIxnorenLink__Internal>(genericParam => (genericParam.pointer, false));
			using var __scopedPlacementLock = placementLock.ToNative();

			// The native constructor returns the new object, and the calling constructor takes
			// ownership of it through the internal constructor.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.IxnorenAnnotation(
				transform.pointer.Ref,
				z,
				uid,
				meta.pointer.Ref,
				__scopedType.Ref,
				isSelected,
				isPublished,
				createdBy,
				createdAt,
				surfaceContext.pointer.Ref,
				calibrationContext.pointer.Ref,
				__scopedBoundEntityType.Ref,
				boundEntityId,
				__scopedLinks.Ref,
				__scopedPlacementLock.Ref
			);
		}

		/// <summary>
		/// A static helper is needed because the native object must exist before chaining to
		/// this(item), and a constructor initializer cannot run statements.
		/// </summary>
		public IxnorenAnnotation(Av2foundation.Geometry.Matrix transform, double z, string uid, Meta meta, DordeTor.Foundation.Models.IxnorenType type, bool isSelected, bool isPublished, string createdBy, long createdAt, Av2foundation.Measurements.SurfaceContext surfaceContext, Av2foundation.Measurements.CalibrationContext calibrationContext, DordeTor.Foundation.Models.BoundEntityType? boundEntityType, string boundEntityId, IList<IxnorenLink> links, DordeTor.Foundation.Models.PlacementLock placementLock)
			: this(BuildNative(transform, z, uid, meta, type, isSelected, isPublished, createdBy, createdAt, surfaceContext, calibrationContext, boundEntityType, boundEntityId, links, placementLock))
		{
		}

		/// <summary>
		/// Passes the drag vector and the dragged handle; the handle is used only for the call, and
		/// the result is a new wrapper owned by the caller.
		/// </summary>
		public IxnorenAnnotation ApplyHandleDrag(Av2foundation.Geometry.Vector vector, Handle handle)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.ApplyHandleDrag(pointer.Ref, vector.pointer.Ref, handle.pointer.Ref));
		}

		/// <summary>
		/// The tolerance and screen context go to the native test unchanged; this wrapper adds
		/// nothing but the disposed check.
		/// </summary>
		public bool CheckBodyHit(Av2foundation.Geometry.Vector point, float tolerance, Av2foundation.Measurements.ScreenContext screenContext, bool selected)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.CheckBodyHit(pointer.Ref, point.pointer.Ref, tolerance, screenContext.pointer.Ref, selected);
		}

		/// <summary>
		/// Returns the hit handle wrapped as a new Handle owned by the caller, or null when the
		/// native side returns a zero pointer.
		/// </summary>
		public Handle CheckHandleHit(Av2foundation.Geometry.Vector point, float size, float tolerance, Av2foundation.Measurements.ScreenContext screenContext)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			var __nativeRef = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.CheckHandleHit(pointer.Ref, point.pointer.Ref, size, tolerance, screenContext.pointer.Ref);
			return __nativeRef.pinned != IntPtr.Zero ? new Handle(__nativeRef) : null;
		}

		/// <summary>
		/// Both rectangle checks forward rect and screenContext to separate native functions and
		/// return their booleans as is.
		/// </summary>
		public bool CheckRectContains(Av2foundation.Geometry.RectangularArea rect, Av2foundation.Measurements.ScreenContext screenContext)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.CheckRectContains(pointer.Ref, rect.pointer.Ref, screenContext.pointer.Ref);
		}

		public bool CheckRectHit(Av2foundation.Geometry.RectangularArea rect, Av2foundation.Measurements.ScreenContext screenContext)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.CheckRectHit(pointer.Ref, rect.pointer.Ref, screenContext.pointer.Ref);
		}

		/// <summary>
		/// Unlike the cached Elements, this builds a new list on every call and this instance never
		/// disposes it; the caller must dispose each IxnorenElement.
		/// </summary>
		public ImmutableList<IxnorenElement> Children(Av2foundation.Measurements.ScreenContext screenContext)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			using var __list = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.Children(pointer.Ref, screenContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>();
			// Each element takes its own reference before the list wrapper is released at the end
			// of the method.
			return __list.ToList<IxnorenElement>(obj => new IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = ((IKotlinPinned)obj).CreateNewRef() }));
		}

		/// <summary>
		/// Every field is supplied again; the native Copy receives the current object as receiver
		/// and all new values, converted the same way as in BuildNative.
		/// </summary>
		public IxnorenAnnotation Copy(Av2foundation.Geometry.Matrix transform, double z, string uid, Meta meta, DordeTor.Foundation.Models.IxnorenType type, bool isSelected, bool isPublished, string createdBy, long createdAt, Av2foundation.Measurements.SurfaceContext surfaceContext, Av2foundation.Measurements.CalibrationContext calibrationContext, DordeTor.Foundation.Models.BoundEntityType? boundEntityType, string boundEntityId, IList<IxnorenLink> links, DordeTor.Foundation.Models.PlacementLock placementLock)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			// These temporaries stay alive until the method returns, after the native call has
			// read them.
			using var __scopedType = type.ToNative();
			using var __scopedBoundEntityType = boundEntityType.ToNative();
			using var __scopedLinks = links.ToKotlin<IxnorenLink, Av2foundationIxnorenLink__Internal>(genericParam => (genericParam.pointer, false));
			using var __scopedPlacementLock = placementLock.ToNative();

			return new IxnorenAnnotation(
				Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.Copy(
					pointer.Ref,
					transform.pointer.Ref,
					z,
					uid,
					meta.pointer.Ref,
					__scopedType.Ref,
					isSelected,
					isPublished,
					createdBy,
					createdAt,
					surfaceContext.pointer.Ref,
					calibrationContext.pointer.Ref,
					__scopedBoundEntityType.Ref,
					boundEntityId,
					__scopedLinks.Ref,
					__scopedPlacementLock.Ref
				));
		}

		/// <summary>
		/// Only the z order, screen context and lock are given; any other data carried over is
		/// decided on the native side.
		/// </summary>
		public IxnorenAnnotation Duplicate(double z, Av2foundation.Measurements.ScreenContext screenContext, DordeTor.Foundation.Models.PlacementLock placementLock)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			// The lock is converted to a temporary native value and released after the call.
			using var __scopedPlacementLock = placementLock.ToNative();
			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.Duplicate(pointer.Ref, z, screenContext.pointer.Ref, __scopedPlacementLock.Ref));
		}

		/// <summary>
		/// Takes a raw native value rather than a wrapper, so callers must supply an
		/// already-converted handle.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.KotlinEquals(pointer.Ref, other);
		}

		/// <summary>
		/// The point and invert flag go to the native function, and its result is wrapped as a new
		/// instance.
		/// </summary>
		public IxnorenAnnotation ExtendPoint(Av2foundation.Geometry.Vector point, bool invert)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.ExtendPoint(pointer.Ref, point.pointer.Ref, invert));
		}

		/// <summary>
		/// Wrapped without a zero-pointer check, so this always returns a RectangularArea, which
		/// the caller must dispose.
		/// </summary>
		public Av2foundation.Geometry.RectangularArea GetBoundingBox(Av2foundation.Measurements.ScreenContext screenContext)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new Av2foundation.Geometry.RectangularArea(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.GetBoundingBox(pointer.Ref, screenContext.pointer.Ref));
		}

		/// <summary>
		/// May return null when the native side yields a zero pointer; otherwise a caller-owned
		/// IxnorenRect.
		/// </summary>
		public IxnorenRect GetSelectionBorder(Av2foundation.Measurements.ScreenContext screenContext)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			var __nativeRef = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.GetSelectionBorder(pointer.Ref, screenContext.pointer.Ref);
			return __nativeRef.pinned != IntPtr.Zero ? new IxnorenRect(__nativeRef) : null;
		}

		/// <summary>
		/// Hash computed by the native object, consistent with what KotlinEquals compares on that
		/// side.
		/// </summary>
		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.KotlinHashCode(pointer.Ref);
		}

		/// <summary>
		/// The vector is forwarded as is; the moved result is a new caller-owned instance.
		/// </summary>
		public IxnorenAnnotation Move(Av2foundation.Geometry.Vector vector)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.Move(pointer.Ref, vector.pointer.Ref));
		}

		/// <summary>
		/// Throws after disposal, unlike ToString; the native string is copied and freed in one
		/// step.
		/// </summary>
		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

		/// <summary>
		/// Replaces meta and transform together in a single native call, returning a new instance.
		/// </summary>
		public IxnorenAnnotation Update(Meta meta, Av2foundation.Geometry.Matrix transform)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.Update(pointer.Ref, meta.pointer.Ref, transform.pointer.Ref));
		}

		/// <summary>
		/// The alpha value is passed through unchecked; any range rule is applied by the native
		/// side.
		/// </summary>
		public IxnorenAnnotation UpdateBorderAlpha(float alpha)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateBorderAlpha(pointer.Ref, alpha));
		}

		public IxnorenAnnotation UpdateBorderColor(Av2foundation.Helpers.Color color)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateBorderColor(pointer.Ref, color.pointer.Ref));
		}

		/// <summary>
		/// Each float is boxed into a native nullable float; the true flag marks these freshly
		/// created values, and the scoped list is released after the call returns.
		/// </summary>
		public IxnorenAnnotation UpdateBorderDashArray(IList<float> dashArray)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			// An empty list is still converted and passed; a null list is passed to ToKotlin as
			// is.
			using var __scopedDashArray = dashArray.ToKotlin<float, KotlinFloat__Internal>(genericParam => (PrimitiveExtensions.ToKotlinNullable(genericParam), true));
			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateBorderDashArray(pointer.Ref, __scopedDashArray.Ref));
		}

		public IxnorenAnnotation UpdateBorderWidth(float width)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateBorderWidth(pointer.Ref, width));
		}

		public IxnorenAnnotation UpdateBoundEntityId(string boundEntityId)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateBoundEntityId(pointer.Ref, boundEntityId));
		}

		public IxnorenAnnotation UpdateCalibrationContext(Av2foundation.Measurements.CalibrationContext calibrationContext)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateCalibrationContext(pointer.Ref, calibrationContext.pointer.Ref));
		}

		public IxnorenAnnotation UpdateFillAlpha(float alpha)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateFillAlpha(pointer.Ref, alpha));
		}

		public IxnorenAnnotation UpdateFillColor(Av2foundation.Helpers.Color color)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateFillColor(pointer.Ref, color.pointer.Ref));
		}

		/// <summary>
		/// Link elements pass their existing references with the flag false, and the scoped list is
		/// released after the native call.
		/// </summary>
		public IxnorenAnnotation UpdateLinks(IList<IxnorenLink> links)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			using var __scopedLinks = links.ToKotlin<IxnorenLink, Av2foundationIxnorenLink__Internal>(genericParam => (genericParam.pointer, false));
			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateLinks(pointer.Ref, __scopedLinks.Ref));
		}

		public IxnorenAnnotation UpdatePublishedState(bool isPublished)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdatePublishedState(pointer.Ref, isPublished));
		}

		public IxnorenAnnotation UpdateSelected(bool selected)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			// Selection state is stored on the returned instance only; this instance keeps its
			// cached IsSelected.
			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateSelected(pointer.Ref, selected));
		}

		public IxnorenAnnotation UpdateSurfaceContext(Av2foundation.Measurements.SurfaceContext surfaceContext)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateSurfaceContext(pointer.Ref, surfaceContext.pointer.Ref));
		}

		public IxnorenAnnotation UpdateText(string text)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateText(pointer.Ref, text));
		}

		public IxnorenAnnotation UpdateTextColor(Av2foundation.Helpers.Color color)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateTextColor(pointer.Ref, color.pointer.Ref));
		}

		public IxnorenAnnotation UpdateTextSize(float size)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateTextSize(pointer.Ref, size));
		}

		public IxnorenAnnotation UpdateUid(string uid)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateUid(pointer.Ref, uid));
		}

		/// <summary>
		/// Changes only z order; the result is a new instance that the caller must dispose.
		/// </summary>
		public IxnorenAnnotation UpdateZ(double z)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
			}

			return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.UpdateZ(pointer.Ref, z));
		}

		/// <summary>
		/// Delegates to AnnotationNamespace.ToRenderModel with this instance; no native call is
		/// made here.
		/// </summary>
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.AnnotationRenderModel ToRenderModel()
		{
			return DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.AnnotationNamespace.ToRenderModel(this);
		}

		//
		// Implementation of `Companion`
		//
		public class IxnorenAnnotationCompanion : CodeGen.KotlinWrapper
		{
			/// <summary>
			/// Owning reference to the native companion object; each instance holds its own and
			/// releases it in OnDispose.
			/// </summary>
			internal readonly KotlinRef<Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal> pointer;

			/// <summary>
			/// Size constants read once per companion instance; being floats, they need no cleanup.
			/// </summary>
			private readonly Lazy<float> lazyCreate_Via_Tap_Size;
			private readonly Lazy<float> lazyDefault_Arc_Size;
			private readonly Lazy<float> lazyDefault_Photo_Stamp_Size;
			private readonly Lazy<float> lazyDefault_Size;
			private readonly Lazy<float> lazyDefault_Stamp_Size;
			private readonly Lazy<float> lazyMax_Create_Via_Tap_Size;
			private readonly Lazy<float> lazyMin_Create_Via_Tap_Size;
			private readonly Lazy<float> lazyMin_Create_Via_Tap_Textbox_Size;

			internal override IntPtr GetPinned()
			{
				return pointer.Pinned;
			}

			public float Create_Via_Tap_Size => lazyCreate_Via_Tap_Size.Value;

			public float Default_Arc_Size => lazyDefault_Arc_Size.Value;

			public float Default_Photo_Stamp_Size => lazyDefault_Photo_Stamp_Size.Value;

			public float Default_Size => lazyDefault_Size.Value;

			public float Default_Stamp_Size => lazyDefault_Stamp_Size.Value;

			public float Max_Create_Via_Tap_Size => lazyMax_Create_Via_Tap_Size.Value;

			public float Min_Create_Via_Tap_Size => lazyMin_Create_Via_Tap_Size.Value;

			public float Min_Create_Via_Tap_Textbox_Size => lazyMin_Create_Via_Tap_Textbox_Size.Value;

			/// <summary>
			/// Obtains the native companion singleton and wraps it; every instance built this way
			/// refers to the same native object.
			/// </summary>
			public IxnorenAnnotationCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.companion.Instance())
			{
			}

			/// <summary>
			/// Same factory pattern as the outer class, with the model pointing at the companion
			/// accessor.
			/// </summary>
			internal IxnorenAnnotationCompanion(Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal item)
			{
				pointer = PinnedExtensions.Wrap(item);
				var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.companion;

				// The disposed check guards only the first read of each constant; later reads
				// return the cached float.
				lazyCreate_Via_Tap_Size = new Lazy<float>(() =>
				{
					if (isDisposed)
					{
						throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
					}
					return model.Get_Create_Via_Tap_Size(item);
				});

				lazyDefault_Arc_Size = new Lazy<float>(() =>
				{
					if (isDisposed)
					{
						throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
					}
					return model.Get_Default_Arc_Size(item);
				});

				lazyDefault_Photo_Stamp_Size = new Lazy<float>(() =>
				{
					if (isDisposed)
					{
						throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
					}
					return model.Get_Default_Photo_Stamp_Size(item);
				});

				lazyDefault_Size = new Lazy<float>(() =>
				{
					if (isDisposed)
					{
						throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
					}
					return model.Get_Default_Size(item);
				});

				lazyDefault_Stamp_Size = new Lazy<float>(() =>
				{
					if (isDisposed)
					{
						throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
					}
					return model.Get_Default_Stamp_Size(item);
				});

				lazyMax_Create_Via_Tap_Size = new Lazy<float>(() =>
				{
					if (isDisposed)
					{
						throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
					}
					return model.Get_Max_Create_Via_Tap_Size(item);
				});

				lazyMin_Create_Via_Tap_Size = new Lazy<float>(() =>
				{
					if (isDisposed)
					{
						throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
					}
					return model.Get_Min_Create_Via_Tap_Size(item);
				});

				lazyMin_Create_Via_Tap_Textbox_Size = new Lazy<float>(() =>
				{
					if (isDisposed)
					{
						throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
					}
					return model.Get_Min_Create_Via_Tap_Textbox_Size(item);
				});
			}

			/// <summary>
			/// Only pointer needs releasing, since every cached value is a float.
			/// </summary>
			protected override void OnDispose()
			{
				pointer?.Dispose();
			}

			//
			// Implementation of `Any.toString(obj: Any): String`
			//
			public override string ToString()
			{
				// Live instances return the managed base text rather than asking the native side.
				if (isDisposed)
				{
					return "[Disposed!] " + base.ToString();
				}

				return base.ToString();
			}

			//
			// Implementation of `IsCastableFrom<T>(obj: T): bool`
			//
			public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
			{
				// Same null rule as the outer IsCastableFrom: null is reported as castable, then
				// converted to null by TryCastFrom.
				return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.companion.Type());
			}

			//
			// Implementation of `TryCastFrom<T>(other: T): IxnorenAnnotationCompanion`
			//
			public static IxnorenAnnotation.IxnorenAnnotationCompanion TryCastFrom(CodeGen.KotlinWrapper other)
			{
				return IsCastableFrom(other) ? FromPinned(other) : null;
			}


			//
			// ...and just to be complete, implementation of `CastFrom<T>(other: T): IxnorenAnnotationCompanion`
			//
			public static IxnorenAnnotation.IxnorenAnnotationCompanion CastFrom(CodeGen.KotlinWrapper other)
			{
				// Throws InvalidCastException for non-null values that are not the native
				// companion type.
				if (other == null)
				{
					return null;
				}

				var ret = TryCastFrom(other);
				if (ret == null)
				{
					throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(IxnorenAnnotation.IxnorenAnnotationCompanion)}");
				}

				return ret;
			}
			//
			// Implementation of `init(stableRef:)`
			// This is required for C#/Kotlin interop, but shouldn't be called directly.
			//
			internal static IxnorenAnnotation.IxnorenAnnotationCompanion FromStableRef(IntPtr stableRef)
			{
				// Takes the pinned pointer found through the stable reference without
				// CreateNewRef.
				return new IxnorenAnnotation.IxnorenAnnotationCompanion(new Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
			}

			//
			// Implementation of `init:`
			// This is required for C#/Kotlin interop, but shouldn't be called directly.
			//
			internal static IxnorenAnnotation.IxnorenAnnotationCompanion FromPinned(IKotlinPinned kotlinPinned)
			{
				// Null or zero pointers yield null; otherwise the wrapper gets its own new
				// reference.
				if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
				{
					return null;
				}

				return new IxnorenAnnotation.IxnorenAnnotationCompanion(new Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() });
			}

			//
			// Implementation of `acquire`
			//
			public IxnorenAnnotation.IxnorenAnnotationCompanion CreateNewRef()
			{
				return FromPinned(this);
			}

			/// <summary>
			/// point, strokeParams and fillColor are dereferenced directly, so null there throws
			/// NullReferenceException; textParams, calibrationContext and surfaceContext may be
			/// null and are then passed as an empty KotlinRef. Note that this method passes
			/// calibrationContext before surfaceContext.
			/// </summary>
			public IxnorenAnnotation Create(Av2foundation.Geometry.Vector point, float scale, double z, Foundation.Models.IxnorenType type, bool isSelected, bool isPublished, StrokeParams strokeParams, Av2foundation.Helpers.Color fillColor, string createdBy, long createdAt, TextParams textParams, Av2foundation.Measurements.CalibrationContext calibrationContext, Av2foundation.Measurements.SurfaceContext surfaceContext, Foundation.Models.BoundEntityType? boundEntityType, string boundEntityId, string uid, float? annotationSizeInUnits)
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}

				using var __scopedType = type.ToNative();
				using var __scopedBoundEntityType = boundEntityType.ToNative();
				// A null size becomes a native null; otherwise a boxed native float, released
				// after the call.
				using var __scopedAnnotationSizeInUnits = annotationSizeInUnits.ToKotlinNullable();

				// The returned native object is wrapped in a new IxnorenAnnotation that the caller
				// owns.
				return new IxnorenAnnotation(
					Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.companion.Create(
						pointer.Ref,
						point.pointer.Ref,
						scale,
						z,
						__scopedType.Ref,
						isSelected,
						isPublished,
						strokeParams.pointer.Ref,
						fillColor.pointer.Ref,
						createdBy,
						createdAt,
						(textParams?.pointer ?? new KotlinRef<Av2foundationTextParams__Internal>()).Ref,
						(calibrationContext?.pointer ?? new KotlinRef<Av2foundationMeasurementsCalibrationContext__Internal>()).Ref,
						(surfaceContext?.pointer ?? new KotlinRef<Av2foundationMeasurementsSurfaceContext__Internal>()).Ref,
						__scopedBoundEntityType.Ref,
						boundEntityId,
						uid,
						__scopedAnnotationSizeInUnits.Ref
					));
			}

			/// <summary>
			/// Like Create, but it also accepts a nullable screenContext and passes surfaceContext
			/// before calibrationContext; mixing up the two orders would hand the native side the
			/// wrong context.
			/// </summary>
			public IxnorenAnnotation CreateViaDrag(Av2foundation.Geometry.Vector dragStart, Foundation.Models.IxnorenType type, double z, bool isSelected, bool isPublished, StrokeParams strokeParams, Av2foundation.Helpers.Color fillColor, string createdBy, long createdAt, TextParams textParams, Av2foundation.Measurements.SurfaceContext surfaceContext, Av2foundation.Measurements.CalibrationContext calibrationContext, Av2foundation.Measurements.ScreenContext screenContext, Foundation.Models.BoundEntityType? boundEntityType, string boundEntityId, string uid)
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}

				using var __scopedType = type.ToNative();
				using var __scopedBoundEntityType = boundEntityType.ToNative();

				// Null optional contexts and textParams become empty references instead of
				// throwing; dragStart, strokeParams and fillColor must not be null.
				return new IxnorenAnnotation(
					Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.companion.CreateViaDrag(
						pointer.Ref,
						dragStart.pointer.Ref,
						__scopedType.Ref,
						z,
						isSelected,
						isPublished,
						strokeParams.pointer.Ref,
						fillColor.pointer.Ref,
						createdBy,
						createdAt,
						(textParams?.pointer ?? new KotlinRef<Av2foundationTextParams__Internal>()).Ref,
						(surfaceContext?.pointer ?? new KotlinRef<Av2foundationMeasurementsSurfaceContext__Internal>()).Ref,
						(calibrationContext?.pointer ?? new KotlinRef<Av2foundationMeasurementsCalibrationContext__Internal>()).Ref,
						(screenContext?.pointer ?? new KotlinRef<Av2foundationMeasurementsScreenContext__Internal>()).Ref,
						__scopedBoundEntityType.Ref,
						boundEntityId,
						uid
					));
			}

			/// <summary>
			/// Same argument handling and order as CreateViaDrag, but starting from a tap point.
			/// </summary>
			public IxnorenAnnotation CreateViaTap(Av2foundation.Geometry.Vector tapPoint, Foundation.Models.IxnorenType type, double z, bool isSelected, bool isPublished, StrokeParams strokeParams, Av2foundation.Helpers.Color fillColor, string createdBy, long createdAt, TextParams textParams, Av2foundation.Measurements.SurfaceContext surfaceContext, Av2foundation.Measurements.CalibrationContext calibrationContext, Av2foundation.Measurements.ScreenContext screenContext, Foundation.Models.BoundEntityType? boundEntityType, string boundEntityId, string uid)
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}

				using var __scopedType = type.ToNative();
				using var __scopedBoundEntityType = boundEntityType.ToNative();

				return new IxnorenAnnotation(
					Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.companion.CreateViaTap(
						pointer.Ref,
						tapPoint.pointer.Ref,
						__scopedType.Ref,
						z,
						isSelected,
						isPublished,
						strokeParams.pointer.Ref,
						fillColor.pointer.Ref,
						createdBy,
						createdAt,
						(textParams?.pointer ?? new KotlinRef<Av2foundationTextParams__Internal>()).Ref,
						(surfaceContext?.pointer ?? new KotlinRef<Av2foundationMeasurementsSurfaceContext__Internal>()).Ref,
						(calibrationContext?.pointer ?? new KotlinRef<Av2foundationMeasurementsCalibrationContext__Internal>()).Ref,
						(screenContext?.pointer ?? new KotlinRef<Av2foundationMeasurementsScreenContext__Internal>()).Ref,
						__scopedBoundEntityType.Ref,
						boundEntityId,
						uid
					));
			}

			/// <summary>
			/// Works on the elements passed in, not on any annotation; the list is converted with
			/// each element's existing reference and released when the method returns.
			/// </summary>
			public Av2foundation.Geometry.RectangularArea ExcludeTextElementFromBox(IList<IxnorenElement> elements)
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(IxnorenAnnotation), "Accessing disposed object");
				}

				using var __scopedElements = elements.ToKotlin<IxnorenElement, Av2foundationIxnorenElement__Internal>(genericParam1 => (genericParam1.pointer, false));
				{
					var __nativeRef = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ixnorenAnnotation.companion.ExcludeTextElementFromBox(
						pointer.Ref,
						__scopedElements.Ref
					);

					// A zero native pointer yields null, otherwise a caller-owned RectangularArea.
					return __nativeRef.pinned != IntPtr.Zero ? new Av2foundation.Geometry.RectangularArea(__nativeRef) : null;
				}
			}
		}
	}
}
