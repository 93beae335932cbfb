/*
 * A one-field struct returning its native integer through Pinned.
 */
namespace CodeGen {
    internal struct SqldelightAppDBContext__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
