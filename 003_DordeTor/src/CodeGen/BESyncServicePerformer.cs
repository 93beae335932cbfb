/*
 * Twenty-one handle wrappers share one layout: a writable pointer-sized integer field and a
 * read-only Pinned property that returns it. None declares a constructor, method or conversion, so
 * a value is filled by assigning pinned directly. The struct types add no behaviour beyond telling
 * one kind of handle from another at compile time. Each is internal, so only code in the same
 * assembly can create or read them.
 */
namespace CodeGen {
    internal struct SyncBuildBESyncService__Internal : IKotlinPinned {
        /// <summary>
        /// nint is 32 bits in a 32-bit process and 64 bits in a 64-bit one, so the stored value
        /// keeps the width of a native pointer. default(SyncBuildBESyncService__Internal) leaves it
        /// zero.
        /// </summary>
        public nint pinned;
        /// <summary>
        /// The property is expression-bodied and getter-only, so it reads the field on every call.
        /// A later write to pinned on the same variable shows up here.
        /// </summary>
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceAdmin__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceAv2__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceAssets__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceCacahuete__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceCapi__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceComments__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceDocs__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceForms__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceIssues__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceMeetings__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceMobileFlags__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServicePhotos__Internal : IKotlinPinned {
        /// <summary>
        /// Being a struct, a copy made by assignment or by passing to a method gets its own field.
        /// A write to that copy's pinned leaves the source unchanged.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceProgressTracking__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceRelationships__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceRfis__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceSheets__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceSheetText__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceSubmittals__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceSchedule__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncBuildBESyncServiceModels__Internal : IKotlinPinned {
        /// <summary>
        /// Casting a value to IKotlinPinned boxes a copy, so Pinned on the boxed value keeps the
        /// field as it was at the moment of the cast.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
}
