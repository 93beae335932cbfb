/*
 * Holds a disposable reference to a Kotlin repository and forwards three calls to it: DeleteAll, a
 * single-item query by uid and a list query. The pointer field is the one reference all three use.
 * Casting and copying go through FromPinned, which gives each new wrapper its own reference, and
 * OnDispose releases it. Query results come back as handles wrapped in OneQueryWrapper or
 * ListQueryWrapper. Each of these gets a factory that wraps every produced item in a
 * GGSubmittalSpecModel holding its own reference.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    /// <si>KotlinType(com.dordetor.galbevan.repositories.GGSubmittalSpecRepository)</si>
    public partial class GGSubmittalSpecRepository : KotlinWrapper
    {
        /// <summary>
        /// Set once by the constructor; every method below reads pointer.Ref, so it must stay live
        /// until OnDispose.
        /// </summary>
        internal readonly KotlinRef<RepositoriesGGSubmittalSpecRepository__Internal> pointer;

        internal GGSubmittalSpecRepository(RepositoriesGGSubmittalSpecRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesGGSubmittalSpecRepository__Internal>(item);
        }
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        protected override void OnDispose()
        {
            // Releases only this wrapper's reference; wrappers made through FromPinned were built
            // on their own references from CreateNewRef.
            pointer?.Dispose();
        }
        
        public override string ToString()
        {
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }

        /// <summary>
        /// Is this class a static cast of otherPinned?
        /// 
        /// I.E, otherPinned inherits from GGSubmittalSpecRepository
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // True for null, so a null cast ends in null rather than an exception. Any other
            // wrapper passes only if its pinned object is an instance of this Kotlin type.
            return other == null ||
                Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalSpecRepository.Type());
        }

        /// <summary>
        /// Safely create a GGSubmittalSpecRepository by casting otherPinned
        /// 
        /// Returns null if otherPinned is not castable
        /// </summary>
        public static GGSubmittalSpecRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                // FromPinned builds on a new reference from other.CreateNewRef, so other is left
                // as it was and remains the caller's to dispose.
                return GGSubmittalSpecRepository.FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Unsafely create a GGSubmittalSpecRepository by casting otherPinned
        /// 
        /// Throws if otherPinned is not castable
        /// </summary>
        public static GGSubmittalSpecRepository CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                var typeName = other.GetType();
                // The message shows other's C# runtime type, which can differ from the Kotlin type
                // the check rejected.
                throw new InvalidCastException($"Cannot cast from {typeName} to GGSubmittalSpecRepository");
            }
            return result;
        }

       

        internal static GGSubmittalSpecRepository FromStableRef(IntPtr stableRef)
        {
            return new GGSubmittalSpecRepository(new RepositoriesGGSubmittalSpecRepository__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static GGSubmittalSpecRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero address gives null, so FromPinned never builds a wrapper
            // around an empty handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new GGSubmittalSpecRepository(new RepositoriesGGSubmittalSpecRepository__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public GGSubmittalSpecRepository CreateNewRef()
        {
            return GGSubmittalSpecRepository.FromPinned(this);
        }

        // Begin fields
        // End fields

        // Begin methods
        /// <si>Generated(public final fun deleteAll(): kotlin.Unit declared in com.dordetor.galbevan.repositories.GGSubmittalSpecRepository)</si>
        public void DeleteAll()
        {
            // Guard shared by all three methods: after Dispose they throw instead of passing the
            // released reference across.
            if (isDisposed)
            {
                throw new System.ObjectDisposedException("GGSubmittalSpecRepository", "Accessing disposed object");
            }
            // Nothing is returned to C#; the call acts only through this object's reference.
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalSpecRepository.DeleteAll(pointer.Ref);
        }

        /// <si>Generated(public final fun getSubmittalSpecForUid(uid: com.dordetor.galbevan.models.submittal.GGSubmittalSpecUid): com.dordetor.foundation.repository.OneQuery<com.dordetor.galbevan.models.submittal.GGSubmittalSpecModel?> declared in com.dordetor.galbevan.repositories.GGSubmittalSpecRepository)</si>
        public OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalSpecModel> SubmittalSpecForUid(GGSubmittalSpecUid uid)
        {
            if (isDisposed)
            {
                throw new System.ObjectDisposedException("GGSubmittalSpecRepository", "Accessing disposed object");
            }
            // uid is passed by its own pointer.Ref, so a null uid throws NullReferenceException
            // before the native call is made.
            var __ret = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalSpecRepository.SubmittalSpecForUid(pointer.Ref, uid.pointer.Ref);
            var ____ret = __ret.Wrap<OneQuery__Internal>();
            // The Kotlin signature above declares the query's model as nullable; the lambda builds
            // a GGSubmittalSpecModel over a new reference from each x it is given.
            return new OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalSpecModel>(____ret, x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalSpecModel(new ModelsSubmittalGGSubmittalSpecModel__Internal
            {
                pinned = x.CreateNewRef()
            }));
        }

        /// <si>Generated(public final fun getSubmittalSpecs(): com.dordetor.foundation.repository.ListQuery<com.dordetor.galbevan.models.submittal.GGSubmittalSpecModel> declared in com.dordetor.galbevan.repositories.GGSubmittalSpecRepository)</si>
        public ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalSpecModel> SubmittalSpecs()
        {
            if (isDisposed)
            {
                throw new System.ObjectDisposedException("GGSubmittalSpecRepository", "Accessing disposed object");
            }
            // List counterpart of SubmittalSpecForUid with no argument; the same kind of per-item
            // factory gives each GGSubmittalSpecModel its own reference.
            var __ret = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalSpecRepository.SubmittalSpecs(pointer.Ref);
            var ____ret = __ret.Wrap<ListQuery__Internal>();
            return new ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalSpecModel>(____ret, x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalSpecModel(new ModelsSubmittalGGSubmittalSpecModel__Internal
            {
                pinned = x.CreateNewRef()
            }));
        }
        // End methods
    }
}
