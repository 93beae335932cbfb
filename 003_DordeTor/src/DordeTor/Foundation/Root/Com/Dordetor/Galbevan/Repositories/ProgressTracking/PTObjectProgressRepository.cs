/*
 * Wraps a progress-tracking object repository behind a pinned handle, using the same construction,
 * casting and disposal pattern as the other repository wrappers. CreatePTObject and UpdatePTObject
 * each send an operation description and a PTObjectUpsertModel reference, and return the binding's
 * result as an OperationUid. The two progress lookups return a PTObjectProgressModel, or null when
 * the binding returns a zero handle. Every public operation first throws ObjectDisposedException
 * if the wrapper has been disposed.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProgressTracking
{
    public partial class PTObjectProgressRepository : KotlinWrapper
    {
        /// <summary>
        /// Owned handle passed as the first argument to each binding call and disposed in
        /// OnDispose.
        /// </summary>
        internal readonly KotlinRef<RepositoriesProgressTrackingPTObjectProgressRepository__Internal> pointer;

        internal PTObjectProgressRepository(RepositoriesProgressTrackingPTObjectProgressRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesProgressTrackingPTObjectProgressRepository__Internal>(item);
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
            // Null passes the check through the short-circuit, and otherwise the handle must be an
            // instance of the object progress repository type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectProgressRepository.Type());
        }
        public static PTObjectProgressRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        public static PTObjectProgressRepository CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                // Null returns null here, so InvalidCastException is thrown only for a non-null
                // object that fails the type check.
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to PTObjectProgressRepository");
            }
            return result;
        }
        /// <summary>
        /// Builds the wrapper from the stable reference's resolved handle without requesting a new
        /// reference.
        /// </summary>
        internal static PTObjectProgressRepository FromStableRef(IntPtr stableRef) => new PTObjectProgressRepository(new RepositoriesProgressTrackingPTObjectProgressRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        internal static PTObjectProgressRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            // The wrapper gets a separate handle from CreateNewRef and returns null earlier if the
            // input or its handle is empty.
            return new PTObjectProgressRepository(new RepositoriesProgressTrackingPTObjectProgressRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        public PTObjectProgressRepository CreateNewRef() => FromPinned(this);
        public OperationUid CreatePTObject(string operationDescription, Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectUpsertModel createModel)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("PTObjectProgressRepository", "Accessing disposed object");
            }
            // The binding receives this repository's reference, the description and the upsert
            // model's reference. A null createModel throws NullReferenceException when its pointer
            // is read.
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectProgressRepository.CreatePTObject(pointer.Ref, operationDescription, createModel.pointer.Ref));
        }
        public Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectProgressModel ObjectProgressByObjectUid(PTObjectUid uid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("PTObjectProgressRepository", "Accessing disposed object");
            }
            Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectProgressModel ObjectProgressByObjectUidResult = null;
            var ObjectProgressByObjectUidResultTemp = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectProgressRepository.ObjectProgressByObjectUid(pointer.Ref, uid.pointer.Ref);
            // The binding signals "no progress for this uid" with a zero handle, which becomes a
            // null result instead of a model around IntPtr.Zero.
            if (ObjectProgressByObjectUidResultTemp.pinned != IntPtr.Zero)
            {
                ObjectProgressByObjectUidResult = new Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectProgressModel(ObjectProgressByObjectUidResultTemp);
            }
            else
            {
                ObjectProgressByObjectUidResult = null;
            }
            return ObjectProgressByObjectUidResult;
        }
        public Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectProgressModel ObjectProgressByObjectUidWithFilter(PTObjectUid uid, Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter filter)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("PTObjectProgressRepository", "Accessing disposed object");
            }
            Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectProgressModel ObjectProgressByObjectUidWithFilterResult = null;
            // Same lookup as ObjectProgressByObjectUid with the filter's reference added. A null
            // filter or uid throws NullReferenceException before the binding runs.
            var ObjectProgressByObjectUidWithFilterResultTemp = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectProgressRepository.ObjectProgressByObjectUidWithFilter(pointer.Ref, uid.pointer.Ref, filter.pointer.Ref);
            if (ObjectProgressByObjectUidWithFilterResultTemp.pinned != IntPtr.Zero)
            {
                ObjectProgressByObjectUidWithFilterResult = new Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectProgressModel(ObjectProgressByObjectUidWithFilterResultTemp);
            }
            else
            {
                ObjectProgressByObjectUidWithFilterResult = null;
            }
            return ObjectProgressByObjectUidWithFilterResult;
        }
        public OperationUid UpdatePTObject(string operationDescription, Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectUpsertModel updateModel)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("PTObjectProgressRepository", "Accessing disposed object");
            }
            // Takes the same argument shape as CreatePTObject but calls the update binding. The
            // returned OperationUid wraps whatever the binding produced.
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectProgressRepository.UpdatePTObject(pointer.Ref, operationDescription, updateModel.pointer.Ref));
        }
    }
}
