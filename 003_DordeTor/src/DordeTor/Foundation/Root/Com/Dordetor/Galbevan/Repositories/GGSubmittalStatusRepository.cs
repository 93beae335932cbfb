/*
 * Holds a disposable reference to a Kotlin repository and exposes its one list query of submittal
 * statuses. Construction, casting and copying all store a reference in pointer, which OnDispose
 * releases. SubmittalStatuses checks isDisposed, calls across with pointer.Ref and wraps the
 * returned list query. Each GGSubmittalStatusModel that query yields then holds its own reference.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    /// <si>KotlinType(com.dordetor.galbevan.repositories.GGSubmittalStatusRepository)</si>
    public partial class GGSubmittalStatusRepository : KotlinWrapper
    {
        /// <summary>
        /// Readonly and assigned only in the constructor, so a wrapper never switches to another
        /// Kotlin object.
        /// </summary>
        internal readonly KotlinRef<RepositoriesGGSubmittalStatusRepository__Internal> pointer;

        internal GGSubmittalStatusRepository(RepositoriesGGSubmittalStatusRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesGGSubmittalStatusRepository__Internal>(item);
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
        /// I.E, otherPinned inherits from GGSubmittalStatusRepository
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null is accepted here. For a non-null wrapper the check uses its pinned address, so
            // the answer depends on the Kotlin object's type, not on the C# class of other.
            return other == null ||
                Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalStatusRepository.Type());
        }

        /// <summary>
        /// Safely create a GGSubmittalStatusRepository by casting otherPinned
        /// 
        /// Returns null if otherPinned is not castable
        /// </summary>
        public static GGSubmittalStatusRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                // Also reached for null input, where FromPinned returns null.
                return GGSubmittalStatusRepository.FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Unsafely create a GGSubmittalStatusRepository by casting otherPinned
        /// 
        /// Throws if otherPinned is not castable
        /// </summary>
        public static GGSubmittalStatusRepository CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                // Returning early keeps null input from being reported as a failed cast.
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                var typeName = other.GetType();
                throw new InvalidCastException($"Cannot cast from {typeName} to GGSubmittalStatusRepository");
            }
            return result;
        }

       

        internal static GGSubmittalStatusRepository FromStableRef(IntPtr stableRef)
        {
            // Builds the internal object from the pinned value found for the stable reference,
            // with no extra CreateNewRef step.
            return new GGSubmittalStatusRepository(new RepositoriesGGSubmittalStatusRepository__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static GGSubmittalStatusRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // A missing source and a zero address both mean there is nothing to wrap.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new GGSubmittalStatusRepository(new RepositoriesGGSubmittalStatusRepository__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public GGSubmittalStatusRepository CreateNewRef()
        {
            // Returns a separate wrapper over the same Kotlin object, to be disposed independently
            // of this one.
            return GGSubmittalStatusRepository.FromPinned(this);
        }

        // Begin fields
        // End fields

        // Begin methods
        /// <si>Generated(public final fun getSubmittalStatuses(): com.dordetor.foundation.repository.ListQuery<com.dordetor.galbevan.models.submittal.GGSubmittalStatusModel> declared in com.dordetor.galbevan.repositories.GGSubmittalStatusRepository)</si>
        public ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalStatusModel> SubmittalStatuses()
        {
            // Throws after Dispose so the released pointer is never passed to the native call.
            if (isDisposed)
            {
                throw new System.ObjectDisposedException("GGSubmittalStatusRepository", "Accessing disposed object");
            }
            // This object's reference is the only argument.
            var __ret = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalStatusRepository.SubmittalStatuses(pointer.Ref);
            var ____ret = __ret.Wrap<ListQuery__Internal>();
            // Each item x is wrapped as a GGSubmittalStatusModel over x.CreateNewRef(), giving the
            // model its own reference.
            return new ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalStatusModel>(____ret, x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalStatusModel(new ModelsSubmittalGGSubmittalStatusModel__Internal
            {
                pinned = x.CreateNewRef()
            }));
        }
        // End methods
    }
}
