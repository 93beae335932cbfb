/*
 * Wraps one writable nint field, read back unchanged by Pinned.
 */
namespace CodeGen {
    internal struct SyncPushOperationsRfisCreateRfiModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
