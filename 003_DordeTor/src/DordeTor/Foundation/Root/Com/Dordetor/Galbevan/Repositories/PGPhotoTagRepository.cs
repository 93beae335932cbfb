/*
 * Exposes the photo-tag storage operations of a native repository object to C#. Each operation
 * first checks that the wrapper has not been disposed, then calls the matching entry under
 * Lib.instance with this object's reference and its converted arguments. Query methods return list
 * or single-item query wrappers that turn each raw result into a PGPhotoTagModel or PGTagModel,
 * and push methods return an OperationUid. Instances come from the static cast helpers, FromPinned
 * or FromStableRef, and each one wraps a reference of its own.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.PGPhotoTagRepositoryVTable;

#pragma warning disable CS0067

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class PGPhotoTagRepository : KotlinWrapper
    {
        /// <summary>
        /// Handle to the wrapped object: GetPinned reports its Pinned value, OnDispose disposes it,
        /// and each operation passes its Ref as the first native argument.
        /// </summary>
        internal readonly KotlinRef<RepositoriesPGPhotoTagRepository__Internal> pointer;

        internal PGPhotoTagRepository(RepositoriesPGPhotoTagRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesPGPhotoTagRepository__Internal>(item);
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
            // A disposed wrapper still formats, but with a "[Disposed!] " prefix, so a stale
            // instance shows up as such in logs.
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            {
                // Null counts as castable, so TryCastFrom and CastFrom both return null for it
                // instead of failing. Any other wrapper is tested by the native IsInstance check
                // against this repository's native type.
                return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.pGPhotoTagRepository.Type.Invoke());
            }
        }

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PGPhotoTagRepository TryCastFrom(KotlinWrapper other)
        {
            {
                // Example: a wrapper of another native type fails the check and yields null. A
                // matching wrapper, or null, goes on to FromPinned, which turns null back into
                // null.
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

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PGPhotoTagRepository CastFrom(KotlinWrapper other)
        {
            {
                // Null maps to null here, so only a non-null source that TryCastFrom rejects
                // reaches the InvalidCastException below.
                if (other == null)
                {
                    return null;
                }
                else
                {
                    var converted = TryCastFrom(other);
                    if (converted == null)
                    {
                        throw new InvalidCastException("Cannot cast from " + other.GetType() + " to PGPhotoTagRepository");
                    }
                    return converted;
                }
            }
        }

        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PGPhotoTagRepository FromStableRef(System.IntPtr stableRef)
        {
            // Resolves the stable reference through the native lookup and wraps the pinned handle
            // it returns. Unlike FromPinned, no null or zero check is made first.
            var pinned = new RepositoriesPGPhotoTagRepository__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
            };
            return new PGPhotoTagRepository(pinned);
        }

        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PGPhotoTagRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            {
                // A null source, or one whose handle is zero, yields null rather than a wrapper
                // around nothing.
                if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
                {
                    return null;
                }
                // The new wrapper holds a reference obtained from kotlinPinned.CreateNewRef(), not
                // the source's pointer object, so each wrapper disposes through its own pointer.
                var pinned = new RepositoriesPGPhotoTagRepository__Internal()
                {
                    pinned = kotlinPinned.CreateNewRef()
                };
                return new PGPhotoTagRepository(pinned);
            }
        }

        /// <summary>
        /// Unlike the operation methods, this has no disposal check and goes straight to FromPinned
        /// with this wrapper as the source.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PGPhotoTagRepository CreateNewRef()
        {
            return FromPinned(this);
        }

        public void Delete_(PGPhotoTagModel model)
        {
            {
                // Same guard as every operation below: a disposed wrapper throws before any native
                // call is made.
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PGPhotoTagRepository", "Accessing disposed object");
                }

                // model must be non-null, because its pointer is dereferenced to pass the model's
                // reference.
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.pGPhotoTagRepository.Delete_.Invoke(pointer.Ref, model.pointer.Ref);
            }
        }

        internal void DeleteByPGPhotoTags(KotlinCollectionsIterable__Internal models)
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PGPhotoTagRepository", "Accessing disposed object");
                }

                // Internal because it takes an already built native iterable, so the caller must
                // supply the models in that form.
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.pGPhotoTagRepository.DeleteByPGPhotoTags.Invoke(pointer.Ref, models);
            }
        }

        public ListQueryWrapper<PGPhotoTagModel> FetchAllPGPhotoTags()
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PGPhotoTagRepository", "Accessing disposed object");
                }

                // The raw native list query is wrapped as ListQuery__Internal. The lambda below is
                // how ListQueryWrapper turns each raw item x into a PGPhotoTagModel, giving each
                // model a new reference of its own taken from x.
                var result_c0c1 = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.pGPhotoTagRepository.FetchAllPGPhotoTags.Invoke(pointer.Ref).Wrap<ListQuery__Internal>();
                return new ListQueryWrapper<PGPhotoTagModel>(result_c0c1, (x) => { return new PGPhotoTagModel(new ModelsPhotoTagPGPhotoTagModel__Internal() { pinned = x.CreateNewRef() }); });
            }
        }

        public OneQueryWrapper<PGPhotoTagModel> FetchPGPhotoTag(PGPhotoTagModel pgPhotoTag)
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PGPhotoTagRepository", "Accessing disposed object");
                }

                var result_c0c1 = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.pGPhotoTagRepository.FetchPGPhotoTag.Invoke(pointer.Ref, pgPhotoTag.pointer.Ref).Wrap<OneQuery__Internal>();
                // Same pattern as the list queries, but with a single-item OneQueryWrapper.
                // pgPhotoTag must be non-null because its reference is passed to the lookup.
                return new OneQueryWrapper<PGPhotoTagModel>(result_c0c1, (x) => { return new PGPhotoTagModel(new ModelsPhotoTagPGPhotoTagModel__Internal() { pinned = x.CreateNewRef() }); });
            }
        }

        public ListQueryWrapper<PGTagModel> FetchPGTags(string searchQuery)
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PGPhotoTagRepository", "Accessing disposed object");
                }

                var result_c0c1 = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.pGPhotoTagRepository.FetchPGTags.Invoke(pointer.Ref, searchQuery).Wrap<ListQuery__Internal>();
                // Unlike the other fetches, items here become PGTagModel rather than
                // PGPhotoTagModel, and searchQuery goes to the native call as a plain string.
                return new ListQueryWrapper<PGTagModel>(result_c0c1, (x) => { return new PGTagModel(new ModelsPhotoTagPGTagModel__Internal() { pinned = x.CreateNewRef() }); });
            }
        }

        public ListQueryWrapper<PGPhotoTagModel> FetchPhotoTagsByPhotoUid(String photoUid)
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PGPhotoTagRepository", "Accessing disposed object");
                }

                var result_c0c1 = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.pGPhotoTagRepository.FetchPhotoTagsByPhotoUid.Invoke(pointer.Ref, photoUid).Wrap<ListQuery__Internal>();
                return new ListQueryWrapper<PGPhotoTagModel>(result_c0c1, (x) => { return new PGPhotoTagModel(new ModelsPhotoTagPGPhotoTagModel__Internal() { pinned = x.CreateNewRef() }); });
            }
        }

        public ListQueryWrapper<PGPhotoTagModel> FetchPhotoTagsByPhotoUids(IList<string> photoUids)
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PGPhotoTagRepository", "Accessing disposed object");
                }

                // Each string becomes a nullable native value paired with the flag true. The
                // converted list lives in a using block, so it is disposed once the native call
                // and the wrapping have finished.
                using (var photoUids_c0c0_kt = photoUids.ToKotlin((genericParam) => { return ((genericParam).ToKotlinNullable(), true); }))
                {
                    var result_c0c1 = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.pGPhotoTagRepository.FetchPhotoTagsByPhotoUids.Invoke(pointer.Ref, photoUids_c0c0_kt.Ref).Wrap<ListQuery__Internal>();
                    return new ListQueryWrapper<PGPhotoTagModel>(result_c0c1, (x) => { return new PGPhotoTagModel(new ModelsPhotoTagPGPhotoTagModel__Internal() { pinned = x.CreateNewRef() }); });
                }
            }
        }

        public OperationUid PushCreatePhotoTag(string operationDescription, PGPhotoTagModel model)
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PGPhotoTagRepository", "Accessing disposed object");
                }

                // The raw native result is wrapped in an OperationUid, and operationDescription
                // travels as a plain string alongside the model reference.
                var result_c0c1 = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.pGPhotoTagRepository.PushCreatePhotoTag.Invoke(pointer.Ref, operationDescription, model.pointer.Ref);
                return new OperationUid(result_c0c1);
            }
        }

        public OperationUid PushDeletePhotoTag(string operationDescription, PGPhotoTagModel model)
        {
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PGPhotoTagRepository", "Accessing disposed object");
                }

                // Mirrors PushCreatePhotoTag but invokes the native delete entry instead.
                var result_c0c1 = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.pGPhotoTagRepository.PushDeletePhotoTag.Invoke(pointer.Ref, operationDescription, model.pointer.Ref);
                return new OperationUid(result_c0c1);
            }
        }
    }
}
