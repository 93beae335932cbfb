/*
 * Seven handle wrappers share the same shape: one public pointer-sized integer and a getter that
 * returns it. No flags, ordering or combination logic is coded here, so any relation among the
 * names is not expressed by these types.
 */
namespace CodeGen {
    internal struct SheetsModelsSheetPermissions__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsModelsSheetPermissionsView__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsModelsSheetPermissionsDownload__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsModelsSheetPermissionsPublishMarkup__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsModelsSheetPermissionsPublish__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsModelsSheetPermissionsEdit__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SheetsModelsSheetPermissionsControl__Internal : IKotlinPinned {
        /// <summary>
        /// When created with default or with new and no initializer, pinned starts at zero, as it
        /// does for every wrapper in this file.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
}
