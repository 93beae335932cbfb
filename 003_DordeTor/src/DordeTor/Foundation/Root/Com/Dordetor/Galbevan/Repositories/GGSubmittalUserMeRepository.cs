/*
 * Wraps a Kotlin repository through a disposable reference and exposes one list query,
 * SubmittalUserMe, whose items become GGSubmittalUserMeModel wrappers. The constructor stores the
 * reference in pointer, and OnDispose releases it. FromPinned and FromStableRef are the internal
 * entry points that build the wrapper, and the public cast and copy methods go through FromPinned.
 * The query must be called before disposal, since it reads pointer.Ref after its isDisposed guard.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    /// <si>KotlinType(com.dordetor.galbevan.repositories.GGSubmittalUserMeRepository)</si>
    public partial class GGSubmittalUserMeRepository : KotlinWrapper
    {
        /// <summary>
        /// The single reference this wrapper owns; GetPinned exposes its address for type checks
        /// and copying.
        /// </summary>
        internal readonly KotlinRef<RepositoriesGGSubmittalUserMeRepository__Internal> pointer;

        internal GGSubmittalUserMeRepository(RepositoriesGGSubmittalUserMeRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesGGSubmittalUserMeRepository__Internal>(item);
        }
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        protected override void OnDispose()
        {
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
        /// I.E, otherPinned inherits from GGSubmittalUserMeRepository
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Asks the Kotlin runtime whether other's pinned object is an instance of this
            // repository type; null short-circuits to true.
            return other == null ||
                Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalUserMeRepository.Type());
        }

        /// <summary>
        /// Safely create a GGSubmittalUserMeRepository by casting otherPinned
        /// 
        /// Returns null if otherPinned is not castable
        /// </summary>
        public static GGSubmittalUserMeRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return GGSubmittalUserMeRepository.FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Unsafely create a GGSubmittalUserMeRepository by casting otherPinned
        /// 
        /// Throws if otherPinned is not castable
        /// </summary>
        public static GGSubmittalUserMeRepository CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                var typeName = other.GetType();
                // Reached only when other is non-null but either fails the Kotlin type test or has
                // a zero pinned address.
                throw new InvalidCastException($"Cannot cast from {typeName} to GGSubmittalUserMeRepository");
            }
            return result;
        }

       

        internal static GGSubmittalUserMeRepository FromStableRef(IntPtr stableRef)
        {
            // GetObjectFromStableRef resolves the stable reference to an object whose pinned value
            // is stored as is.
            return new GGSubmittalUserMeRepository(new RepositoriesGGSubmittalUserMeRepository__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static GGSubmittalUserMeRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            // The internal object gets a fresh reference from the source's CreateNewRef rather
            // than the source's own pinned value.
            return new GGSubmittalUserMeRepository(new RepositoriesGGSubmittalUserMeRepository__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public GGSubmittalUserMeRepository CreateNewRef()
        {
            // FromPinned returns null if this wrapper's pinned address is zero.
            return GGSubmittalUserMeRepository.FromPinned(this);
        }

        // Begin fields
        // End fields

        // Begin methods
        /// <si>Generated(public final fun getSubmittalUserMe(): com.dordetor.foundation.repository.ListQuery<com.dordetor.galbevan.models.submittal.GGSubmittalUserMeModel> declared in com.dordetor.galbevan.repositories.GGSubmittalUserMeRepository)</si>
        public ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalUserMeModel> SubmittalUserMe()
        {
            // Disposed wrappers throw here before any native call.
            if (isDisposed)
            {
                throw new System.ObjectDisposedException("GGSubmittalUserMeRepository", "Accessing disposed object");
            }
            // Only this object's reference is passed; the raw query handle that comes back is
            // wrapped next.
            var __ret = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalUserMeRepository.SubmittalUserMe(pointer.Ref);
            var ____ret = __ret.Wrap<ListQuery__Internal>();
            // The factory wraps each produced item x in a GGSubmittalUserMeModel over a new
            // reference from x.
            return new ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalUserMeModel>(____ret, x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalUserMeModel(new ModelsSubmittalGGSubmittalUserMeModel__Internal
            {
                pinned = x.CreateNewRef()
            }));
        }
        // End methods
    }
}
