/*
 * A single-field struct whose Pinned getter returns the raw nint.
 */
namespace CodeGen {
    internal struct SheetsModelsSheetTagModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
