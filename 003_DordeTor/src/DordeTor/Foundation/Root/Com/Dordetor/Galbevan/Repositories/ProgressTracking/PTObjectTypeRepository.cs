/*
 * Wraps a native progress-tracking object-type repository and exposes lookups by type uid, by
 * surface, or of all types. Each returns a query wrapper whose mapper turns raw results into
 * PTObjectTypeModel instances, each built on a new reference. Every query first checks that the
 * wrapper is not disposed, then forwards pointer.Ref and any argument handles to the native
 * binding. Wrappers come from FromStableRef, FromPinned or the cast helpers, and OnDispose
 * releases the held reference.
 */
using System;
using System.Collections.Immutable;
using CodeGen;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProgressTracking
{
    public partial class PTObjectTypeRepository : KotlinWrapper
    {
        /// <summary>
        /// Native handle used as the first argument of every binding call in this class.
        /// </summary>
        internal readonly KotlinRef<RepositoriesProgressTrackingPTObjectTypeRepository__Internal> pointer;

        internal PTObjectTypeRepository(RepositoriesProgressTrackingPTObjectTypeRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesProgressTrackingPTObjectTypeRepository__Internal>(item);
        }

        internal override nint GetPinned() => pointer.Pinned;

        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString()
        {
            if (isDisposed) return $"[Disposed!] {base.ToString()}";
            return base.ToString();
        }

        /// <summary>
        /// Null passes this check, which lets TryCastFrom and CastFrom return null for null input
        /// rather than throw.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectTypeRepository.Type());

        public static PTObjectTypeRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        public static PTObjectTypeRepository CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            // Only a non-null object that fails the native type check reaches the throw.
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to PTObjectTypeRepository");
        }

        internal static PTObjectTypeRepository FromStableRef(nint stableRef)
        {
            // Reuses the pinned value from the stable-reference lookup instead of asking for a new
            // reference.
            return new PTObjectTypeRepository(new RepositoriesProgressTrackingPTObjectTypeRepository__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static PTObjectTypeRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // Returns null for a null source or a zero pinned handle, so callers of FromPinned and
            // TryCastFrom must allow for null.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new PTObjectTypeRepository(new RepositoriesProgressTrackingPTObjectTypeRepository__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public PTObjectTypeRepository CreateNewRef()
        {
            // Goes through FromPinned with this wrapper as the source, giving a new wrapper over a
            // newly created reference.
            return FromPinned(this);
        }

        
        public OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectTypeModel> ByObjectTypeUid(PTObjectTypeUid uid) {
            // Throws ObjectDisposedException after disposal, so the disposed handle never reaches
            // the binding.
            if (isDisposed) throw new ObjectDisposedException("PTObjectTypeRepository", "Accessing disposed object");
            // Single-result query; a null uid fails on uid.pointer.Ref before the native call.
            return new OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectTypeModel>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectTypeRepository.ByObjectTypeUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(),
            x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectTypeModel(new ModelsProgressTrackingPTObjectTypeModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
        public ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectTypeModel> FetchAll() {
            if (isDisposed) throw new ObjectDisposedException("PTObjectTypeRepository", "Accessing disposed object");
            return new ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectTypeModel>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectTypeRepository.FetchAll(pointer.Ref).Wrap<ListQuery__Internal>(),
            x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectTypeModel(new ModelsProgressTrackingPTObjectTypeModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
        /// <summary>
        /// List query keyed by surface; each raw item is cast to IKotlinPinned and wrapped with its
        /// own new reference.
        /// </summary>
        public ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectTypeModel> PtObjectTypesBySurfaceUid(SurfaceUid surfaceUid) {
            if (isDisposed) throw new ObjectDisposedException("PTObjectTypeRepository", "Accessing disposed object");
            return new ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectTypeModel>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectTypeRepository.PtObjectTypesBySurfaceUid(pointer.Ref, surfaceUid.pointer.Ref).Wrap<ListQuery__Internal>(),
            x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectTypeModel(new ModelsProgressTrackingPTObjectTypeModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
    }
}
