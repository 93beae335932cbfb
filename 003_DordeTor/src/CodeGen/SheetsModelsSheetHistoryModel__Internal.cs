/*
 * A one-field value type returning its stored nint through Pinned.
 */
namespace CodeGen {
    internal struct SheetsModelsSheetHistoryModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
