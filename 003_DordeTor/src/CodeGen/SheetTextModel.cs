/*
 * Two one-field wrappers around a pointer-sized integer, each read back through Pinned.
 */
namespace CodeGen {
    internal struct SheetsModelsSheetTextModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetTextUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
