/*
 * Two value types with identical layout each store one native-width integer, which Pinned returns.
 */
namespace CodeGen {
    internal struct SheetsModelsVersionSetAggregateModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsModelsVersionSetModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
