/*
 * Nine handle wrappers each reduce to one pointer-sized integer that is read back through Pinned.
 * Their layouts match but their types differ, so a value of one cannot be assigned to another
 * without explicit code.
 */
namespace CodeGen {
    internal struct SyncDownloadSyncError__Internal : IKotlinPinned {
        /// <summary>
        /// The field is public and mutable, so any code in the assembly can overwrite it, and no
        /// check limits its value.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncErrorCustomSyncError__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncErrorExternalError__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncErrorNetworkError__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncErrorOtherError__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncErrorOtherErrorSyncStep__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncErrorOtherErrorSyncStepPrepareRequest__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncErrorOtherErrorSyncStepRequest__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncErrorOtherErrorSyncStepSaveResponse__Internal : IKotlinPinned {
        /// <summary>
        /// With no Equals override, two instances compare equal through ValueType.Equals whenever
        /// their pinned values match.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
}
