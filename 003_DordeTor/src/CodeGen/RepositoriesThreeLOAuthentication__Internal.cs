/*
 * Stores one nint; Pinned returns it, and zero if left default.
 */
namespace CodeGen {
    internal struct RepositoriesThreeLOAuthentication__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
