/*
 * Wraps a Kotlin repository object in a disposable C# handle and exposes its two role queries. The
 * pointer field holds that handle. GetPinned lends its address to type checks and copying, and
 * OnDispose releases it. Casting runs IsCastableFrom, then TryCastFrom, then FromPinned, which
 * builds the new wrapper on a reference from CreateNewRef instead of the source's own. Each query
 * checks isDisposed, passes pointer.Ref to the native call and wraps the returned query handle.
 * Each item the query yields then becomes a model wrapper with its own reference.
 */
using System;
using System.Collections.Generic;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    /// <si>KotlinType(com.dordetor.galbevan.repositories.GGSubmittalRolesRepository)</si>
    public partial class GGSubmittalRolesRepository : KotlinWrapper
    {
        /// <summary>
        /// Reference to the Kotlin object that every call in this class goes through; it is set
        /// once in the constructor and released by OnDispose.
        /// </summary>
        internal readonly KotlinRef<RepositoriesGGSubmittalRolesRepository__Internal> pointer;

        internal GGSubmittalRolesRepository(RepositoriesGGSubmittalRolesRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesGGSubmittalRolesRepository__Internal>(item);
        }
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        protected override void OnDispose()
        {
            // The null-conditional skips the release when no reference was ever assigned.
            pointer?.Dispose();
        }
        
        public override string ToString()
        {
            // A disposed wrapper still prints, with a prefix that marks it as stale, rather than
            // throwing.
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }

        /// <summary>
        /// Is this class a static cast of otherPinned?
        /// 
        /// I.E, otherPinned inherits from GGSubmittalRolesRepository
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable, which lets TryCastFrom and CastFrom return null for null
            // input. Otherwise the test is on the Kotlin runtime type behind other, not on the C#
            // class of other.
            return other == null ||
                Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalRolesRepository.Type());
        }

        /// <summary>
        /// Safely create a GGSubmittalRolesRepository by casting otherPinned
        /// 
        /// Returns null if otherPinned is not castable
        /// </summary>
        public static GGSubmittalRolesRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                // FromPinned also returns null for a zero pinned address, so a castable source
                // holding no object still yields null here.
                return GGSubmittalRolesRepository.FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Unsafely create a GGSubmittalRolesRepository by casting otherPinned
        /// 
        /// Throws if otherPinned is not castable
        /// </summary>
        public static GGSubmittalRolesRepository CastFrom(KotlinWrapper other)
        {
            // Checked first because TryCastFrom also returns null for null input; without this,
            // that null would reach the throw branch and other.GetType() would run on null.
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                var typeName = other.GetType();
                throw new InvalidCastException($"Cannot cast from {typeName} to GGSubmittalRolesRepository");
            }
            return result;
        }

       

        internal static GGSubmittalRolesRepository FromStableRef(IntPtr stableRef)
        {
            // Unlike FromPinned, this stores the pinned value of the looked-up object directly,
            // with no CreateNewRef call.
            return new GGSubmittalRolesRepository(new RepositoriesGGSubmittalRolesRepository__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static GGSubmittalRolesRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new GGSubmittalRolesRepository(new RepositoriesGGSubmittalRolesRepository__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public GGSubmittalRolesRepository CreateNewRef()
        {
            // The copy holds its own reference taken through FromPinned, so it and this wrapper
            // are disposed separately.
            return GGSubmittalRolesRepository.FromPinned(this);
        }

        // Begin fields
        // End fields

        // Begin methods
        /// <si>Generated(public final fun getRoles(roleIds: kotlin.collections.List<com.dordetor.galbevan.models.GGSubmittalRolesUid>): com.dordetor.foundation.repository.ListQuery<com.dordetor.galbevan.models.submittal.GGSubmittalRolesModel> declared in com.dordetor.galbevan.repositories.GGSubmittalRolesRepository)</si>
        public ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalRolesModel> GetRoles(System.Collections.Generic.IList<GGSubmittalRolesUid> roleIds)
        {
            // Every method here opens with this guard, so calls after Dispose throw
            // ObjectDisposedException before pointer.Ref is read.
            if (isDisposed)
            {
                throw new System.ObjectDisposedException("GGSubmittalRolesRepository", "Accessing disposed object");
            }
            // The C# list becomes a Kotlin list built from each uid's pointer; the using block
            // disposes that converted list once the query has been wrapped and returned.
            using (var roleIdsconverted = roleIds.ToKotlin((GGSubmittalRolesUid genericParam) => (genericParam.pointer, false)))
            {
                var __ret = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalRolesRepository.GetRoles(pointer.Ref, roleIdsconverted.Ref);
                // Wrap turns the raw native return value into a handle for ListQueryWrapper.
                var ____ret = __ret.Wrap<ListQuery__Internal>();
                // The lambda is the per-item factory: for each item x the query produces, it
                // builds a GGSubmittalRolesModel over a new reference from x.CreateNewRef, so the
                // model does not hold x's reference.
                return new ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalRolesModel>(____ret, x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalRolesModel(new ModelsSubmittalGGSubmittalRolesModel__Internal
                {
                    pinned = x.CreateNewRef()
                }));
            }
        }

        /// <si>Generated(public final fun getSubmittalRoles(): com.dordetor.foundation.repository.ListQuery<com.dordetor.galbevan.models.submittal.GGSubmittalRolesModel> declared in com.dordetor.galbevan.repositories.GGSubmittalRolesRepository)</si>
        public ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalRolesModel> SubmittalRoles()
        {
            if (isDisposed)
            {
                throw new System.ObjectDisposedException("GGSubmittalRolesRepository", "Accessing disposed object");
            }
            // Same flow as GetRoles without a list to convert: a native call on this object's
            // reference, the result wrapped, and each item mapped to a model with its own
            // reference.
            var __ret = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalRolesRepository.SubmittalRoles(pointer.Ref);
            var ____ret = __ret.Wrap<ListQuery__Internal>();
            return new ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalRolesModel>(____ret, x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalRolesModel(new ModelsSubmittalGGSubmittalRolesModel__Internal
            {
                pinned = x.CreateNewRef()
            }));
        }
        // End methods
    }
}
