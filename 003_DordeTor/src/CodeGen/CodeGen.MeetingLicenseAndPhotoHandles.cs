/*
 * Declares a long run of internal value types that all have the same shape: one native-sized
 * integer in the public field pinned, exposed unchanged through the read-only Pinned property that
 * goes with IKotlinPinned. None of the types has logic, a constructor or a finalizer. Whoever
 * builds an instance sets pinned directly, and whoever uses it reads Pinned; nothing here
 * allocates, frees or checks the value. The types share no state: each instance owns its own copy
 * of the integer, and copying an instance copies that integer. Every wrapper is a distinct type,
 * so the compiler keeps them apart even though their stored bits are interchangeable.
 */
using System;

namespace CodeGen {
    /// <summary>
    /// Like every struct below, this is a plain value type whose only data is one nint field, so
    /// its size is the native pointer size: 8 bytes in a 64-bit process and 4 in a 32-bit one.
    /// Structs default to sequential layout, so the field sits at offset 0 and the whole value has
    /// the same bit pattern as the integer it holds.
    /// </summary>
    internal struct ModelsLicenseLicenseCategoryCompanion__Internal : IKotlinPinned {
        /// <summary>
        /// The field is public and writable, and no constructor is declared, so an instance is
        /// filled with an object initializer such as new
        /// ModelsLicenseLicenseCategoryCompanion__Internal { pinned = p }. Both new T() and
        /// default(T) leave it at zero, and nothing tells that zero apart from a zero stored on
        /// purpose.
        /// </summary>
        public nint pinned;
        /// <summary>
        /// Pinned only returns the field, so it cannot fail and changes no state; it has no setter,
        /// so writes must go through pinned. When an instance is stored in a variable of type
        /// IKotlinPinned it is boxed, and the box holds a copy: setting pinned on the original
        /// afterwards is not seen through that interface reference.
        /// </summary>
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Distinct wrapper types keep values apart at compile time even though their layouts match. A
    /// ModelsLicenseLicenseKey__Internal cannot be assigned to a
    /// ModelsLicenseLicenseCategoryCompanion__Internal variable, so moving the integer across takes
    /// an explicit new ModelsLicenseLicenseCategoryCompanion__Internal { pinned = key.Pinned }.
    /// </summary>
    internal struct ModelsLicenseLicenseKey__Internal : IKotlinPinned {
        /// <summary>
        /// These are mutable structs, so assigning pinned on a copy changes only that copy. For
        /// example, if a method returns an instance into a local and the caller then writes
        /// local.pinned = 5, the value the method read from keeps its old integer.
        /// </summary>
        public nint pinned;
        /// <summary>
        /// A generic method constrained with where T : struct, IKotlinPinned reads Pinned through
        /// the constraint without boxing. A parameter typed as IKotlinPinned instead boxes each
        /// struct passed in, which allocates one small heap object per call.
        /// </summary>
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// No Equals, GetHashCode or operator == is declared. As a result, == between two instances
    /// does not compile, and Equals falls back to ValueType, which first checks that the exact
    /// types match and then compares the field. Two instances of the same wrapper holding the same
    /// integer are equal; instances of different wrappers never are, even when they hold the same
    /// integer.
    /// </summary>
    internal struct ModelsLicenseLicenseKeyBuildSheetsUnlimited__Internal : IKotlinPinned {
        /// <summary>
        /// Reads and writes of an aligned native-sized integer are atomic in .NET. A thread reading
        /// pinned while another writes it therefore sees either the old or the new value, never a
        /// mix of the two. Beyond that there is no ordering guarantee between threads.
        /// </summary>
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// ToString is not overridden, so formatting an instance, for example in string interpolation,
    /// prints the full type name such as CodeGen.ModelsLicenseLicenseKeyBuildSheets5000__Internal,
    /// not the stored integer. Read Pinned to show the value.
    /// </summary>
    internal struct ModelsLicenseLicenseKeyBuildSheets5000__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Arrays of these types store the integers inline, with a stride of the native size. For
    /// example, new ModelsLicenseLicenseKeyBuildSheets550__Internal[3] holds 24 bytes of element
    /// data in a 64-bit process, and every element starts with pinned equal to zero.
    /// </summary>
    internal struct ModelsLicenseLicenseKeyBuildSheets550__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Because the only field is a nint, the struct is blittable: its managed and unmanaged forms
    /// are identical, so it can cross an interop boundary by value without conversion. Adding a
    /// field of reference type would end that and would also change the struct's size and array
    /// stride.
    /// </summary>
    internal struct ModelsLicenseLicenseKeyBuildDocumentManagement__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseKeyBuildCostManagement__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Neither the getter nor the struct is marked readonly. Calling Pinned on an instance held in
    /// a readonly field, or passed as an in parameter, therefore makes the compiler copy the struct
    /// first. The result is the same value; the cost is a copy of 4 or 8 bytes.
    /// </summary>
    internal struct ModelsLicenseLicenseKeyCollaborateInsights__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseKeyCollaborateModelCoordination__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseKeyCollaborateDesignCoordination__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseKeyQuantify__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseKeyUnknown__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// The Serializer and Companion wrappers have the same shape as the rest and differ only by
    /// type name. The type chosen at each call site is what keeps their integers from being mixed
    /// with those of the neighbouring wrappers.
    /// </summary>
    internal struct ModelsLicenseLicenseKeySerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseKeyCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// A struct can never be null, so absence has to be expressed some other way, for instance with
    /// ModelsLicenseLicenseStatus__Internal? (Nullable&lt;T&gt;), whose HasValue is false by
    /// default. A plain instance always carries some integer, which is zero if it was never set.
    /// </summary>
    internal struct ModelsLicenseLicenseStatus__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseProductType__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseType__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Unboxing checks the exact type, not the layout. Casting a boxed
    /// ModelsLicenseLicenseProductTypeBuild__Internal to
    /// ModelsLicenseLicenseProductTypeCost__Internal throws InvalidCastException even though both
    /// hold a single nint. A pattern such as obj is ModelsLicenseLicenseProductTypeBuild__Internal
    /// w succeeds only for that exact type.
    /// </summary>
    internal struct ModelsLicenseLicenseProductTypeBuild__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseProductTypeCost__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseProductTypeDesignCollaboration__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseProductTypeDocs__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseProductTypeFinancials__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseProductTypeInsight__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseProductTypeModelCoordination__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseProductTypeQuantify__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseProductTypeUnknown__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseProductTypeSerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseProductTypeCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseStatusActive__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseStatusExpiring__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseStatusExpired__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseStatusGracePeriod__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseStatusExportControl__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseStatusMissing__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseStatusExceededLimit__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseStatusUnknown__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseStatusSerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseStatusCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseTypeNone__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseTypeTemp__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseTypeTrial__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseTypePaid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseTypeUnknown__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseTypeSerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLicenseLicenseTypeCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// The field accepts any nint without checks, so range problems come from the conversion that
    /// produced the value. In a 32-bit process, an unchecked cast from long keeps only the low 32
    /// bits: 0x1_0000_0001 becomes 1. In a checked context, the same cast throws OverflowException
    /// instead.
    /// </summary>
    internal struct ModelsLocationGGLocationModelSerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsLocationGGLocationModelCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// A pattern such as x is IKotlinPinned p boxes the struct to produce p, so p.Pinned reads the
    /// value as it was at that moment. Later assignments to x.pinned do not reach p.
    /// </summary>
    internal struct ModelsMeetingMeetingAssigneeModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct MeetingAssigneeUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct MeetingItemUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct MeetingParticipantUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingFilterModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingFilterType__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingFilterTypeStartingTime__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingFilterTypeStatus__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingFilterTypeLastInSeries__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingItemModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct MeetingTopicUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingItemStatus__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingItemStatusOpen__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingItemStatusClosed__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingItemStatusOngoing__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Each wrapper is internal, so it is visible only inside its own assembly and any assembly
    /// granted access through InternalsVisibleTo.
    /// </summary>
    internal struct ModelsMeetingMeetingModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct MeetingUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingStatus__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingParticipantModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingParticipantStatus__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingParticipantType__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingParticipantStatusPresent__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingParticipantStatusMissing__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingParticipantStatusSerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingParticipantStatusCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingParticipantTypeOrganizer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingParticipantTypeInvitee__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingPermittedActions__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingPermittedActionsEdit__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingPermittedActionsSerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingPermittedActionsCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingSortModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// List&lt;T&gt; and similar collections return elements by value from their indexer, so
    /// list[i].pinned = x does not compile. To update an element, read it into a local, change the
    /// local, and write it back with list[i] = local.
    /// </summary>
    internal struct ModelsMeetingMeetingSortType__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingSortOrder__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingSortOrderAsc__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingSortOrderDesc__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingSortTypeStartingTime__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingSortTypeTitle__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingSortTypeStatus__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingStatusAgenda__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingStatusMinutes__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingStatusSerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingStatusCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingTopicModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingMeetingTopicParsing__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Using an instance as a Dictionary key goes through the inherited ValueType Equals and
    /// GetHashCode, both based on pinned, so two keys with the same integer land in one entry.
    /// Because no IEquatable is implemented, the default comparer boxes values during comparisons.
    /// </summary>
    internal struct NetworkHTTPResponseData__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingAttribute__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingAttributeTitle__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingAttributeLocation__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingAttributeStatus__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingAttributeDate__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingAttributeNone__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingParticipantAttribute__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingParticipantAttributeStatus__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingParticipantAttributeNone__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingParticipantUpdateModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingParticipantUpdateModelStatus__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingUpdateModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingUpdateModelDate__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingUpdateModelLocation__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingUpdateModelStatus__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsMeetingUpdatesMeetingUpdateModelTitle__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Passing an instance by value copies the integer into the callee. Passing it by ref lets the
    /// callee overwrite the caller's variable: a ref parameter assigned new
    /// ModelsPhotoGGPhotoModel__Internal { pinned = 7 } leaves the caller holding 7 afterwards.
    /// </summary>
    internal struct ModelsPhotoGGPhotoModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct GGPhotoUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoImageType__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsUserUserModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoCreationSource__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoCreationSourceChangeManagement__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoCreationSourceFieldReport__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoCreationSourceGallery__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoCreationSourceLogo__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoCreationSourceRfi__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoCreationSourceSerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoCreationSourceCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoDetailModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// In unsafe code, sizeof(PhotoUid__Internal) equals sizeof(nint), and a pointer to an instance
    /// points at its field. Reading *(nint*)ptr therefore gives the same value as Pinned.
    /// </summary>
    internal struct PhotoUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct TaskUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoType__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoDetailsUserModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoImageTypeInfrared__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoImageTypeNormal__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoImageTypePhotosphere__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoImageTypeVideo__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoImageTypeSerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoImageTypeCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoLinkedAnnotation__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoTypeChangeManagement__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoTypeFieldReport__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoTypeGallery__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoTypeLogo__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoTypeRfi__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoTypeSerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoPhotoTypeCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// A with expression such as var b = a with { pinned = 3 }; makes a modified copy and leaves a
    /// unchanged, which is a convenient way to derive a new wrapper without mutating a shared one.
    /// </summary>
    internal struct ModelsPhotoTagGGPhotoTagModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoTagPhotoTagType__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoTagGGPhotoTagModelSerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoTagGGPhotoTagModelCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoTagGGTagModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoTagPGPhotoTagModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoTagPGPhotoTagModelSerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoTagPGPhotoTagModelCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoTagPGTagModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoTagPhotoTagTypeUser__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoTagPhotoTagTypeAuto__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoTagPhotoTagTypeSerializer__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsPhotoTagPhotoTagTypeCompanion__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// These structs have no finalizer and do not implement IDisposable, so dropping an instance
    /// releases nothing. Whatever the integer refers to, if anything, is not tracked by these
    /// types.
    /// </summary>
    internal struct ModelsProgressTrackingPTActivityModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct PTActivityUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct PTActivityTypeUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct PTObjectUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsProgressTrackingPTActivityProgressModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsProgressTrackingPTActivityTypeModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct PTObjectTypeUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsProgressTrackingProgressType__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsProgressTrackingPTObjectModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsProgressTrackingPTObjectProgressModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsProgressTrackingPTObjectTypeModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsProgressTrackingPTObjectUpsertModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsProgressTrackingPTProgressLogDraftModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// A local of one of these types captured by a lambda is lifted into a closure object shared by
    /// the method and the lambda. An assignment to pinned made after capture is then seen by both,
    /// unlike a copy passed as an argument.
    /// </summary>
    internal struct UserUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    internal struct ModelsProgressTrackingPTProgressLogModel__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }

    /// <summary>
    /// As unmanaged types, these wrappers work with stackalloc and Span&lt;T&gt;. Because each
    /// wrapper and nint have the same size, MemoryMarshal.Cast between a Span of a wrapper and a
    /// Span of nint maps the elements one to one.
    /// </summary>
    internal struct PTProgressLogUid__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned { get { return pinned; } }
    }
}
