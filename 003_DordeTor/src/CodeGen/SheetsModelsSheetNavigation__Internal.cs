/*
 * Holds a pointer-sized value, returned unchanged by the Pinned property.
 */
namespace CodeGen {
    internal struct SheetsModelsSheetNavigation__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
