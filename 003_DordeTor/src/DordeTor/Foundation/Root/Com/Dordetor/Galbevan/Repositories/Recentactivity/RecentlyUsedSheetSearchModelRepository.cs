/*
 * Wraps one underlying repository of recent sheet search terms behind a pinned handle and sends
 * each operation to Lib.instance with pointer.Ref as the receiver. Search text goes across as a
 * plain string rather than a wrapped id. The type test in IsCastableFrom gates TryCastFrom and
 * CastFrom, and FromPinned gives each new wrapper its own reference. All public operations throw
 * ObjectDisposedException once isDisposed is set. Query results are ListQueryWrapper instances
 * whose element factory turns each raw item into a RecentlyUsedSheetSearchModel.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Recentactivity
{
	using global::CodeGen;

	/// <summary>
	/// Need to store a list of the most recently used project sheet search terms
	/// per user.
	/// </summary>
	public partial class RecentlyUsedSheetSearchModelRepository : KotlinWrapper
	{
		/// <summary>
		/// Readonly handle created in the constructor. It is the receiver for every forwarded call
		/// and is released by OnDispose.
		/// </summary>
		internal readonly KotlinRef<RepositoriesRecentactivityRecentlyUsedSheetSearchModelRepository__Internal> pointer;

		internal RecentlyUsedSheetSearchModelRepository(RepositoriesRecentactivityRecentlyUsedSheetSearchModelRepository__Internal item)
		{
		    pointer = new KotlinRef<RepositoriesRecentactivityRecentlyUsedSheetSearchModelRepository__Internal>(item);
		}

		/// <summary>
		/// Gives the casting and copying helpers access to the raw handle through the KotlinWrapper
		/// base type.
		/// </summary>
		internal override IntPtr GetPinned() => pointer.Pinned;

		protected override void OnDispose()
		{
			// Disposes this wrapper's own reference only; copies made through FromPinned hold
			// separate ones.
			pointer?.Dispose();
		}

		public override string ToString()
		{
			// The "[Disposed!] " prefix marks wrappers whose reference has already been released.
			if (isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			return base.ToString();
		}

		public static bool IsCastableFrom(KotlinWrapper other)
		{
			// Null is reported as castable; a non-null wrapper passes only if its handle is an
			// instance of this repository's type.
			return other == null
				|| Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedSheetSearchModelRepository.Type());
		}

		[return: MaybeNull]
		public static RecentlyUsedSheetSearchModelRepository TryCastFrom(KotlinWrapper other)
		{
			if (IsCastableFrom(other))
			{
				// A successful check still goes through FromPinned, so the result is a separate
				// wrapper with a new reference.
				return FromPinned(other);
			}
			return null;
		}

		[return: MaybeNull]
		public static RecentlyUsedSheetSearchModelRepository CastFrom(KotlinWrapper other)
		{
			// A null argument returns null here, before the type check.
			if (other is null)
			{
				return null;
			}
			var result = TryCastFrom(other);
			// Null after a non-null input means either a failed type check or a zero handle; both
			// are reported as an InvalidCastException.
			if (result is null)
			{
				throw new System.InvalidCastException("Cannot cast from " + other.GetType() + " to " + nameof(RecentlyUsedSheetSearchModelRepository));
			}
			return result;
		}

		internal static RecentlyUsedSheetSearchModelRepository FromStableRef(IntPtr stableRef)
		{
			// Uses the pinned value of the object resolved from the stable reference as it is,
			// with no CreateNewRef call, unlike FromPinned.
			return new RecentlyUsedSheetSearchModelRepository(new RepositoriesRecentactivityRecentlyUsedSheetSearchModelRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		internal static RecentlyUsedSheetSearchModelRepository FromPinned(IKotlinPinned kotlinPinned)
		{
			// Returns null for a null source or a zero handle.
			if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
			return new RecentlyUsedSheetSearchModelRepository(new RepositoriesRecentactivityRecentlyUsedSheetSearchModelRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		/// Creates a copy of existing kotlin object. Makes it possible to maintain multiple object lifetimes.
		/// </summary>
		public RecentlyUsedSheetSearchModelRepository CreateNewRef() => FromPinned(this);

		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetSearchModel> ListModels()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyUsedSheetSearchModelRepository), "Accessing disposed object");
			}
			// The lambda takes a new reference for each element, so each
			// RecentlyUsedSheetSearchModel from the list has its own handle.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetSearchModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedSheetSearchModelRepository.ListModels(this.pointer.Ref).Wrap<ListQuery__Internal>(), model__var => new Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetSearchModel(new ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal { pinned = ((IKotlinPinned)model__var).CreateNewRef() }));
		}

		public Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetSearchModel MarkUsed(string searchText)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyUsedSheetSearchModelRepository), "Accessing disposed object");
			}
			// searchText is passed across unchanged, so any trimming or case handling happens on
			// the other side of the call.
			return new Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetSearchModel(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedSheetSearchModelRepository.MarkUsed(this.pointer.Ref, searchText));
		}

		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetSearchModel> MostRecentSearches()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyUsedSheetSearchModelRepository), "Accessing disposed object");
			}
			// Builds its element wrappers the same way as ListModels, but from the
			// MostRecentSearches query.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetSearchModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedSheetSearchModelRepository.MostRecentSearches(this.pointer.Ref).Wrap<ListQuery__Internal>(), model__var => new Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetSearchModel(new ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal { pinned = ((IKotlinPinned)model__var).CreateNewRef() }));
		}
	}
}
