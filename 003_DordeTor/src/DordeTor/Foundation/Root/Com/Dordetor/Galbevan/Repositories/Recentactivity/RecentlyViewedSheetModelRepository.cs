/*
 * Wraps one underlying recently-viewed-sheet repository behind a pinned handle and sends each
 * operation to Lib.instance with pointer.Ref as the receiver. Sheets are identified by SheetUid
 * wrappers, whose own pointer.Ref is passed alongside. Casting goes through an IsInstance type
 * check and then FromPinned, which gives each wrapper its own reference. After disposal, every
 * public operation throws ObjectDisposedException. ListModels and MostRecent return
 * ListQueryWrapper instances whose element factory wraps each raw item as a
 * RecentlyViewedSheetModel holding a fresh reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Recentactivity
{
	using global::CodeGen;

	/// <summary>
	/// Need to store a list of the most recently viewed document sheets
	/// per user, organized by most recent some sort of start time.
	/// </summary>
	public partial class RecentlyViewedSheetModelRepository : KotlinWrapper
	{
		/// <summary>
		/// Handle to the underlying repository. It is assigned in the constructor, used by every
		/// forwarded call, and released in OnDispose.
		/// </summary>
		internal readonly KotlinRef<RepositoriesRecentactivityRecentlyViewedSheetModelRepository__Internal> pointer;

		internal RecentlyViewedSheetModelRepository(RepositoriesRecentactivityRecentlyViewedSheetModelRepository__Internal item)
		{
		    pointer = new KotlinRef<RepositoriesRecentactivityRecentlyViewedSheetModelRepository__Internal>(item);
		}

		/// <summary>
		/// Raw handle used by the casting and copying helpers through the KotlinWrapper base.
		/// </summary>
		internal override IntPtr GetPinned() => pointer.Pinned;

		protected override void OnDispose()
		{
			// Releases only this wrapper's reference; wrappers built with FromPinned keep their
			// own.
			pointer?.Dispose();
		}

		public override string ToString()
		{
			// Disposed wrappers print with a "[Disposed!] " prefix.
			if (isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			return base.ToString();
		}

		public static bool IsCastableFrom(KotlinWrapper other)
		{
			// Null is treated as castable; otherwise the handle must be an instance of this
			// repository's type.
			return other == null
				|| Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyViewedSheetModelRepository.Type());
		}

		[return: MaybeNull]
		public static RecentlyViewedSheetModelRepository TryCastFrom(KotlinWrapper other)
		{
			if (IsCastableFrom(other))
			{
				// A successful check yields a separate wrapper with a new reference.
				return FromPinned(other);
			}
			return null;
		}

		[return: MaybeNull]
		public static RecentlyViewedSheetModelRepository CastFrom(KotlinWrapper other)
		{
			// Null returns null before any type check runs.
			if (other is null)
			{
				return null;
			}
			var result = TryCastFrom(other);
			// For a non-null input, null here means a failed type check or a zero handle, and both
			// cases become an InvalidCastException.
			if (result is null)
			{
				throw new System.InvalidCastException("Cannot cast from " + other.GetType() + " to " + nameof(RecentlyViewedSheetModelRepository));
			}
			return result;
		}

		internal static RecentlyViewedSheetModelRepository FromStableRef(IntPtr stableRef)
		{
			// Takes the resolved object's pinned value directly, without the CreateNewRef used in
			// FromPinned.
			return new RecentlyViewedSheetModelRepository(new RepositoriesRecentactivityRecentlyViewedSheetModelRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		internal static RecentlyViewedSheetModelRepository FromPinned(IKotlinPinned kotlinPinned)
		{
			// Returns null for a null source or a zero handle.
			if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
			return new RecentlyViewedSheetModelRepository(new RepositoriesRecentactivityRecentlyViewedSheetModelRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		/// Creates a copy of existing kotlin object. Makes it possible to maintain multiple object lifetimes.
		/// </summary>
		public RecentlyViewedSheetModelRepository CreateNewRef() => FromPinned(this);

		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyViewedSheetModel> ListModels()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyViewedSheetModelRepository), "Accessing disposed object");
			}
			// The lambda takes a new reference for every element, so each RecentlyViewedSheetModel
			// can be disposed independently of the list.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyViewedSheetModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyViewedSheetModelRepository.ListModels(this.pointer.Ref).Wrap<ListQuery__Internal>(), model__var => new Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyViewedSheetModel(new ModelsRecentactivityRecentlyViewedSheetModel__Internal { pinned = ((IKotlinPinned)model__var).CreateNewRef() }));
		}

		public Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyViewedSheetModel MarkViewed(SheetUid uid)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyViewedSheetModelRepository), "Accessing disposed object");
			}
			// Passes this repository's reference and the sheet uid's reference, then wraps the
			// returned object directly.
			return new Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyViewedSheetModel(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyViewedSheetModelRepository.MarkViewed(this.pointer.Ref, uid.pointer.Ref));
		}

		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyViewedSheetModel> MostRecent()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyViewedSheetModelRepository), "Accessing disposed object");
			}
			// Maps elements in the same way as ListModels, using the MostRecent query.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyViewedSheetModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyViewedSheetModelRepository.MostRecent(this.pointer.Ref).Wrap<ListQuery__Internal>(), model__var => new Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyViewedSheetModel(new ModelsRecentactivityRecentlyViewedSheetModel__Internal { pinned = ((IKotlinPinned)model__var).CreateNewRef() }));
		}

		public void RemoveSheet(SheetUid uid)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyViewedSheetModelRepository), "Accessing disposed object");
			}
			// Forwards the sheet uid's reference; the method is void, so no result shows whether
			// the sheet had been recorded.
			Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyViewedSheetModelRepository.RemoveSheet(this.pointer.Ref, uid.pointer.Ref);
		}
	}
}
