/*
 * Wraps one pointer-sized integer, with no coordinate fields, returned through Pinned.
 */
namespace CodeGen {
    internal struct SheetsAdaptersBoundingBox__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
