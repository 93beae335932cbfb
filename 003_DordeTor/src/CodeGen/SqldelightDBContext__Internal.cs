/*
 * Stores one pointer-sized value, exposed read-only through Pinned.
 */
namespace CodeGen {
    internal struct SqldelightDBContext__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
