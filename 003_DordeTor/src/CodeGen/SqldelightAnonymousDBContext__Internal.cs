/*
 * Holds a single nint; default construction leaves it at zero.
 */
namespace CodeGen {
    internal struct SqldelightAnonymousDBContext__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
