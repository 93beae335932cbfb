/*
 * Three handle wrappers of matching layout each store one pointer-sized integer, which Pinned
 * reads back unchanged; only the type names differ.
 */
namespace CodeGen {
    internal struct SheetHistoryUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsModelsSheetHistoryItemModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct VersionSetUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
