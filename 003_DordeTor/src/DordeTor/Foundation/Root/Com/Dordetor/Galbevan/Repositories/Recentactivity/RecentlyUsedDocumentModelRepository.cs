/*
 * Wraps one underlying recently-used-document repository behind a pinned handle and forwards each
 * call to the matching function on Lib.instance, passing pointer.Ref as the receiver. The casting
 * helpers check the runtime type with Lib.instance.IsInstance before they build a wrapper. Each
 * wrapper built from an existing handle gets its own new reference. Every public query or command
 * checks isDisposed first. List results come back as ListQueryWrapper instances whose element
 * factory turns each raw element into a RecentlyUsedDocumentModel.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Recentactivity
{
	using global::CodeGen;

	/// <summary>
	/// Need to store a list of the most recently modified documents
	/// per user, organized by most recent some sort of start time.
	/// </summary>
	public partial class RecentlyUsedDocumentModelRepository : KotlinWrapper
	{
		/// <summary>
		/// Handle to the underlying repository. It is set once in the constructor, read through Ref
		/// by every forwarding call, and released in OnDispose.
		/// </summary>
		internal readonly KotlinRef<RepositoriesRecentactivityRecentlyUsedDocumentModelRepository__Internal> pointer;

		/// <summary>
		/// Reached from FromStableRef and FromPinned, which fill in the item's pinned value before
		/// passing it here.
		/// </summary>
		internal RecentlyUsedDocumentModelRepository(RepositoriesRecentactivityRecentlyUsedDocumentModelRepository__Internal item)
		{
		    pointer = new KotlinRef<RepositoriesRecentactivityRecentlyUsedDocumentModelRepository__Internal>(item);
		}

		/// <summary>
		/// Exposes the raw handle so that IsCastableFrom and FromPinned can treat this wrapper as a
		/// generic KotlinWrapper.
		/// </summary>
		internal override IntPtr GetPinned() => pointer.Pinned;

		protected override void OnDispose()
		{
			// Releases only this wrapper's reference; wrappers made through CreateNewRef or
			// FromPinned hold their own.
			pointer?.Dispose();
		}

		public override string ToString()
		{
			// A disposed wrapper still prints, but with a "[Disposed!] " prefix, so it can be told
			// apart in logs.
			if (isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			return base.ToString();
		}

		public static bool IsCastableFrom(KotlinWrapper other)
		{
			// Null counts as castable, so TryCastFrom(null) goes on to FromPinned(null) and
			// returns null instead of throwing; otherwise the result is the type check of other's
			// handle.
			return other == null
				|| Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedDocumentModelRepository.Type());
		}

		[return: MaybeNull]
		public static RecentlyUsedDocumentModelRepository TryCastFrom(KotlinWrapper other)
		{
			if (IsCastableFrom(other))
			{
				// Builds a new wrapper with a fresh reference and leaves the wrapper passed in as
				// it was.
				return FromPinned(other);
			}
			return null;
		}

		[return: MaybeNull]
		public static RecentlyUsedDocumentModelRepository CastFrom(KotlinWrapper other)
		{
			// Null passes through as null, which matches IsCastableFrom treating null as castable.
			if (other is null)
			{
				return null;
			}
			var result = TryCastFrom(other);
			// Null at this point means the type check failed or FromPinned found a zero handle;
			// either case becomes an InvalidCastException that names both types.
			if (result is null)
			{
				throw new System.InvalidCastException("Cannot cast from " + other.GetType() + " to " + nameof(RecentlyUsedDocumentModelRepository));
			}
			return result;
		}

		internal static RecentlyUsedDocumentModelRepository FromStableRef(IntPtr stableRef)
		{
			// Resolves the stable reference and stores that object's pinned value directly,
			// without the CreateNewRef step that FromPinned performs.
			return new RecentlyUsedDocumentModelRepository(new RepositoriesRecentactivityRecentlyUsedDocumentModelRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		internal static RecentlyUsedDocumentModelRepository FromPinned(IKotlinPinned kotlinPinned)
		{
			// Null input or a zero handle gives null rather than a wrapper with no object behind
			// it.
			if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
			return new RecentlyUsedDocumentModelRepository(new RepositoriesRecentactivityRecentlyUsedDocumentModelRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		/// Creates a copy of existing kotlin object. Makes it possible to maintain multiple object lifetimes.
		/// </summary>
		public RecentlyUsedDocumentModelRepository CreateNewRef() => FromPinned(this);

		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedDocumentModel> ListModels()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyUsedDocumentModelRepository), "Accessing disposed object");
			}
			// The raw result is wrapped as ListQuery__Internal, and the lambda takes a new
			// reference for each element, so each model built from the list holds its own handle.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedDocumentModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedDocumentModelRepository.ListModels(this.pointer.Ref).Wrap<ListQuery__Internal>(), model__var => new Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedDocumentModel(new ModelsRecentactivityRecentlyUsedDocumentModel__Internal { pinned = ((IKotlinPinned)model__var).CreateNewRef() }));
		}

		public Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedDocumentModel MarkUsed(DocumentUid uid)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyUsedDocumentModelRepository), "Accessing disposed object");
			}
			// Passes both this repository's reference and the uid's reference; the returned object
			// goes straight into the model constructor, with no extra CreateNewRef.
			return new Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedDocumentModel(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedDocumentModelRepository.MarkUsed(this.pointer.Ref, uid.pointer.Ref));
		}

		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedDocumentModel> MostRecent()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyUsedDocumentModelRepository), "Accessing disposed object");
			}
			// Maps elements exactly as ListModels does, but over the MostRecent query.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedDocumentModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedDocumentModelRepository.MostRecent(this.pointer.Ref).Wrap<ListQuery__Internal>(), model__var => new Root.Com.Dordetor.Galbevan.Models.Recentactivity.RecentlyUsedDocumentModel(new ModelsRecentactivityRecentlyUsedDocumentModel__Internal { pinned = ((IKotlinPinned)model__var).CreateNewRef() }));
		}

		public void RemoveDocument(DocumentUid uid)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException(nameof(RecentlyUsedDocumentModelRepository), "Accessing disposed object");
			}
			// Forwards the uid's reference; the method is void, so nothing here reports whether
			// the document was in the list.
			Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.recentactivity.recentlyUsedDocumentModelRepository.RemoveDocument(this.pointer.Ref, uid.pointer.Ref);
		}
	}
}
