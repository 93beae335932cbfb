/*
 * Wraps a native Kotlin submittal filter object in a managed class and exposes its ten filter
 * fields as read-only properties. The internal constructor holds the native reference and sets up
 * one Lazy per field. On first read, each Lazy checks for disposal, fetches the field from the
 * native model and converts it; later reads return the cached result. OnDispose releases the
 * reference plus any cached values that own native resources. Public construction, Copy and the
 * cast helpers all end in the internal constructor, while equality, hashing, emptiness and text
 * are computed by the native model from the held reference.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
	public class SubmittalFilterModel: KotlinWrapper
	{
		/// <summary>
		/// Reference to the native object. Every native call passes its Ref, and GetPinned hands
		/// its pinned address to the cast helpers; OnDispose releases it.
		/// </summary>
		internal readonly KotlinRef<ModelsSubmittalSubmittalFilterModel__Internal> pointer;
		/// <summary>
		/// Each Lazy field runs its factory at most once, so a value read from the native side
		/// stays cached for this wrapper's lifetime. A wrapper returned by Copy reads its own
		/// values afresh.
		/// </summary>
		private readonly Lazy<ImmutableList<string>> lazyBallInCourtFilter;
		private readonly Lazy<DateRange> lazyDueDateFilter;
		private readonly Lazy<ImmutableList<string>> lazyManagersFilter;
		private readonly Lazy<ImmutableList<string>> lazyReviewersFilter;
		private readonly Lazy<SortModel> lazySort;
		private readonly Lazy<ImmutableList<SpecModel>> lazySpecSectionFilter;
		private readonly Lazy<StatusFilterItem> lazyStatusFilter;
		private readonly Lazy<ImmutableList<string>> lazySubmittersFilter;
		/// <summary>
		/// Nullable so the converted value can also be null, as produced by ToNullableBoolean in
		/// the factory below.
		/// </summary>
		private readonly Lazy<bool?> lazyVoidedFilter;
		private readonly Lazy<ImmutableList<string>> lazyWatchersFilter;
		internal override IntPtr GetPinned()
		{
			return pointer.Pinned;
		}

		/// <summary>
		/// The disposal check sits inside each factory, not in the getter. A property first read
		/// after disposal throws ObjectDisposedException, while a value cached before disposal is
		/// still returned afterwards.
		/// </summary>
		public ImmutableList<string> BallInCourtFilter
		{
			get
			{
				return lazyBallInCourtFilter.Value;
			}
		}

		/// <summary>
		/// Null when the native side returns a zero handle; otherwise a wrapper that this object
		/// disposes in OnDispose.
		/// </summary>
		public DateRange DueDateFilter
		{
			get
			{
				return lazyDueDateFilter.Value;
			}
		}

		public ImmutableList<string> ManagersFilter
		{
			get
			{
				return lazyManagersFilter.Value;
			}
		}

		public ImmutableList<string> ReviewersFilter
		{
			get
			{
				return lazyReviewersFilter.Value;
			}
		}

		/// <summary>
		/// Unlike DueDateFilter and StatusFilter, this value is wrapped without a zero-handle
		/// check.
		/// </summary>
		public SortModel Sort
		{
			get
			{
				return lazySort.Value;
			}
		}

		/// <summary>
		/// The SpecModel elements are owned by this wrapper and are disposed along with it, so
		/// callers must not keep them past its disposal.
		/// </summary>
		public ImmutableList<SpecModel> SpecSectionFilter
		{
			get
			{
				return lazySpecSectionFilter.Value;
			}
		}

		public StatusFilterItem StatusFilter
		{
			get
			{
				return lazyStatusFilter.Value;
			}
		}

		public ImmutableList<string> SubmittersFilter
		{
			get
			{
				return lazySubmittersFilter.Value;
			}
		}

		public bool? VoidedFilter
		{
			get
			{
				return lazyVoidedFilter.Value;
			}
		}

		public ImmutableList<string> WatchersFilter
		{
			get
			{
				return lazyWatchersFilter.Value;
			}
		}

		internal SubmittalFilterModel(ModelsSubmittalSubmittalFilterModel__Internal item)
		{
			this.pointer = item.Wrap();
			// The native model accessor is looked up once here and captured by every factory
			// below.
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFilterModel;
			this.lazyBallInCourtFilter = new Lazy<ImmutableList<string>>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
				}

				// The native list wrapper is disposed when the factory returns, after every
				// element has been copied into a managed string. The cached list therefore holds
				// no native resources.
				using var rawValue = model.Get_BallInCourtFilter(item).Wrap();
				return rawValue.ToList<string>(x => x.ToManagedString());
			});
			this.lazyDueDateFilter = new Lazy<DateRange>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
				}

				var rawValue = model.Get_DueDateFilter(item);
				// A zero handle maps to default, which is null for this reference type, instead of
				// wrapping an empty handle.
				return rawValue.pinned != IntPtr.Zero ? new DateRange(rawValue) : default;
			});
			this.lazyManagersFilter = new Lazy<ImmutableList<string>>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
				}

				using var rawValue = model.Get_ManagersFilter(item).Wrap();
				return rawValue.ToList<string>(x => x.ToManagedString());
			});
			this.lazyReviewersFilter = new Lazy<ImmutableList<string>>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
				}

				using var rawValue = model.Get_ReviewersFilter(item).Wrap();
				return rawValue.ToList<string>(x => x.ToManagedString());
			});
			this.lazySort = new Lazy<SortModel>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
				}

				var rawValue = model.Get_Sort(item);
				return new SortModel(rawValue);
			});
			this.lazySpecSectionFilter = new Lazy<ImmutableList<SpecModel>>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
				}

				using var rawValue = model.Get_SpecSectionFilter(item).Wrap();
				// Each element gets its own reference through CreateNewRef. The SpecModel wrappers
				// therefore stay valid after the list wrapper is disposed at the end of the
				// factory.
				return rawValue.ToList<SpecModel>(x => new SpecModel(new ModelsSubmittalSpecModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
			});
			this.lazyStatusFilter = new Lazy<StatusFilterItem>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
				}

				var rawValue = model.Get_StatusFilter(item);
				return rawValue.pinned != IntPtr.Zero ? new StatusFilterItem(rawValue) : default;
			});
			this.lazySubmittersFilter = new Lazy<ImmutableList<string>>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
				}

				using var rawValue = model.Get_SubmittersFilter(item).Wrap();
				return rawValue.ToList<string>(x => x.ToManagedString());
			});
			this.lazyVoidedFilter = new Lazy<bool?>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
				}

				using var rawValue = model.Get_VoidedFilter(item).Wrap();
				// The native value is viewed as a generic Kotlin object and read as a nullable
				// boolean; the wrapper is released once the value is extracted.
				return rawValue.AsAny().ToNullableBoolean();
			});
			this.lazyWatchersFilter = new Lazy<ImmutableList<string>>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
				}

				using var rawValue = model.Get_WatchersFilter(item).Wrap();
				return rawValue.ToList<string>(x => x.ToManagedString());
			});
		}
		/// <summary>
		/// Only values already created are disposed; checking IsValueCreated keeps teardown from
		/// running a factory and so making a native call. String lists and the nullable boolean
		/// hold no native resources and need no cleanup.
		/// </summary>
		protected override void OnDispose()
		{
			this.pointer?.Dispose();
			if (this.lazyDueDateFilter.IsValueCreated)
			{
				this.lazyDueDateFilter.Value?.Dispose();
			}
			if (this.lazySort.IsValueCreated)
			{
				this.lazySort.Value?.Dispose();
			}
			if (this.lazySpecSectionFilter.IsValueCreated)
			{
				var items = this.lazySpecSectionFilter.Value;
				if (items is not null && items.Any()) foreach (var item in items)
				{
					item.Dispose();
				}
			}
			if (this.lazyStatusFilter.IsValueCreated)
			{
				this.lazyStatusFilter.Value?.Dispose();
			}
		}
		/// <summary>
		/// After disposal this falls back to the base text with a prefix rather than throwing,
		/// which KotlinToString would do.
		/// </summary>
		public override string ToString()
		{
			if(isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			return this.KotlinToString();
		}
		/// <summary>
		/// Null counts as castable, so TryCastFrom(null) reaches FromPinned and returns null.
		/// Otherwise the native runtime checks the object's type against this model's type.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper? other)
		{
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFilterModel.Type());
		}
		public static SubmittalFilterModel? TryCastFrom(KotlinWrapper? other)
		{
			if (IsCastableFrom(other))
			{
				// FromPinned takes a new reference, so the result and the original wrapper are
				// disposed independently.
				return (SubmittalFilterModel?)FromPinned(other);
			}
			return null;
		}
		/// <summary>
		/// Null in gives null out. A non-null wrapper of another native type fails IsCastableFrom,
		/// makes TryCastFrom return null, and ends in InvalidCastException.
		/// </summary>
		public static SubmittalFilterModel? CastFrom(KotlinWrapper? other)
		{
			if (other == null)
			{
				return null;
			}
			var output = TryCastFrom(other);
			if (output is null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to SubmittalFilterModel");
			}
			return output;
		}
		internal static SubmittalFilterModel FromStableRef(IntPtr stableRef)
		{
			// The object's pinned value is wrapped directly, without the CreateNewRef step that
			// FromPinned performs.
			var stableObj = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
			return new SubmittalFilterModel(new ModelsSubmittalSubmittalFilterModel__Internal {pinned = stableObj.pinned});
		}
		internal static SubmittalFilterModel? FromPinned(IKotlinPinned? kotlinPinned)
		{
			// A null wrapper or a zero pinned handle yields null rather than a wrapper around
			// nothing.
			return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new SubmittalFilterModel(new ModelsSubmittalSubmittalFilterModel__Internal {pinned = kotlinPinned.CreateNewRef()});
		}


		public SubmittalFilterModel? CreateNewRef()
		{
			return FromPinned(this);
		}
		/// <summary>
		/// Converts each managed argument to a native temporary that is disposed when the method
		/// returns. String elements go through ToKotlinNullable, so lists may contain null strings.
		/// SpecModel elements pass their existing pointer and are not converted. A null
		/// statusFilter or dueDateFilter becomes an empty KotlinRef. Sort is dereferenced directly,
		/// so it must not be null.
		/// </summary>
		private static ModelsSubmittalSubmittalFilterModel__Internal BuildNative(System.Collections.Generic.IList<string?>? ballInCourtFilter, System.Collections.Generic.IList<string?>? submittersFilter, System.Collections.Generic.IList<string?>? managersFilter, System.Collections.Generic.IList<string?>? reviewersFilter, System.Collections.Generic.IList<string?>? watchersFilter, bool? voidedFilter, StatusFilterItem? statusFilter, System.Collections.Generic.IList<SpecModel>? specSectionFilter, DateRange? dueDateFilter, SortModel sort)
		{
			using var ballInCourtFilter_ = ballInCourtFilter.ToKotlin<string, KotlinAny__Internal>(genericParam => (((string?)genericParam).ToKotlinNullable(), true));
			using var submittersFilter_ = submittersFilter.ToKotlin<string, KotlinAny__Internal>(genericParam => (((string?)genericParam).ToKotlinNullable(), true));
			using var managersFilter_ = managersFilter.ToKotlin<string, KotlinAny__Internal>(genericParam => (((string?)genericParam).ToKotlinNullable(), true));
			using var reviewersFilter_ = reviewersFilter.ToKotlin<string, KotlinAny__Internal>(genericParam => (((string?)genericParam).ToKotlinNullable(), true));
			using var watchersFilter_ = watchersFilter.ToKotlin<string, KotlinAny__Internal>(genericParam => (((string?)genericParam).ToKotlinNullable(), true));
			using var voidedFilter_ = voidedFilter.ToKotlinNullable();
			using var specSectionFilter_ = specSectionFilter.ToKotlin<SpecModel, ModelsSubmittalSpecModel__Internal>(genericParam => (genericParam.pointer, false));
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFilterModel;
			return model.SubmittalFilterModel(ballInCourtFilter_.Ref, submittersFilter_.Ref, managersFilter_.Ref, reviewersFilter_.Ref, watchersFilter_.Ref, voidedFilter_.Ref, (statusFilter?.pointer ?? new KotlinRef<ModelsSubmittalStatusFilterItem__Internal>()).Ref, specSectionFilter_.Ref, (dueDateFilter?.pointer ?? new KotlinRef<DatetimeDateRange__Internal>()).Ref, sort.pointer.Ref);
		}

		/// <summary>
		/// BuildNative runs before the internal constructor, so the argument temporaries are
		/// released once the native object exists. The returned handle is owned by the new wrapper.
		/// </summary>
		public SubmittalFilterModel(System.Collections.Generic.IList<string?>? ballInCourtFilter, System.Collections.Generic.IList<string?>? submittersFilter, System.Collections.Generic.IList<string?>? managersFilter, System.Collections.Generic.IList<string?>? reviewersFilter, System.Collections.Generic.IList<string?>? watchersFilter, bool? voidedFilter, StatusFilterItem? statusFilter, System.Collections.Generic.IList<SpecModel>? specSectionFilter, DateRange? dueDateFilter, SortModel sort) : this(BuildNative(ballInCourtFilter, submittersFilter, managersFilter, reviewersFilter, watchersFilter, voidedFilter, statusFilter, specSectionFilter, dueDateFilter, sort))
		{}
		/// <summary>
		/// Converts its arguments the same way BuildNative does, but also passes this object's
		/// reference to the native Copy. The result is a separate wrapper that must be disposed on
		/// its own; this instance and its cached values are left as they are.
		/// </summary>
		public SubmittalFilterModel Copy(System.Collections.Generic.IList<string?>? ballInCourtFilter, System.Collections.Generic.IList<string?>? submittersFilter, System.Collections.Generic.IList<string?>? managersFilter, System.Collections.Generic.IList<string?>? reviewersFilter, System.Collections.Generic.IList<string?>? watchersFilter, bool? voidedFilter, StatusFilterItem? statusFilter, System.Collections.Generic.IList<SpecModel>? specSectionFilter, DateRange? dueDateFilter, SortModel sort)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
			}

			using var ballInCourtFilter_ = ballInCourtFilter.ToKotlin<string, KotlinAny__Internal>(genericParam => (((string?)genericParam).ToKotlinNullable(), true));
			using var submittersFilter_ = submittersFilter.ToKotlin<string, KotlinAny__Internal>(genericParam => (((string?)genericParam).ToKotlinNullable(), true));
			using var managersFilter_ = managersFilter.ToKotlin<string, KotlinAny__Internal>(genericParam => (((string?)genericParam).ToKotlinNullable(), true));
			using var reviewersFilter_ = reviewersFilter.ToKotlin<string, KotlinAny__Internal>(genericParam => (((string?)genericParam).ToKotlinNullable(), true));
			using var watchersFilter_ = watchersFilter.ToKotlin<string, KotlinAny__Internal>(genericParam => (((string?)genericParam).ToKotlinNullable(), true));
			using var voidedFilter_ = voidedFilter.ToKotlinNullable();
			using var specSectionFilter_ = specSectionFilter.ToKotlin<SpecModel, ModelsSubmittalSpecModel__Internal>(genericParam => (genericParam.pointer, false));
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFilterModel;
			return new SubmittalFilterModel(model.Copy(this.pointer.Ref, ballInCourtFilter_.Ref, submittersFilter_.Ref, managersFilter_.Ref, reviewersFilter_.Ref, watchersFilter_.Ref, voidedFilter_.Ref, (statusFilter?.pointer ?? new KotlinRef<ModelsSubmittalStatusFilterItem__Internal>()).Ref, specSectionFilter_.Ref, (dueDateFilter?.pointer ?? new KotlinRef<DatetimeDateRange__Internal>()).Ref, sort.pointer.Ref));
		}
		/// <summary>
		/// Takes a raw native value rather than a wrapper, and leaves the comparison to the native
		/// model.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
			}

			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFilterModel;
			return model.KotlinEquals(this.pointer.Ref, other);
		}
		/// <summary>
		/// The hash comes from the native object, not from the managed properties, so it works even
		/// when no property has been read yet.
		/// </summary>
		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
			}

			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFilterModel;
			return model.KotlinHashCode(this.pointer.Ref);
		}
		/// <summary>
		/// The native model decides emptiness from its own fields; the managed caches are neither
		/// read nor filled.
		/// </summary>
		public bool IsEmpty()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
			}

			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFilterModel;
			return model.IsEmpty(this.pointer.Ref);
		}
		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(SubmittalFilterModel), "Accessing disposed object");
			}

			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFilterModel;
			// The native string is converted to a managed string and its native wrapper released
			// in one step.
			return model.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
		}
	}
}
