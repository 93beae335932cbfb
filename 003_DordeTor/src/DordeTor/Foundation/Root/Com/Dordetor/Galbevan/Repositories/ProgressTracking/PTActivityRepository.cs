/*
 * Wraps a progress-tracking activity repository object that is reached through a pinned handle,
 * and exposes its queries to C#. FromPinned, FromStableRef and the cast helpers each build an
 * internal struct and pass it to the constructor, which stores it in a KotlinRef. Each query first
 * rejects a disposed wrapper. It then passes this wrapper's pointer.Ref and each argument's
 * pointer.Ref to the matching Lib.instance binding. The returned list query is wrapped so that
 * each element becomes a model holding its own reference. OnDispose releases the stored KotlinRef.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProgressTracking
{
    public partial class PTActivityRepository : KotlinWrapper
    {
        /// <summary>
        /// Holds this wrapper's handle. GetPinned and every query read it, and OnDispose disposes
        /// it.
        /// </summary>
        internal readonly KotlinRef<RepositoriesProgressTrackingPTActivityRepository__Internal> pointer;

        internal PTActivityRepository(RepositoriesProgressTrackingPTActivityRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesProgressTrackingPTActivityRepository__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;
        protected override void OnDispose()
        {
            (pointer)?.Dispose();
        }
        public override string ToString()
        {
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable because of the short-circuit. Otherwise the
            // runtime checks whether the other object's pinned handle is an instance of the
            // activity repository type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTActivityRepository.Type());
        }
        public static PTActivityRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        public static PTActivityRepository CastFrom(KotlinWrapper other)
        {
            // Null returns null before any type check, so only a non-null object of the wrong type
            // throws InvalidCastException.
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to PTActivityRepository");
            }
            return result;
        }
        /// <summary>
        /// Uses the pinned handle of the object resolved for the stable reference directly, without
        /// calling CreateNewRef as FromPinned does.
        /// </summary>
        internal static PTActivityRepository FromStableRef(IntPtr stableRef) => new PTActivityRepository(new RepositoriesProgressTrackingPTActivityRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        internal static PTActivityRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // A missing object or an IntPtr.Zero handle yields null instead of a wrapper around an
            // empty handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            // The new wrapper takes the handle returned by CreateNewRef, not the source's own, so
            // it holds a KotlinRef separate from the source wrapper's.
            return new PTActivityRepository(new RepositoriesProgressTrackingPTActivityRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        public PTActivityRepository CreateNewRef() => FromPinned(this);
        public ListQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityModel> ActivityByObjectUid(PTObjectUid objectUid)
        {
            // Each query has this guard, so a call after disposal throws ObjectDisposedException
            // before the stored handle is passed on.
            if (isDisposed)
            {
                throw new ObjectDisposedException("PTActivityRepository", "Accessing disposed object");
            }
            // The lambda turns each list element into a PTActivityModel that carries a new
            // reference from CreateNewRef. A null objectUid throws NullReferenceException when its
            // pointer is read.
            return new ListQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTActivityRepository.ActivityByObjectUid(pointer.Ref, objectUid.pointer.Ref).Wrap<ListQuery__Internal>(), x => new Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityModel(new ModelsProgressTrackingPTActivityModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
        public ListQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityProgressModel> ActivityProgressByObjectUid(PTObjectUid objectUid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("PTActivityRepository", "Accessing disposed object");
            }
            return new ListQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityProgressModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTActivityRepository.ActivityProgressByObjectUid(pointer.Ref, objectUid.pointer.Ref).Wrap<ListQuery__Internal>(), x => new Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityProgressModel(new ModelsProgressTrackingPTActivityProgressModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
        public ListQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityProgressModel> ActivityProgressByObjectUidWithFilter(PTObjectUid objectUid, PTObjectTypeUid objectTypeUid, Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter filter)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("PTActivityRepository", "Accessing disposed object");
            }
            // Each of the three arguments must be non-null because its pointer.Ref is read. They
            // are passed in the order objectUid, objectTypeUid, filter.
            return new ListQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityProgressModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTActivityRepository.ActivityProgressByObjectUidWithFilter(pointer.Ref, objectUid.pointer.Ref, objectTypeUid.pointer.Ref, filter.pointer.Ref).Wrap<ListQuery__Internal>(), x => new Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityProgressModel(new ModelsProgressTrackingPTActivityProgressModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
        public ListQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityModel> FetchAll()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("PTActivityRepository", "Accessing disposed object");
            }
            // Passes only this repository's reference and wraps the result like the other list
            // queries.
            return new ListQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTActivityRepository.FetchAll(pointer.Ref).Wrap<ListQuery__Internal>(), x => new Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityModel(new ModelsProgressTrackingPTActivityModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
    }
}
