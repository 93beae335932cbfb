using System;
using System.Collections.Generic;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Photos;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
	public partial class GGPhotoRepository : CodeGen.KotlinWrapper
	{
		internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesGGPhotoRepository__Internal> pointer;

		internal GGPhotoRepository(CodeGen.RepositoriesGGPhotoRepository__Internal item)
		{
		    pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesGGPhotoRepository__Internal>(item);
		}
		internal override nint GetPinned()
		{
			return pointer.Pinned;
		}
		protected override void OnDispose()
		{
			// The null-conditional covers disposal of a partially constructed instance whose
			// pointer was never assigned.
			pointer?.Dispose();
		}
		public override string ToString()
		{
			if (this.isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			return base.ToString();
		}
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
		{
			// A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned and
			// returns null instead of throwing.
			return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.Type());
		}
		public static GGPhotoRepository TryCastFrom(CodeGen.KotlinWrapper other)
		{
			if (!GGPhotoRepository.IsCastableFrom(other))
			{
				return null;
			}
			return GGPhotoRepository.FromPinned(other);
		}
		public static GGPhotoRepository CastFrom(CodeGen.KotlinWrapper other)
		{
			// This returns null for null input, so InvalidCastException is thrown only for a
			// non-null wrapper of a different native type.
			if (other == null)
			{
				return null;
			}
			GGPhotoRepository gGPhotoRepository = GGPhotoRepository.TryCastFrom(other);
			if (gGPhotoRepository == null)
			{
				throw new InvalidCastException(string.Format("Cannot cast from {0} to GGPhotoRepository", other.GetType()));
			}
			return gGPhotoRepository;
		}
		internal static GGPhotoRepository FromStableRef(IntPtr stableRef)
		{
			CodeGen.RepositoriesGGPhotoRepository__Internal repositoryInternal = new CodeGen.RepositoriesGGPhotoRepository__Internal();
			// This resolves a stable reference handed over by native code, and the new wrapper
			// takes over that pinned handle directly rather than creating a new reference.
			CodeGen.KotlinAny__Internal stableRef__Internal = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
			repositoryInternal.pinned = stableRef__Internal.pinned;
			return new GGPhotoRepository(repositoryInternal);
		}
		internal static GGPhotoRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned)
		{
			// A wrapper whose pinned handle is zero, such as one that has already been released,
			// maps to null instead of producing a wrapper over an invalid handle.
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}
			CodeGen.RepositoriesGGPhotoRepository__Internal repositoryInternal = new CodeGen.RepositoriesGGPhotoRepository__Internal();
			// This creates a separate native reference, so the new wrapper and the source can each
			// be disposed independently.
			repositoryInternal.pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned);
			return new GGPhotoRepository(repositoryInternal);
		}
		/// <summary>
		/// The returned wrapper owns its own reference and must be disposed separately from this
		/// instance.
		/// </summary>
		public GGPhotoRepository CreateNewRef()
		{
			return GGPhotoRepository.FromPinned(this);
		}
		/// <summary>
		/// Completely removes all photos. This is done without the photos pushing
		/// DELETE operations. This means they're removed locally and aren't synced to the server.
		/// </summary>
		public void DeleteAll()
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			// No DELETE operations are queued, so photos removed here come back only if they are
			// pulled from the server again.
			CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.DeleteAll(pointer.Ref);
		}
		/// <summary>
		/// Completely removes a photo and hydrated model. This is done without the photos pushing
		/// DELETE operations. This means they're removed locally and aren't synced to the server.
		/// </summary>
		public void DeleteByUid(GGPhotoUid uid)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.DeleteByUid(pointer.Ref, uid.pointer.Ref);
		}
		/// <summary>
		/// Completely removes multiple photos and hydrated models. This is done without the photos pushing
		/// DELETE operations. This means they're removed locally and aren't synced to the server.
		/// </summary>
		public void DeleteByUids(IList<GGPhotoUid> uids)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> uidsRef;
			// Each uid is passed with false, so the converted list borrows the caller's
			// references; disposing the list at the end of the using block leaves the caller's
			// GGPhotoUid objects usable.
			using (uidsRef = CodeGen.CollectionExtensions.ToKotlin<GGPhotoUid, CodeGen.GGPhotoUid__Internal>(uids, (GGPhotoUid genericParam) => new ValueTuple<CodeGen.KotlinRef<CodeGen.GGPhotoUid__Internal>, bool>(genericParam.pointer, false)))
			{
				CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.DeleteByUids(pointer.Ref, uidsRef.Ref);
			}
		}
		/// <summary>
		/// Pull all photos from the database
		/// </summary>
		public ListQueryWrapper<GGPhotoModel> FetchAll()
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			// Each element is wrapped with a new reference, so returned models stay valid
			// independently of the query wrapper's own lifetime.
			return new ListQueryWrapper<GGPhotoModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.FetchAll(pointer.Ref)), (CodeGen.KotlinAny__Internal x) => new GGPhotoModel(new CodeGen.ModelsPhotoGGPhotoModel__Internal
			{
				pinned = CodeGen.PinnedExtensions.CreateNewRef(x)
			}));
		}
		/// <summary>
		/// Pull specific photo from the database
		/// </summary>
		/// <param name="uid">The identifier of the photo to pull</param>
		public OneQueryWrapper<GGPhotoModel> FetchByUid(GGPhotoUid uid)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			return new OneQueryWrapper<GGPhotoModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.OneQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.FetchByUid(pointer.Ref, uid.pointer.Ref)), (CodeGen.KotlinAny__Internal x) => new GGPhotoModel(new CodeGen.ModelsPhotoGGPhotoModel__Internal
			{
				pinned = CodeGen.PinnedExtensions.CreateNewRef(x)
			}));
		}
		/// <summary>
		/// Pull specific photos from the database
		/// </summary>
		/// <param name="uids">The identifiers of the photos to pull</param>
		public ListQueryWrapper<GGPhotoModel> FetchByUids(IList<GGPhotoUid> uids)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> uidsRef;
			// The converted list is disposed when this method returns, even though the query
			// wrapper built from it is handed back to the caller.
			using (uidsRef = CodeGen.CollectionExtensions.ToKotlin<GGPhotoUid, CodeGen.GGPhotoUid__Internal>(uids, (GGPhotoUid genericParam) => new ValueTuple<CodeGen.KotlinRef<CodeGen.GGPhotoUid__Internal>, bool>(genericParam.pointer, false)))
			{
				return new ListQueryWrapper<GGPhotoModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.FetchByUids(pointer.Ref, uidsRef.Ref)), (CodeGen.KotlinAny__Internal x) => new GGPhotoModel(new CodeGen.ModelsPhotoGGPhotoModel__Internal
				{
					pinned = CodeGen.PinnedExtensions.CreateNewRef(x)
				}));
			}
		}
		/// <summary>
		/// Pull a filtered list of photos.
		/// </summary>
		/// <param name="takenOn">Filter by photos taken on</param>
		/// <param name="addedOn">Filter by photos added on</param>
		/// <param name="imageTypes">Filter down to specific image types</param>
		/// <param name="createdByUserIds">Filter down to specific users</param>
		/// <param name="sortType">Sort type</param>
		/// <param name="isAscending">If we're sorting ascending or descending</param>
		/// <param name="referencedByFilter">Filter to photos that are referenced by internal data</param>
		/// <param name="searchQuery">A search query (or empty string for no filter)</param>
		/// <param name="tagsFilter">A TagsFilter representing the tags and sorting method to filter by</param>
		internal ListQueryWrapper<GGPhotoModel> FetchPhotoGalleryPhotos(AbsoluteDateRange takenOn, AbsoluteDateRange addedOn, CodeGen.KotlinCollectionsCollection__Internal imageTypes, CodeGen.KotlinCollectionsCollection__Internal createdByUserIds, SortType sortType, bool isAscending, CodeGen.KotlinCollectionsSet__Internal referencedByFilter, string searchQuery, TagsFilter tagsFilter)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			// The native sort-type reference is scoped to this using block and is disposed once
			// the query wrapper has been built and returned.
			CodeGen.KotlinRef<CodeGen.RepositoriesSortType__Internal> sortTypeRef;
			using (sortTypeRef = EnumConverters.ToNative(sortType))
			{
				// The delegate and the repository reference are captured before the date ranges
				// are resolved so the argument list passed below matches the native signature in
				// order.
				CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable.Func_FetchPhotoGalleryPhotos fetchPhotoGalleryPhotos = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.FetchPhotoGalleryPhotos;
				CodeGen.RepositoriesGGPhotoRepository__Internal repositoryRef = pointer.Ref;
				CodeGen.KotlinRef<CodeGen.DatetimeAbsoluteDateRange__Internal> takenOnRef = ((takenOn != null) ? takenOn.pointer : null);
				// A null takenOn is sent as an empty reference rather than null, so the native
				// call always receives a date-range argument; the same applies to addedOn below.
				if (takenOnRef == null)
				{
					takenOnRef = new CodeGen.KotlinRef<CodeGen.DatetimeAbsoluteDateRange__Internal>();
				}
				CodeGen.DatetimeAbsoluteDateRange__Internal takenOnRange = takenOnRef.Ref;
				CodeGen.KotlinRef<CodeGen.DatetimeAbsoluteDateRange__Internal> addedOnRef = ((addedOn != null) ? addedOn.pointer : null);
				if (addedOnRef == null)
				{
					addedOnRef = new CodeGen.KotlinRef<CodeGen.DatetimeAbsoluteDateRange__Internal>();
				}
				// tagsFilter is dereferenced without a null check, so a null filter throws
				// NullReferenceException here, unlike the two date ranges.
				return new ListQueryWrapper<GGPhotoModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(fetchPhotoGalleryPhotos(repositoryRef, takenOnRange, addedOnRef.Ref, imageTypes, createdByUserIds, sortTypeRef.Ref, isAscending, referencedByFilter, searchQuery, tagsFilter.pointer.Ref)), (CodeGen.KotlinAny__Internal x) => new GGPhotoModel(new CodeGen.ModelsPhotoGGPhotoModel__Internal
				{
					pinned = CodeGen.PinnedExtensions.CreateNewRef(x)
				}));
			}
		}
		/// <summary>
		/// This method locks the photos that were uploaded locally. The lock is removed by sync-engine once
		/// it is uploaded and the model is updated with the new remote URL's.
		/// </summary>
		/// <param name="photoUids">The identifiers of the photos to lock</param>
		public void LockPhotosLocally(IList<GGPhotoUid> photoUids)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> photoUidsRef;
			// The lock only lasts until the sync engine finishes uploading and updates the model
			// with the remote URLs, so callers should not try to unlock it themselves.
			using (photoUidsRef = CodeGen.CollectionExtensions.ToKotlin<GGPhotoUid, CodeGen.GGPhotoUid__Internal>(photoUids, (GGPhotoUid genericParam) => new ValueTuple<CodeGen.KotlinRef<CodeGen.GGPhotoUid__Internal>, bool>(genericParam.pointer, false)))
			{
				CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.LockPhotosLocally(pointer.Ref, photoUidsRef.Ref);
			}
		}
		/// <summary>
		/// Upload a New Photo to the server
		/// </summary>
		/// <param name="model">Model representing the bytes to upload</param>
		/// <param name="referencer">Current property reference where photo belongs</param>
		/// <param name="binaries">Binaries to upload</param>
		/// <param name="imagePath">Path to photo to upload</param>
		/// <param name="thumbnailPath">Path to thumbnail to upload</param>
		public OperationUid PushCreatePhoto(string operationDescription, GGPhotoModel model, PhotoReferencerType referencer, IList<BinaryDataModel> binaries, string imagePath, string thumbnailPath, long fileSize, long thumbnailFileSize)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			CodeGen.KotlinRef<CodeGen.PhotosPhotoReferencerType__Internal> referencerRef;
			using (referencerRef = EnumConverters.ToNative(referencer))
			{
				CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> binariesRef;
				// The binaries list is converted inside the referencer scope, so both native
				// references stay alive for the whole PushCreatePhoto call and are then released
				// in reverse order.
				using (binariesRef = CodeGen.CollectionExtensions.ToKotlin<BinaryDataModel, CodeGen.ModelsBinaryDataBinaryDataModel__Internal>(binaries, (BinaryDataModel genericParam) => new ValueTuple<CodeGen.KotlinRef<CodeGen.ModelsBinaryDataBinaryDataModel__Internal>, bool>(genericParam.pointer, false)))
				{
					// The returned OperationUid identifies the queued create, which makes it
					// possible to track the operation before the photo reaches the server.
					return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.PushCreatePhoto(pointer.Ref, operationDescription, model.pointer.Ref, referencerRef.Ref, binariesRef.Ref, imagePath, thumbnailPath, fileSize, thumbnailFileSize));
				}
			}
		}
		/// <summary>
		/// Deletes photo works offline so it will only be deleted once you are back online
		/// </summary>
		/// <param name="uid">The identifier of the photo to delete remotely</param>
		public OperationUid PushDeletePhoto(string operationDescription, GGPhotoUid uid)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			// This only queues a DELETE for syncing. To remove the photo locally without a server
			// operation, use DeleteByUid.
			return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.PushDeletePhoto(pointer.Ref, operationDescription, uid.pointer.Ref));
		}
		/// <summary>
		/// Update the properties for which the photo belongs
		/// </summary>
		/// <param name="uid">The identifier of the photo to update</param>
		public OperationUid PushPhotoReferencerType(string operationDescription, GGPhotoUid uid, PhotoReferencerType referencer)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			CodeGen.KotlinRef<CodeGen.PhotosPhotoReferencerType__Internal> referencerRef;
			using (referencerRef = EnumConverters.ToNative(referencer))
			{
				// The referencer enum is marshalled to a native reference that is released once
				// the operation id has been created.
				return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.PushPhotoReferencerType(pointer.Ref, operationDescription, uid.pointer.Ref, referencerRef.Ref));
			}
		}
		/// <summary>
		/// Update the title to be associated to the photo
		/// </summary>
		/// <param name="uid">The identifier of the photo to update</param>
		/// <param name="title">A name for the photo</param>
		public OperationUid PushUpdateTitle(string operationDescription, GGPhotoUid uid, string title)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.PushUpdateTitle(pointer.Ref, operationDescription, uid.pointer.Ref, title));
		}
		public ListQueryWrapper<string> SelectAllPhotoUidsWithSheetReference()
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			// The elements are photo uids returned as plain managed strings, not GGPhotoUid
			// wrappers, so there is nothing per element to dispose.
			return new ListQueryWrapper<string>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.SelectAllPhotoUidsWithSheetReference(pointer.Ref)), (CodeGen.KotlinAny__Internal x) => CodeGen.StringExtensions.ToManagedString(x));
		}
		/// <summary>
		/// Queries the users (both OxygenId and displayName) of the project.
		/// </summary>
		/// <returns>ListQueryWrapper for PhotoDetailsUserModel</returns>
		public ListQueryWrapper<PhotoDetailsUserModel> SelectAllProjectUsersOxygenIdDisplayName()
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			return new ListQueryWrapper<PhotoDetailsUserModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.SelectAllProjectUsersOxygenIdDisplayName(pointer.Ref)), (CodeGen.KotlinAny__Internal x) => new PhotoDetailsUserModel(new CodeGen.ModelsPhotoPhotoDetailsUserModel__Internal
			{
				pinned = CodeGen.PinnedExtensions.CreateNewRef(x)
			}));
		}
		/// <summary>
		/// Pull the sheet references of a photo.
		/// </summary>
		/// <param name="photoUid">Photo UID to get the sheet references for</param>
		/// <returns>ListQueryWrapper for PhotoLinkedAnnotation</returns>
		public ListQueryWrapper<PhotoLinkedAnnotation> SelectAllSheetReferencesByPhotoUid(GGPhotoUid photoUid)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException("GGPhotoRepository", "Accessing disposed object");
			}
			return new ListQueryWrapper<PhotoLinkedAnnotation>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoRepository.SelectAllSheetReferencesByPhotoUid(pointer.Ref, photoUid.pointer.Ref)), (CodeGen.KotlinAny__Internal x) => new PhotoLinkedAnnotation(new CodeGen.ModelsPhotoPhotoLinkedAnnotation__Internal
			{
				pinned = CodeGen.PinnedExtensions.CreateNewRef(x)
			}));
		}
	}
}
