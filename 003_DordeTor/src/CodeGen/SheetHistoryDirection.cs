/*
 * Three wrappers of identical layout each expose a single pointer-sized integer read-only through
 * Pinned, and the compiler tells them apart only by type.
 */
namespace CodeGen {
    internal struct SheetsRepositoriesSheetHistoryDirection__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsRepositoriesSheetHistoryDirectionNewer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsRepositoriesSheetHistoryDirectionOlder__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
