/*
 * Wraps a Kotlin filter built from a map of activity types keyed by object type. It answers which
 * object types and activity types are enabled and lists the enabled ones as immutable C# lists of
 * uid wrappers. Nothing is cached: each query calls into Kotlin through CodeGen.Lib.instance on
 * every call. Toggling returns a new filter wrapper rather than changing this one. The nested
 * companion wrapper supplies DefaultFilter, the public way to obtain a first filter, since the
 * map-taking constructor is internal.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking
{
	public partial class ProgressTrackingFilter : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// Reference to the Kotlin filter, passed as Ref to each Kotlin call and exposed through
		/// GetPinned.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.ModelsProgressTrackingProgressTrackingFilter__Internal> pointer;

		internal ProgressTrackingFilter(CodeGen.ModelsProgressTrackingProgressTrackingFilter__Internal item)
		{
		    // The reference is built directly from item. No values are read here, and all state
		    // stays on the Kotlin side.
		    pointer = new CodeGen.KotlinRef<CodeGen.ModelsProgressTrackingProgressTrackingFilter__Internal>(item);
		}
		internal override System.IntPtr GetPinned()
		{
			var res =  pointer.Pinned;
			return res;
		}
		/// <summary>
		/// Only the pointer is freed here. Uid lists returned by ActivityTypeFilters and
		/// ObjectTypeFilters belong to their callers.
		/// </summary>
		protected override void OnDispose() 
		{
			pointer?.Dispose();
		}
		/// <summary>
		/// A disposed wrapper returns a marked base.ToString, because KotlinToString would throw.
		/// </summary>
		public override string ToString()
		{
			if (isDisposed)
			{
				return $"[Disposed!] {base.ToString()}";
			}
			return KotlinToString();
		}
		/// <summary>
		/// Null counts as castable, so TryCastFrom(null) returns null via FromPinned. Any other
		/// wrapper is type-checked by the Kotlin runtime against the filter type.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
		{
			return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.Type());
		}
		public static ProgressTrackingFilter TryCastFrom(CodeGen.KotlinWrapper other)
		{
			return IsCastableFrom(other) ? FromPinned(other) : null;
		}
		/// <summary>
		/// Example: null returns null, while a wrapper of another Kotlin type throws
		/// InvalidCastException naming its C# type.
		/// </summary>
		public static ProgressTrackingFilter CastFrom(CodeGen.KotlinWrapper other)
		{
			if (other == null) return null;
			var res = TryCastFrom(other);
			if (res == null)
			{
				throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to ProgressTrackingFilter");
			}
			return res;
		}
		/// <summary>
		/// Wraps the pinned handle of the object found by the stable reference directly, with no
		/// CreateNewRef step.
		/// </summary>
		internal static ProgressTrackingFilter FromStableRef(System.IntPtr stableRef)
		{
			return new ProgressTrackingFilter(new CodeGen.ModelsProgressTrackingProgressTrackingFilter__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

		}
		/// <summary>
		/// Returns null for a null source or a zero handle. Otherwise it takes a new reference, so
		/// the returned wrapper has its own pointer to dispose.
		/// </summary>
		internal static ProgressTrackingFilter FromPinned(CodeGen.IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null) return null;
			if (kotlinPinned.Pinned == System.IntPtr.Zero) return null;
			var pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned);

			return new ProgressTrackingFilter(new CodeGen.ModelsProgressTrackingProgressTrackingFilter__Internal { pinned = pinned });
		}
		/// <summary>
		/// Second wrapper over the same Kotlin filter, which the caller disposes independently.
		/// </summary>
		public ProgressTrackingFilter CreateNewRef()
		{
			return FromPinned(this);
		}
		/// <summary>
		/// Takes a raw Kotlin map, so it stays private and sits behind an internal constructor.
		/// Outside this assembly, filters come from DefaultFilter or the toggling methods.
		/// </summary>
		private static CodeGen.ModelsProgressTrackingProgressTrackingFilter__Internal BuildNative(CodeGen.KotlinCollectionsMap__Internal activityTypesByObjectType)
		{
			
			var res = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.ProgressTrackingFilter(activityTypesByObjectType);

			return res;
		}
		internal ProgressTrackingFilter(CodeGen.KotlinCollectionsMap__Internal activityTypesByObjectType) : this(BuildNative(activityTypesByObjectType))
		{
		}
		public System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid> ActivityTypeFilters(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectTypeUid objectTypeUid)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("ProgressTrackingFilter", "Accessing disposed object");
			}
			// The Kotlin list is wrapped so the using block disposes it once the copy is made.
			using (var _res = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.ActivityTypeFilters(this.pointer.Ref, objectTypeUid.pointer.Ref).Wrap<CodeGen.KotlinCollectionsList__Internal>())
			{
				// Each element gets its own reference through CreateNewRef, so the returned uid
				// wrappers do not borrow from the list released above. The caller must dispose
				// each of them.
				return _res.ToList(it => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid(new CodeGen.PTActivityTypeUid__Internal { pinned = ((CodeGen.IKotlinPinned)it).CreateNewRef() }));
			}
		}
		/// <summary>
		/// Internal because it takes a raw Kotlin map. It returns a new filter wrapper built from
		/// this one and the given map.
		/// </summary>
		internal DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter Copy(CodeGen.KotlinCollectionsMap__Internal activityTypesByObjectType)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("ProgressTrackingFilter", "Accessing disposed object");
			}
			return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.Copy(this.pointer.Ref, activityTypesByObjectType));
		}
		/// <summary>
		/// Compares on the Kotlin side against a raw Kotlin reference, not a C# wrapper.
		/// </summary>
		internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("ProgressTrackingFilter", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.KotlinEquals(this.pointer.Ref, other);
		}
		/// <summary>
		/// The hash is computed by Kotlin for the underlying object, on every call.
		/// </summary>
		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("ProgressTrackingFilter", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.KotlinHashCode(this.pointer.Ref);
		}
		/// <summary>
		/// Determines whether an activity should show in either list view or day-to-day progress view based on filters selected by the user.
		/// </summary>
		public bool IsActivityTypeEnabled(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectTypeUid objectTypeUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid activityTypeUid)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("ProgressTrackingFilter", "Accessing disposed object");
			}
			// Object type comes first and activity type second, the reverse of
			// TogglingActivityTypeFilter's parameters. The two uid types differ, so a swapped call
			// fails to compile rather than misbehaving.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.IsActivityTypeEnabled(this.pointer.Ref, objectTypeUid.pointer.Ref, activityTypeUid.pointer.Ref);
		}
		/// <summary>
		/// Determines whether an object should show either list view or day-to-day progress view based on filters selected by the user
		/// </summary>
		public bool IsObjectTypeEnabled(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectTypeUid objectTypeUid)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("ProgressTrackingFilter", "Accessing disposed object");
			}
			// The answer is computed by Kotlin on each call; nothing is cached here.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.IsObjectTypeEnabled(this.pointer.Ref, objectTypeUid.pointer.Ref);
		}
		public System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectTypeUid> ObjectTypeFilters()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("ProgressTrackingFilter", "Accessing disposed object");
			}
			// Same pattern as ActivityTypeFilters: the Kotlin list is wrapped, copied and disposed
			// by the using block, and each element gets its own reference the caller must dispose.
			using (var _res = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.ObjectTypeFilters(this.pointer.Ref).Wrap<CodeGen.KotlinCollectionsList__Internal>())
			{
				return _res.ToList(it => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectTypeUid(new CodeGen.PTObjectTypeUid__Internal { pinned = ((CodeGen.IKotlinPinned)it).CreateNewRef() }));
			}
		}
		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("ProgressTrackingFilter", "Accessing disposed object");
			}
			// Throws once disposed; ToString checks isDisposed first so it never reaches this
			// throw.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
		}
		/// <summary>
		/// Returns a new filter wrapping the Kotlin result instead of changing this wrapper's
		/// pointer. The caller owns and disposes both the old and the new filter.
		/// </summary>
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter TogglingActivityTypeFilter(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid activityTypeUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectTypeUid objectTypeUid)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("ProgressTrackingFilter", "Accessing disposed object");
			}
			return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.TogglingActivityTypeFilter(this.pointer.Ref, activityTypeUid.pointer.Ref, objectTypeUid.pointer.Ref));
		}
		/// <summary>
		/// Like TogglingActivityTypeFilter, this yields a separate wrapper; this filter's pointer
		/// is left as it was.
		/// </summary>
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter TogglingObjectTypeFilter(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectTypeUid objectTypeUid)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("ProgressTrackingFilter", "Accessing disposed object");
			}
			return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.TogglingObjectTypeFilter(this.pointer.Ref, objectTypeUid.pointer.Ref));
		}
		public partial class ProgressTrackingFilterCompanion : CodeGen.KotlinWrapper
		{
			/// <summary>
			/// Reference to the Kotlin companion object that the DefaultFilter call receives.
			/// </summary>
			internal readonly CodeGen.KotlinRef<CodeGen.ModelsProgressTrackingProgressTrackingFilterCompanion__Internal> pointer;

			internal ProgressTrackingFilterCompanion(CodeGen.ModelsProgressTrackingProgressTrackingFilterCompanion__Internal item)
			{
			    pointer = new CodeGen.KotlinRef<CodeGen.ModelsProgressTrackingProgressTrackingFilterCompanion__Internal>(item);
			}
			internal override System.IntPtr GetPinned()
			{
				var res =  pointer.Pinned;
				return res;
			}
			/// <summary>
			/// Each call wraps the Kotlin companion Instance() in a new wrapper, which should be
			/// disposed like any other.
			/// </summary>
			public ProgressTrackingFilterCompanion() : this(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.companion.Instance())
			{
			}
			protected override void OnDispose() 
			{
				pointer?.Dispose();
			}
			/// <summary>
			/// Uses base.ToString rather than a Kotlin string, since this wrapper has no
			/// KotlinToString.
			/// </summary>
			public override string ToString()
			{
				if (isDisposed)
				{
					return $"[Disposed!] {base.ToString()}";
				}
				return base.ToString();
			}
			public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
			{
				// Null counts as castable, so TryCastFrom(null) returns null. Other wrappers are
				// checked against the companion's Kotlin type.
				return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.companion.Type());
			}
			public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter.ProgressTrackingFilterCompanion TryCastFrom(CodeGen.KotlinWrapper other)
			{
				return IsCastableFrom(other) ? FromPinned(other) : null;
			}
			/// <summary>
			/// Example: null returns null, while a wrapper of any other Kotlin type throws
			/// InvalidCastException.
			/// </summary>
			public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter.ProgressTrackingFilterCompanion CastFrom(CodeGen.KotlinWrapper other)
			{
				if (other == null) return null;
				var res = TryCastFrom(other);
				if (res == null)
				{
					throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to ProgressTrackingFilterCompanion");
				}
				return res;
			}
			internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter.ProgressTrackingFilterCompanion FromStableRef(System.IntPtr stableRef)
			{
				// Wraps the pinned handle resolved from the stable reference directly, without
				// CreateNewRef.
				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter.ProgressTrackingFilterCompanion(new CodeGen.ModelsProgressTrackingProgressTrackingFilterCompanion__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

			}
			internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter.ProgressTrackingFilterCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned)
			{
				// Null sources and zero handles give null. Otherwise a fresh reference gives the
				// new wrapper its own pointer.
				if (kotlinPinned == null) return null;
				if (kotlinPinned.Pinned == System.IntPtr.Zero) return null;
				var pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned);

				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter.ProgressTrackingFilterCompanion(new CodeGen.ModelsProgressTrackingProgressTrackingFilterCompanion__Internal { pinned = pinned });
			}
			public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter.ProgressTrackingFilterCompanion CreateNewRef()
			{
				// Second companion wrapper over the same Kotlin object, disposed independently.
				return FromPinned(this);
			}
			public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter DefaultFilter()
			{
				if (isDisposed)
				{
					throw new System.ObjectDisposedException("ProgressTrackingFilter", "Accessing disposed object");
				}
				// Each call returns a new ProgressTrackingFilter wrapper that the caller owns. It
				// is the starting point that the toggling methods then derive new filters from.
				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingFilter.companion.DefaultFilter(this.pointer.Ref));
			}
		}
	}
}
