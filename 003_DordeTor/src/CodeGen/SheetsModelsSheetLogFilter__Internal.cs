/*
 * A single writable nint, exposed through the getter-only Pinned.
 */
namespace CodeGen {
    internal struct SheetsModelsSheetLogFilter__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
