/*
 * Wraps a client-hooks object reached through Lib.instance and exposes one call,
 * IncrementProjectVersion, which forwards an int amount. pointer holds this instance's reference
 * and OnDispose releases it. The cast helpers, FromPinned and FromStableRef each build a new
 * wrapper around a fresh handle, and IncrementProjectVersion checks isDisposed before it uses
 * pointer.Ref.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push
{
    using CodeGen;

    public partial class PushQueueClientHooks : KotlinWrapper {
        /// <summary>
        /// Reference owned by this wrapper alone. It is released in OnDispose and used as the
        /// receiver in IncrementProjectVersion.
        /// </summary>
        internal readonly KotlinRef<SyncPushPushQueueClientHooks__Internal> pointer;

        internal PushQueueClientHooks(SyncPushPushQueueClientHooks__Internal item)
        {
            pointer = new KotlinRef<SyncPushPushQueueClientHooks__Internal>(item);
        }
        internal override nint GetPinned() => pointer.Pinned;
        protected override void OnDispose() {
            this.pointer?.Dispose();
        }
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null counts as castable, so TryCastFrom and CastFrom both return null for null input
            // instead of throwing.
            return other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueueClientHooks.Type.Invoke());
        }
        public static PushQueueClientHooks TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        public static PushQueueClientHooks CastFrom(KotlinWrapper other) {
            if (other is null) {
                return null;
            }
            var value = TryCastFrom(other);
            if (value is null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to PushQueueClientHooks");
            }
            return value;
        }
        internal static PushQueueClientHooks FromStableRef(System.IntPtr stableRef) {
            var __item = new SyncPushPushQueueClientHooks__Internal() {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned,
            };
            return new PushQueueClientHooks(__item);
        }
        internal static PushQueueClientHooks FromPinned(IKotlinPinned kotlinPinned) {
            // A null source or a zero handle gives null. Otherwise the new item holds the handle
            // from the source's CreateNewRef.
            if (kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            var item = new SyncPushPushQueueClientHooks__Internal() {
                pinned = kotlinPinned.CreateNewRef(),
            };
            return new PushQueueClientHooks(item);
        }
        public PushQueueClientHooks CreateNewRef() {
            return FromPinned(this);
        }
        public void IncrementProjectVersion(int amount) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("PushQueueClientHooks", "Accessing disposed object");
            }
            // amount is forwarded unchanged, with no range check here, so zero or negative values
            // reach the callee as given.
            Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.pushQueueClientHooks.IncrementProjectVersion.Invoke(pointer.Ref, amount);
        }
    }
}
