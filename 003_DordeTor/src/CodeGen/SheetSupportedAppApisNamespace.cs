/*
 * Six handle wrappers share one layout: each keeps a single native-width integer and returns it
 * through Pinned. The structs carry no string or environment data, only that raw value.
 */
namespace CodeGen {
    internal struct SheetsSheetsACMNamespace__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsSheetsACMNamespaceBimdocsQa__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsSheetsACMNamespaceBimdocsStg__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsSheetsACMNamespaceBimdocs__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsSheetsACMNamespaceBimdocsEmeaStg__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsSheetsACMNamespaceBimdocsEmea__Internal : IKotlinPinned {
        public nint pinned;
        /// <summary>
        /// Because it is internal, the type cannot be named outside this assembly.
        /// </summary>
        public nint Pinned => pinned;
    }
}
