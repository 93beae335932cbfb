/*
 * Wraps a Kotlin-side document repository behind a .NET class. Each query method first throws
 * ObjectDisposedException if this wrapper is disposed, then calls the matching documentRepository
 * function with pointer.Ref. Most results come back as a ListQueryWrapper or OneQueryWrapper
 * holding the raw query handle and a lambda that turns each raw element into a DocumentModel.
 * AllDocumentsTransformingDocumentPath instead builds an ImmutableList at once. The static cast
 * helpers, FromPinned and FromStableRef each build a new wrapper around its own KotlinRef, and
 * OnDispose disposes that KotlinRef.
 */
#pragma warning disable 1591
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Runtime.CompilerServices;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Repositories {
	public partial class DocumentRepository: KotlinWrapper {
		/// <summary>
		/// Handle passed to every repository call; GetPinned exposes its pinned value and OnDispose
		/// disposes it.
		/// </summary>
		internal readonly KotlinRef<DocumentsRepositoriesDocumentRepository__Internal> pointer;

		internal DocumentRepository(DocumentsRepositoriesDocumentRepository__Internal item)
		{
		    pointer = new KotlinRef<DocumentsRepositoriesDocumentRepository__Internal>(item);
		}
		internal override nint GetPinned() {
			return this.pointer.Pinned;
		}
		protected override void OnDispose() {
			this.pointer?.Dispose();
		}
		public override String ToString() {
			if (isDisposed) {
				return $"[Disposed!] {base.ToString()}"; ;
			}

			return base.ToString();
		}
		/// <summary>
		/// Null counts as castable, so TryCastFrom(null) goes on to FromPinned(null), which returns
		/// null; for any other wrapper the answer comes from the runtime instance check against the
		/// repository type.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.documents.repositories.documentRepository.Type());
		}

		public static DocumentRepository TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				return DocumentRepository.FromPinned(other);
			}

			return null;
		}
		/// <summary>
		/// Unlike TryCastFrom, a non-null wrapper of the wrong type raises InvalidCastException
		/// instead of yielding null, while a null input still returns null.
		/// </summary>
		public static DocumentRepository CastFrom(KotlinWrapper other) {
			if (other == null) return  null;

			var ret = DocumentRepository.TryCastFrom(other);
			if (ret == null) {
				throw new InvalidCastException(string.Format($"Cannot cast from {other.GetType()} to {nameof(DocumentRepository)}"));
			}

			return ret;
		}

		/// <summary>
		/// Takes the pinned value of the object found by the stable reference as it is, without the
		/// CreateNewRef step that FromPinned uses.
		/// </summary>
		internal static DocumentRepository FromStableRef(nint stableRef) {
			return new DocumentRepository(new DocumentsRepositoriesDocumentRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
		}
		/// <summary>
		/// A null source, or one whose pinned value is zero, yields null; otherwise the new wrapper
		/// gets a fresh reference from CreateNewRef, so disposing it leaves the source wrapper
		/// usable.
		/// </summary>
		internal static DocumentRepository FromPinned(IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
				return null;
			}

			return new DocumentRepository(new DocumentsRepositoriesDocumentRepository__Internal() { pinned = kotlinPinned.CreateNewRef()});
		}

		/// <summary>
		/// Builds a second wrapper for the same object through FromPinned; the caller disposes it
		/// separately from this one.
		/// </summary>
		public DocumentRepository CreateNewRef() {
			return FromPinned(this);
		}
		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel> All() {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(DocumentRepository), "Accessing disposed object");
			}

			// The lambda runs for each raw element the query yields, giving every DocumentModel
			// its own reference from CreateNewRef.
			var ret = new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.documents.repositories.documentRepository.All(this.pointer.Ref).Wrap<ListQuery__Internal>(), (KotlinAny__Internal x) => {
				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel(new DocumentsModelsDocumentModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef()});
			});
			return ret;
		}
		public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel> AllDocumentsTransformingDocumentPath() {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(DocumentRepository), "Accessing disposed object");
			}

			// The using block disposes the raw list wrapper on return, after ToList has built the
			// ImmutableList; each model holds its own reference from CreateNewRef, separate from
			// the list handle.
			using (var ret = Lib.instance.kotlin.root.com.dordetor.galbevan.documents.repositories.documentRepository.AllDocumentsTransformingDocumentPath(this.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
				return ret.ToList(x => {
					return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel(new DocumentsModelsDocumentModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef()});
				});
			}

		}
		/// <summary>
		/// Internal because it takes a raw set handle; the set is passed through unchanged and is
		/// not disposed here.
		/// </summary>
		internal ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel> FetchByUidsOrUrns(KotlinCollectionsSet__Internal uidsOrUrns) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(DocumentRepository), "Accessing disposed object");
			}

			var ret = new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.documents.repositories.documentRepository.FetchByUidsOrUrns(this.pointer.Ref, uidsOrUrns).Wrap<ListQuery__Internal>(), (KotlinAny__Internal x) => {
				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel(new DocumentsModelsDocumentModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef()});
			});
			return ret;
		}
		/// <summary>
		/// lineageUrn must be non-null, since its pointer.Ref is read directly; the result wraps a
		/// single-item query mapped to DocumentModel in the same way as the list queries.
		/// </summary>
		public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel> GetByLineageUrn(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn lineageUrn) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(DocumentRepository), "Accessing disposed object");
			}

			var ret = new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.documents.repositories.documentRepository.GetByLineageUrn(this.pointer.Ref, lineageUrn.pointer.Ref).Wrap<OneQuery__Internal>(), (KotlinAny__Internal x) => {
				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel(new DocumentsModelsDocumentModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef()});
			});
			return ret;
		}
		/// <summary>
		/// Same shape as GetByLineageUrn, keyed by a DocumentUid whose pointer.Ref is passed
		/// through without a check.
		/// </summary>
		public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel> GetByUid(DocumentUid uid) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(DocumentRepository), "Accessing disposed object");
			}

			var ret = new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.documents.repositories.documentRepository.GetByUid(this.pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), (KotlinAny__Internal x) => {
				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models.DocumentModel(new DocumentsModelsDocumentModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef()});
			});
			return ret;
		}
	}
}
