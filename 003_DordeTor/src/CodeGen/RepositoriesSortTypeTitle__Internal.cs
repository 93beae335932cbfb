/*
 * Holds one native-width integer that Pinned returns on each call.
 */
namespace CodeGen {
    internal struct RepositoriesSortTypeTitle__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
