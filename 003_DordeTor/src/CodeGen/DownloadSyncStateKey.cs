/*
 * Fifty-seven handle wrappers share one layout: a public pointer-sized integer field named pinned
 * and a getter-only Pinned property that returns it unchanged. The types hold no logic, validation
 * or lifetime handling of their own. They serve as distinct compile-time types over the same raw
 * value, so a wrapper of one kind cannot stand in for another unless code copies the field across.
 * All are internal structs, so they stay inside this assembly and are copied by value wherever
 * they are passed.
 */
namespace CodeGen {
    internal struct SyncDownloadSyncStateKey__Internal : IKotlinPinned {
        /// <summary>
        /// This field holds the wrapper's raw value. Its width follows the process: 4 bytes in a
        /// 32-bit process and 8 in a 64-bit one. Storing it in an int elsewhere can therefore
        /// truncate it on 64-bit.
        /// </summary>
        public nint pinned;
        /// <summary>
        /// Returns the field as is, with no zero check, so a wrapper left at default reports zero.
        /// </summary>
        public nint Pinned => pinned;
    }
    internal struct SyncProjectSyncGroup__Internal : IKotlinPinned {
        /// <summary>
        /// The layout is the same as the wrappers around it and only the type name differs, which
        /// is what makes it a separate type to the compiler.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyComments__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeySubmittals__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyAssets__Internal : IKotlinPinned {
        /// <summary>
        /// Because the struct has exactly one nint field and uses default sequential layout, its
        /// size equals that of nint, and an array of it packs the raw values contiguously.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgMeetings__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgMeetingsTopics__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgMeetingsItems__Internal : IKotlinPinned {
        /// <summary>
        /// No constructor is declared, so new SyncDownloadSyncStateKeyGgMeetingsItems__Internal()
        /// yields pinned equal to zero. Code sets the value with an object initializer or by
        /// assigning the field.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgMeetingsParticipants__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgMeetingsAssignees__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgsubmittals__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgsubmittalsMetadata__Internal : IKotlinPinned {
        /// <summary>
        /// Pinned has no setter, so writing through the property does not compile. Writes must go
        /// to the pinned field itself.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyRfis__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyAssetStatuses__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyAssetStatusStepSets__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyCategories__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyAssetCustomAttributes__Internal : IKotlinPinned {
        /// <summary>
        /// When the struct is held in a readonly field or passed as an in parameter, pinned cannot
        /// be reassigned through that reference, though Pinned stays readable.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyAssetCustomAttributesCategories__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyAssetCategoryStatusStepSets__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyAssetPermissions__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGglocations__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyAnnotations__Internal : IKotlinPinned {
        /// <summary>
        /// Boxing to IKotlinPinned copies the current field, so a later write to the original
        /// variable's pinned is not seen through the interface reference.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyLayers__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeySurfaces__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyRelationship__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyRootCause__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeySheets__Internal : IKotlinPinned {
        /// <summary>
        /// Equality falls back to ValueType.Equals, which compares the single field, so two
        /// wrappers holding the same raw value compare equal.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeySheetHistories__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeySheetFavorites__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyVersionSets__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeySheetTexts__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyUsers__Internal : IKotlinPinned {
        /// <summary>
        /// GetHashCode also comes from ValueType and depends on the field, so equal raw values hash
        /// alike when these wrappers serve as dictionary keys.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyDocuments__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyFolders__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgissues__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyRfiAttachments__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgRootCause__Internal : IKotlinPinned {
        /// <summary>
        /// The field is public, so a caller can read pinned directly instead of going through
        /// Pinned, and both give the same value.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyRfiComments__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyRfiCustomAttributes__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyFulltextSearchIndex__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeySchedule__Internal : IKotlinPinned {
        /// <summary>
        /// Converting between two of these wrappers needs an explicit copy such as new B { pinned =
        /// a.pinned }, since no conversion operator is declared.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyScheduleActivities__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyScheduleDependencies__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyScheduleActivityCodes__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyPtActivityTypes__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyPtActivities__Internal : IKotlinPinned {
        /// <summary>
        /// A wrapper taken from a List&lt;T&gt; indexer is a copy, so the compiler rejects
        /// list[i].pinned = value. An array element, by contrast, can be assigned in place.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyPtObjectTypes__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyPtObjects__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyPtProgressLogs__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyProgressTracking__Internal : IKotlinPinned {
        /// <summary>
        /// ToString comes from ValueType and prints the type name, not the raw value, so logging
        /// the value needs Pinned.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgIssueCategories__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyPhotos__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgIssueStatus__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgPhotos__Internal : IKotlinPinned {
        /// <summary>
        /// Generic code constrained to struct and IKotlinPinned can read Pinned without boxing,
        /// because the call is made on the value type directly.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgIssueCustomFieldMappings__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyGgIssueCustomFieldDefinitions__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SyncDownloadSyncStateKeyPgPhotoTags__Internal : IKotlinPinned {
        /// <summary>
        /// The field is the only state, and since structs cannot have finalizers, nothing releases
        /// or resets it when the wrapper goes out of scope.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
}
