/*
 * Wraps a push-queue object reached through Lib.instance so that C# callers can add operations,
 * list pending and failed ones, and load, process, enable or disable the queue. Each instance owns
 * one KotlinRef in pointer. Each instance method that forwards a queue call through Lib.instance
 * first checks isDisposed and then passes pointer.Ref as the receiver, so after Dispose those
 * calls throw ObjectDisposedException instead of using a released reference. The cast helpers,
 * FromPinned and FromStableRef each build a new wrapper with its own KotlinRef. The list-returning
 * methods copy their results into ImmutableList values of PushOperation wrappers.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push
{
    using CodeGen;
    using System.Collections.Immutable;
    using System.Linq;

    using Operations.Base;
    using Operations;

    public partial class PushQueue : KotlinWrapper {
        /// <summary>
        /// This instance's reference to the queue. OnDispose releases it, and its Ref is the
        /// receiver for every queue call below.
        /// </summary>
        internal readonly KotlinRef<SyncPushPushQueue__Internal> pointer;

        internal PushQueue(SyncPushPushQueue__Internal item)
        {
            pointer = new KotlinRef<SyncPushPushQueue__Internal>(item);
        }
        /// <summary>
        /// Other wrappers' FromPinned reads this handle, and IsCastableFrom passes it to the
        /// runtime type check.
        /// </summary>
        internal override nint GetPinned() => pointer.Pinned;
        protected override void OnDispose() {
            // Releases only this wrapper's KotlinRef. Wrappers made through CreateNewRef hold
            // separate KotlinRef objects and are disposed on their own.
            this.pointer?.Dispose();
        }
        public override string ToString() {
            if (this.isDisposed) {
                // The disposed state is reported with the base text only, so the released
                // reference is never touched.
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other) {
            // A null wrapper counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
            // gets null. Any other wrapper passes only if its pinned handle is an instance of the
            // queue type.
            return other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.Type.Invoke());
        }
        public static PushQueue TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        public static PushQueue CastFrom(KotlinWrapper other) {
            // Null maps to null without throwing. Only a non-null wrapper of another type raises
            // InvalidCastException.
            if (other is null) {
                return null;
            }
            var value = TryCastFrom(other);
            if (value is null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to PushQueue");
            }
            return value;
        }
        internal static PushQueue FromStableRef(System.IntPtr stableRef) {
            // Resolves the stable reference to an object and keeps only its pinned handle in a
            // fresh internal item.
            var __item = new SyncPushPushQueue__Internal() {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned,
            };
            return new PushQueue(__item);
        }
        internal static PushQueue FromPinned(IKotlinPinned kotlinPinned) {
            // A null source or a zero handle yields null rather than a wrapper around nothing.
            if (kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            // The item takes the handle returned by the source's CreateNewRef, not the source's
            // own pinned value, so the two wrappers are disposed independently.
            var item = new SyncPushPushQueue__Internal() {
                pinned = kotlinPinned.CreateNewRef(),
            };
            return new PushQueue(item);
        }
        public PushQueue CreateNewRef() {
            // Gives a second wrapper over the same queue. Disposing either one leaves the other's
            // KotlinRef in place.
            return FromPinned(this);
        }
        public void AddNativeOperation(string userFacingDescription, string targetIdentifier, ClientPushOperationData operationData) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            // operationData is dereferenced after the disposed check, so passing null throws
            // NullReferenceException at this point.
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.AddNativeOperation.Invoke(pointer.Ref, userFacingDescription, targetIdentifier, operationData.pointer.Ref);
        }
        public ImmutableList<PushOperation> AllOperations() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            // The returned list is released when the using block ends. Each element is first given
            // its own reference through CreateNewRef, so the PushOperation wrappers in the
            // ImmutableList do not depend on the released list.
            using (var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.AllOperations.Invoke(pointer.Ref)
            .Wrap<KotlinCollectionsList__Internal>())
            {
                return result.ToList(x => new PushOperation(new SyncPushOperationsBasePushOperation__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
            }
        }
        public void Clear() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.Clear.Invoke(pointer.Ref);
        }
        internal void ClearPlaceholdersNotInSet(KotlinCollectionsSet__Internal currentNativeOperationUids) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            // Takes an internal set type directly, so only code inside this assembly that already
            // holds such a set can call it.
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.ClearPlaceholdersNotInSet.Invoke(pointer.Ref, currentNativeOperationUids);
        }
        internal void Disable(KotlinFunction0__Internal completion) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            // completion is forwarded unchanged. Nothing on this side decides when it runs.
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.Disable.Invoke(pointer.Ref, completion);
        }
        public void Enable() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.Enable.Invoke(pointer.Ref);
        }
        public int FailedOperationCount() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.FailedOperationCount.Invoke(pointer.Ref);
        }
        public ImmutableList<PushOperation> FailedOperations() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            // Uses the same copy-then-release pattern as AllOperations, applied to the failed
            // list.
            using (var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.FailedOperations.Invoke(pointer.Ref)
            .Wrap<KotlinCollectionsList__Internal>())
            {
                return result.ToList(x => new PushOperation(new SyncPushOperationsBasePushOperation__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
            }
        }
        public bool IsEnabled() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.IsEnabled.Invoke(pointer.Ref);
        }
        public bool IsRunning() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.IsRunning.Invoke(pointer.Ref);
        }
        public void Load() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.Load.Invoke(pointer.Ref);
        }
        public void NativeOperationOrphaned(string nativeOperationUid) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.NativeOperationOrphaned.Invoke(pointer.Ref, nativeOperationUid);
        }
        public void NativePushQueueOperationAdded(string nativeOperationUid) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.NativePushQueueOperationAdded.Invoke(pointer.Ref, nativeOperationUid);
        }
        public void NativePushQueueOperationAttempted(string nativeOperationUid) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.NativePushQueueOperationAttempted.Invoke(pointer.Ref, nativeOperationUid);
        }
        public int OperationCount() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.OperationCount.Invoke(pointer.Ref);
        }
        public void Process() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.Process.Invoke(pointer.Ref);
        }
        public OperationUid ProcessingOperation() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            OperationUid __result;
            // A zero pinned handle in the result becomes null. Any other handle is wrapped in a
            // new OperationUid.
            var __kt = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.ProcessingOperation.Invoke(pointer.Ref);
            if (__kt.pinned != System.IntPtr.Zero) {
                __result = new OperationUid(__kt);
            } else {
                __result = null;
            }
            return __result;
        }
        public void ReapplyChanges() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.ReapplyChanges.Invoke(pointer.Ref);
        }
        public void RetryFailedOperation(PushOperation operation) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            // operation must be non-null; its reference is passed as it is.
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.RetryFailedOperation.Invoke(pointer.Ref, operation.pointer.Ref);
        }
        public void RollbackAndRemoveFailedOperation(PushOperation operation) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueue", "Accessing disposed object");
            }
            // As with RetryFailedOperation, a null operation throws NullReferenceException before
            // any call is made.
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueue.RollbackAndRemoveFailedOperation.Invoke(pointer.Ref, operation.pointer.Ref);
        }
        /// <summary>
        /// This does no disposed check of its own. It hands the wrapper itself to
        /// GalbevanNamespace.DisableBlocking.
        /// </summary>
        public void DisableBlocking() {
            GalbevanNamespace.DisableBlocking(this);
        }
        /// <summary>
        /// Like DisableBlocking, this delegates to GalbevanNamespace with this wrapper and skips
        /// the isDisposed check.
        /// </summary>
        public void DisableNonBlocking() {
            GalbevanNamespace.DisableNonBlocking(this);
        }
    }
}
