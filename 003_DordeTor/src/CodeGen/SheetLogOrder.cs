/*
 * Three one-field structs each store a native-width integer and return it unchanged via Pinned; no
 * ordering logic exists in these types.
 */
namespace CodeGen {
    internal struct SheetsModelsSheetLogOrder__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsModelsSheetLogOrderLexicographic__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsModelsSheetLogOrderAiaDiscipline__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
