/*
 * A one-field struct whose Pinned getter returns the stored nint.
 */
namespace CodeGen {
    internal struct RepositoriesSearchTextRepository__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
