/*
 * Wraps a native sync-state repository for C#, offering one operation that stores a photos sync
 * token. It also carries the same casting, reference and disposal helpers as the other repository
 * wrappers. Instances come from FromPinned, FromStableRef or the cast helpers.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories;
using System;
using System.Linq;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.PhotosSyncStateRepositoryVTable;

#pragma warning disable CS0067

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class PhotosSyncStateRepository : KotlinWrapper
    {
        /// <summary>
        /// Handle to the wrapped object: its Ref is the first argument of the native call, and
        /// OnDispose disposes it.
        /// </summary>
        internal readonly KotlinRef<RepositoriesPhotosSyncStateRepository__Internal> pointer;

        internal PhotosSyncStateRepository(RepositoriesPhotosSyncStateRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesPhotosSyncStateRepository__Internal>(item);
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
                // Null counts as castable, so TryCastFrom and CastFrom return null for it.
                // Anything else goes through the native IsInstance type check.
                return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.photosSyncStateRepository.Type.Invoke());
            }
        }

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PhotosSyncStateRepository TryCastFrom(KotlinWrapper other)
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

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PhotosSyncStateRepository CastFrom(KotlinWrapper other)
        {
            {
                if (other == null)
                {
                    return null;
                }
                else
                {
                    var converted = TryCastFrom(other);
                    // Reached only for a non-null source, so null here means the type check failed
                    // or FromPinned found a zero handle.
                    if (converted == null)
                    {
                        throw new InvalidCastException("Cannot cast from " + other.GetType() + " to PhotosSyncStateRepository");
                    }
                    return converted;
                }
            }
        }

        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PhotosSyncStateRepository FromStableRef(System.IntPtr stableRef)
        {
            // Unlike FromPinned, no null or zero check is made before wrapping the handle that the
            // native lookup returns.
            var pinned = new RepositoriesPhotosSyncStateRepository__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
            };
            return new PhotosSyncStateRepository(pinned);
        }

        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PhotosSyncStateRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            {
                // Null input or a zero handle yields null, which is also what TryCastFrom(null)
                // returns.
                if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
                {
                    return null;
                }
                // Takes a fresh reference from the source via CreateNewRef rather than reusing the
                // source's pointer object.
                var pinned = new RepositoriesPhotosSyncStateRepository__Internal()
                {
                    pinned = kotlinPinned.CreateNewRef()
                };
                return new PhotosSyncStateRepository(pinned);
            }
        }

        /// <summary>
        /// Has no disposal check and hands straight to FromPinned with this wrapper as the source.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.PhotosSyncStateRepository CreateNewRef()
        {
            return FromPinned(this);
        }

        public void UpsertPhotosSyncToken(string syncToken)
        {
            {
                // The only repository operation here: once disposed, it throws
                // ObjectDisposedException before any native call.
                if (isDisposed)
                {
                    throw new ObjectDisposedException("PhotosSyncStateRepository", "Accessing disposed object");
                }

                // syncToken is passed to the native upsert as a plain string, together with this
                // repository's reference.
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.photosSyncStateRepository.UpsertPhotosSyncToken.Invoke(pointer.Ref, syncToken);
            }
        }
    }
}
