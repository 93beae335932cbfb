/*
 * Exposes the photo storage operations of a native repository object to C#, in the same shape as
 * the other repository wrappers. Each operation checks disposal, converts its arguments to native
 * form and calls the matching entry under Lib.instance with this object's reference. Fetch methods
 * return list or single-item query wrappers that build a PhotoDetailModel for each raw result,
 * while the delete, hide and upsert methods return nothing. Temporary native values made from C#
 * arguments, such as converted lists or the sort type, are disposed when their using block exits.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.PhotoRepositoryVTable;

#pragma warning disable CS0067

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class PhotoRepository : KotlinWrapper
    {
        /// <summary>
        /// Handle to the wrapped repository: every operation passes its Ref first, GetPinned
        /// reports its Pinned value and OnDispose disposes it.
        /// </summary>
        internal readonly KotlinRef<RepositoriesPhotoRepository__Internal> pointer;

        internal PhotoRepository(RepositoriesPhotoRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesPhotoRepository__Internal>(item);
        }
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            // A disposed wrapper still formats, marked with a "[Disposed!] " prefix.
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            {
                // Null is treated as castable, so the cast helpers map null to null. Any other
                // wrapper goes through the native IsInstance check against the photo repository
                // type.
                return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.photoRepository.Type.Invoke());
            }
        }

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PhotoRepository TryCastFrom(KotlinWrapper other)
        {
            {
                if (IsCastableFrom(other))
                {
                    return FromPinned(other);
                }
                else
                {
                    return null;
                }
            }
        }

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PhotoRepository CastFrom(KotlinWrapper other)
        {
            {
                // Example: CastFrom(null) returns null and a matching wrapper returns a new
                // PhotoRepository. A wrapper of some other native type makes TryCastFrom return
                // null, which leads to the InvalidCastException below.
                if (other == null)
                {
                    return null;
                }
                else
                {
                    var converted = TryCastFrom(other);
                    if (converted == null)
                    {
                        throw new InvalidCastException("Cannot cast from " + other.GetType() + " to PhotoRepository");
                    }
                    return converted;
                }
            }
        }

        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PhotoRepository FromStableRef(System.IntPtr stableRef)
        {
            // No null or zero check here, unlike FromPinned. The stable reference is resolved by
            // the native lookup and its pinned handle is wrapped as is.
            var pinned = new RepositoriesPhotoRepository__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
            };
            return new PhotoRepository(pinned);
        }

        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PhotoRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            {
                // A null source or a zero handle gives null rather than a wrapper with nothing
                // behind it.
                if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
                {
                    return null;
                }
                // The wrapper takes a reference from kotlinPinned.CreateNewRef() rather than
                // sharing the source's pointer object.
                var pinned = new RepositoriesPhotoRepository__Internal()
                {
                    pinned = kotlinPinned.CreateNewRef()
                };
                return new PhotoRepository(pinned);
            }
        }

        /// <summary>
        /// Has no disposal check; FromPinned asks this wrapper for a new reference to the same
        /// native object.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PhotoRepository CreateNewRef()
        {
            return FromPinned(this);
        }

        public void DeleteAll()
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PhotoRepository", "Accessing disposed object");
                }

                // Takes no filter: the native DeleteAll receives only this repository's reference.
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.photoRepository.DeleteAll.Invoke(pointer.Ref);
            }
        }

        public void DeleteByUid(PhotoUid uid)
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PhotoRepository", "Accessing disposed object");
                }

                // uid must be non-null, since the reference held in its pointer is what gets
                // passed.
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.photoRepository.DeleteByUid.Invoke(pointer.Ref, uid.pointer.Ref);
            }
        }

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel> FetchAll()
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PhotoRepository", "Accessing disposed object");
                }

                // The raw native list query is wrapped, and the lambda gives each PhotoDetailModel
                // its own new reference taken from the raw item x.
                var result_c0c1 = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.photoRepository.FetchAll.Invoke(pointer.Ref).Wrap<ListQuery__Internal>();
                return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel>(result_c0c1, (x) => { return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel(new CodeGen.ModelsPhotoPhotoDetailModel__Internal() { pinned = x.CreateNewRef() }); });
            }
        }

        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel> FetchByUid(PhotoUid uid)
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PhotoRepository", "Accessing disposed object");
                }

                // Returns a single-item query built the same way as the list fetches. uid must be
                // non-null.
                var result_c0c1 = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.photoRepository.FetchByUid.Invoke(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>();
                return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel>(result_c0c1, (x) => { return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel(new CodeGen.ModelsPhotoPhotoDetailModel__Internal() { pinned = x.CreateNewRef() }); });
            }
        }

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel> FetchByUids(IList<PhotoUid> uids)
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PhotoRepository", "Accessing disposed object");
                }

                // Each PhotoUid contributes its existing pointer with the flag false, whereas the
                // string list in the photo-tag repository is first converted to new nullable
                // values with true. The converted list is disposed when the using block exits,
                // after the query wrapper has been built.
                using (var uids_c0c0_kt = uids.ToKotlin((genericParam) => { return (genericParam.pointer, false); }))
                {
                    var result_c0c1 = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.photoRepository.FetchByUids.Invoke(pointer.Ref, uids_c0c0_kt.Ref).Wrap<ListQuery__Internal>();
                    return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel>(result_c0c1, (x) => { return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel(new CodeGen.ModelsPhotoPhotoDetailModel__Internal() { pinned = x.CreateNewRef() }); });
                }
            }
        }

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel> FetchNonHiddenWithNullType()
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PhotoRepository", "Accessing disposed object");
                }

                // Takes no arguments besides this repository's reference; the selection happens
                // entirely in the native query.
                var result_c0c1 = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.photoRepository.FetchNonHiddenWithNullType.Invoke(pointer.Ref).Wrap<ListQuery__Internal>();
                return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel>(result_c0c1, (x) => { return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel(new CodeGen.ModelsPhotoPhotoDetailModel__Internal() { pinned = x.CreateNewRef() }); });
            }
        }

        /// <summary>
        /// Internal because imageTypes, sheetUids and types must already be native sets, which the
        /// caller builds and passes straight through.
        /// </summary>
        internal ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel> FetchPhotoGalleryPhotos(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange takenOn, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange addedOn, KotlinCollectionsSet__Internal imageTypes, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.CreatedBy createdBy, KotlinCollectionsSet__Internal sheetUids, DordeTor.Foundation.Models.SortType sortType, bool isAscending, string searchQuery, KotlinCollectionsSet__Internal types, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Photos.TagsFilter tagsFilter)
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PhotoRepository", "Accessing disposed object");
                }

                // sortType is converted to a native value for the call, and that value is disposed
                // when the using block exits.
                using (var sortType_c1_kt = sortType.ToNative())
                {
                    // A null takenOn, addedOn or createdBy is sent as the Ref of a newly
                    // constructed default KotlinRef instead of dereferencing null. tagsFilter has
                    // no such fallback, so a null filter throws NullReferenceException.
                    // isAscending and searchQuery pass through unchanged.
                    var result_c0c1 = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.photoRepository.FetchPhotoGalleryPhotos.Invoke(pointer.Ref, (takenOn?.pointer ?? new KotlinRef<DatetimeAbsoluteDateRange__Internal>()).Ref, (addedOn?.pointer ?? new KotlinRef<DatetimeAbsoluteDateRange__Internal>()).Ref, imageTypes, (createdBy?.pointer ?? new KotlinRef<RepositoriesCreatedBy__Internal>()).Ref, sheetUids, sortType_c1_kt.Ref, isAscending, searchQuery, types, tagsFilter.pointer.Ref).Wrap<ListQuery__Internal>();
                    return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel>(result_c0c1, (x) => { return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo.PhotoDetailModel(new CodeGen.ModelsPhotoPhotoDetailModel__Internal() { pinned = x.CreateNewRef() }); });
                }
            }
        }

        public void MarkAsHiddenExcludingUids(IList<PhotoUid> uidsExcludedFromBeingMarkedAsHidden)
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PhotoRepository", "Accessing disposed object");
                }

                // The excluded uids are passed by their existing pointers with the flag false, and
                // the temporary native list is disposed once the call returns.
                using (var uidsExcludedFromBeingMarkedAsHidden_c0c0_kt = uidsExcludedFromBeingMarkedAsHidden.ToKotlin((genericParam) => { return (genericParam.pointer, false); }))
                {
                    Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.photoRepository.MarkAsHiddenExcludingUids.Invoke(pointer.Ref, uidsExcludedFromBeingMarkedAsHidden_c0c0_kt.Ref);
                }
            }
        }

        internal void Upsert(KotlinCollectionsIterable__Internal items)
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PhotoRepository", "Accessing disposed object");
                }

                // Internal because items must already be a native iterable; the whole upsert is a
                // single native call with that collection.
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.photoRepository.Upsert.Invoke(pointer.Ref, items);
            }
        }
    }
}
