/*
 * One pointer-sized integer field, read back as is by Pinned.
 */
namespace CodeGen {
    internal struct RepositoriesRfiStatusOrderImpl__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
