/*
 * Wraps one underlying repository of recently used sheet tags behind a pinned handle and forwards
 * each call to Lib.instance with pointer.Ref as the receiver. Unlike the other recent-activity
 * repositories, it identifies entries by tag name strings, and it can remove or rename an entry by
 * name. Casting runs through IsCastableFrom and then FromPinned, which gives each wrapper a new
 * reference. Each public method checks isDisposed before forwarding anything. Query results are
 * ListQueryWrapper instances whose element factory turns raw items into RecentlyUsedSheetTagModel
 * objects that each hold their own reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Recentactivity
{
	using global::CodeGen;

	/// <summary>
	/// Need to store a list of the most recently sheet tags per user.
	/// </summary>
	public partial class RecentlyUsedSheetTagModelRepository : KotlinWrapper
	{
		/// <summary>
		/// Receiver handle for every forwarded call. It is assigned once in the constructor and
		/// released in OnDispose.
		/// </summary>
		internal readonly KotlinRef<RepositoriesRecentactivityRecentlyUsedSheetTagModelRepository__Internal> pointer;

		internal RecentlyUsedSheetTagModelRepository(RepositoriesRecentactivityRecentlyUsedSheetTagModelRepository__Internal item)
		{
		    pointer = new KotlinRef<RepositoriesRecentactivityRecentlyUsedSheetTagModelRepository__Internal>(item);
		}

		/// <summary>
		/// Used by IsCastableFrom and FromPinned to reach the raw handle through the base type.
		/// </summary>
		internal override IntPtr GetPinned() => pointer.Pinned;

		protected override void OnDispose()
		{
			// Releases this wrapper's reference; other wrappers of the same object keep theirs.
			pointer?.Dispose();
		}

		public override string ToString()
		{
			// Adds a "[Disposed!] " prefix so that a released wrapper is visible in logs.
			if (isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			return base.ToString();
		}

		public static bool IsCastableFrom(KotlinWrapper other)
		{
			// Null counts as castable, so TryCastFrom(null) returns null through FromPinned; for
			// other wrappers, the handle's runtime type decides.
			return other == null
				|| Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedSheetTagModelRepository.Type());
		}

		[return: MaybeNull]
		public static RecentlyUsedSheetTagModelRepository TryCastFrom(KotlinWrapper other)
		{
			if (IsCastableFrom(other))
			{
				// Even when the cast succeeds, a new wrapper with a new reference is returned.
				return FromPinned(other);
			}
			return null;
		}

		[return: MaybeNull]
		public static RecentlyUsedSheetTagModelRepository CastFrom(KotlinWrapper other)
		{
			// Null in gives null out, with no type check.
			if (other is null)
			{
				return null;
			}
			var result = TryCastFrom(other);
			// A non-null input that gives null failed the type check or had a zero handle, and is
			// reported as an InvalidCastException.
			if (result is null)
			{
				throw new System.InvalidCastException("Cannot cast from " + other.GetType() + " to " + nameof(RecentlyUsedSheetTagModelRepository));
			}
			return result;
		}

		internal static RecentlyUsedSheetTagModelRepository FromStableRef(IntPtr stableRef)
		{
			// Stores the resolved object's pinned value directly and skips the CreateNewRef that
			// FromPinned performs.
			return new RecentlyUsedSheetTagModelRepository(new RepositoriesRecentactivityRecentlyUsedSheetTagModelRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		internal static RecentlyUsedSheetTagModelRepository FromPinned(IKotlinPinned kotlinPinned)
		{
			// Null source or zero handle yields null.
			if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
			return new RecentlyUsedSheetTagModelRepository(new RepositoriesRecentactivityRecentlyUsedSheetTagModelRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		/// Creates a copy of existing kotlin object. Makes it possible to maintain multiple object lifetimes.
		/// </summary>
		public RecentlyUsedSheetTagModelRepository CreateNewRef() => FromPinned(this);

		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetTagModel> ListModels()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyUsedSheetTagModelRepository), "Accessing disposed object");
			}
			// Each raw element is given a new reference before it is wrapped, so every tag model
			// from the list owns its handle.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetTagModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedSheetTagModelRepository.ListModels(this.pointer.Ref).Wrap<ListQuery__Internal>(), model__var => new Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetTagModel(new ModelsRecentactivityRecentlyUsedSheetTagModel__Internal { pinned = ((IKotlinPinned)model__var).CreateNewRef() }));
		}

		public Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetTagModel MarkTagUsed(string tagName)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyUsedSheetTagModelRepository), "Accessing disposed object");
			}
			// The tag name goes across as a plain string, and the result is wrapped without an
			// extra CreateNewRef.
			return new Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetTagModel(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedSheetTagModelRepository.MarkTagUsed(this.pointer.Ref, tagName));
		}

		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetTagModel> MostRecentTags()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyUsedSheetTagModelRepository), "Accessing disposed object");
			}
			// Same element mapping as ListModels, built from the MostRecentTags query.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetTagModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedSheetTagModelRepository.MostRecentTags(this.pointer.Ref).Wrap<ListQuery__Internal>(), model__var => new Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedSheetTagModel(new ModelsRecentactivityRecentlyUsedSheetTagModel__Internal { pinned = ((IKotlinPinned)model__var).CreateNewRef() }));
		}

		public void RemoveTagNamed(string tagName)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyUsedSheetTagModelRepository), "Accessing disposed object");
			}
			// Removal is keyed on the name string alone; the method is void, so nothing here
			// reports whether a tag matched.
			Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedSheetTagModelRepository.RemoveTagNamed(this.pointer.Ref, tagName);
		}

		public void RenameTagNamed(string tagName, string toName)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyUsedSheetTagModelRepository), "Accessing disposed object");
			}
			// Sends the old name and the new name in that order; swapping them would rename in the
			// opposite direction.
			Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedSheetTagModelRepository.RenameTagNamed(this.pointer.Ref, tagName, toName);
		}
	}
}
