/*
 * Exposes a progress-tracking activity type repository behind a pinned handle, using the same
 * construction, casting and disposal pattern as the activity repository wrapper. Each query checks
 * for disposal, forwards this wrapper's reference plus the argument references to the Lib.instance
 * binding, and wraps the result. ByActivityTypeUid returns a single-result OneQueryWrapper, while
 * ByObjectTypeUid and FetchAll return ListQueryWrapper. In every case a lambda converts each
 * result item into a PTActivityTypeModel that holds its own reference from CreateNewRef.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProgressTracking
{
    public partial class PTActivityTypeRepository : KotlinWrapper
    {
        /// <summary>
        /// Owned handle read by GetPinned and the queries and released in OnDispose.
        /// </summary>
        internal readonly KotlinRef<RepositoriesProgressTrackingPTActivityTypeRepository__Internal> pointer;

        internal PTActivityTypeRepository(RepositoriesProgressTrackingPTActivityTypeRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesProgressTrackingPTActivityTypeRepository__Internal>(item);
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
            // Null passes this check, and TryCastFrom then returns null because FromPinned rejects
            // null.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTActivityTypeRepository.Type());
        }
        public static PTActivityTypeRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        public static PTActivityTypeRepository CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                // Reached only for a non-null object whose handle fails the activity type
                // repository instance check.
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to PTActivityTypeRepository");
            }
            return result;
        }
        /// <summary>
        /// Takes the resolved object's handle as is, while FromPinned asks for a new reference.
        /// </summary>
        internal static PTActivityTypeRepository FromStableRef(IntPtr stableRef) => new PTActivityTypeRepository(new RepositoriesProgressTrackingPTActivityTypeRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        internal static PTActivityTypeRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null input or an IntPtr.Zero handle returns null, not an empty wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new PTActivityTypeRepository(new RepositoriesProgressTrackingPTActivityTypeRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        public PTActivityTypeRepository CreateNewRef() => FromPinned(this);
        public OneQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityTypeModel> ByActivityTypeUid(PTActivityTypeUid uid)
        {
            // Rejects use after disposal so the released handle never reaches the binding.
            if (isDisposed)
            {
                throw new ObjectDisposedException("PTActivityTypeRepository", "Accessing disposed object");
            }
            // Uses a single-result OneQueryWrapper rather than a list wrapper. A null uid throws
            // NullReferenceException when uid.pointer is read.
            return new OneQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityTypeModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTActivityTypeRepository.ByActivityTypeUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityTypeModel(new ModelsProgressTrackingPTActivityTypeModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
        public ListQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityTypeModel> ByObjectTypeUid(PTObjectTypeUid objectTypeUid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("PTActivityTypeRepository", "Accessing disposed object");
            }
            // Lists the activity types for one object type, with each item wrapped into a new
            // PTActivityTypeModel.
            return new ListQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityTypeModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTActivityTypeRepository.ByObjectTypeUid(pointer.Ref, objectTypeUid.pointer.Ref).Wrap<ListQuery__Internal>(), x => new Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityTypeModel(new ModelsProgressTrackingPTActivityTypeModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
        public ListQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityTypeModel> FetchAll()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("PTActivityTypeRepository", "Accessing disposed object");
            }
            // Forwards only this repository's reference, so no argument can be null.
            return new ListQueryWrapper<Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityTypeModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTActivityTypeRepository.FetchAll(pointer.Ref).Wrap<ListQuery__Internal>(), x => new Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityTypeModel(new ModelsProgressTrackingPTActivityTypeModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
    }
}
