/*
 * Declares a family of internal value types, each of which wraps one native pointer in a public
 * field `pinned` and returns it through the read-only `Pinned` property that IKotlinPinned
 * requires. Every struct has exactly this shape, so the structs differ only in type identity. The
 * compiler stops a handle of one kind from being used where another kind is expected, while at run
 * time each handle is just an IntPtr. No constructor is declared, so a handle gets its value when
 * `pinned` is assigned, and it holds IntPtr.Zero until then. The structs share no state; each copy
 * carries its own pointer value.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen {
    /// <summary>
    /// As with every struct here, an instance made with `default` or a parameterless `new` has
    /// `pinned` equal to IntPtr.Zero, and Pinned returns that zero until a real pointer is stored.
    /// </summary>
    internal struct ModelsProgressTrackingProgressTrackingAnnotationTransformer__Internal : IKotlinPinned {
        /// <summary>
        /// The field is public and writable, so any code in the assembly can set it directly.
        /// Pinned has no setter and reads whatever value the field holds when it is called.
        /// </summary>
        public IntPtr pinned;
        /// <summary>
        /// The getter returns the IntPtr by value, so changing the returned value leaves the field
        /// untouched. It does no check, so a zero handle is returned unchanged.
        /// </summary>
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// With a single IntPtr field, the struct's size equals IntPtr.Size, for example 8 bytes in a
    /// 64-bit process and 4 bytes in a 32-bit one. There are no other fields and no padding.
    /// </summary>
    internal struct RepositoriesProgressTrackingPTObjectProgressRepository__Internal : IKotlinPinned {
        /// <summary>
        /// The struct holds no managed references, only this IntPtr, so it is blittable. Passed by
        /// value to unmanaged code, it has the same bit pattern as a bare pointer.
        /// </summary>
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Assigning one handle variable to another copies only the pointer value. After `b = a`, both
    /// fields hold the same address, and a later write to `b.pinned` leaves `a` unchanged.
    /// </summary>
    internal struct ModelsProgressTrackingProgressTrackingAnnotationTransformerCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Casting or passing a handle as IKotlinPinned boxes a copy. Pinned on that boxed object
    /// reports the value at the moment of boxing, so a later write to the original's `pinned` is
    /// not seen through the interface reference.
    /// </summary>
    internal struct ModelsProgressTrackingProgressTrackingFilter__Internal : IKotlinPinned {
        /// <summary>
        /// A generic method constrained to IKotlinPinned calls Pinned on the struct through a
        /// constrained call without boxing it, so it reads the current field value of the argument
        /// it was given.
        /// </summary>
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// No Equals or GetHashCode is overridden, so ValueType's defaults compare the stored pointer.
    /// Two handles holding the same address are Equals, and `==` does not compile because no
    /// operator is declared.
    /// </summary>
    internal struct ModelsProgressTrackingProgressTrackingFilterCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// This struct and its neighbours have the same layout but are different types. A value of this
    /// type cannot be assigned to a ModelsProgressTrackingProgressTypeBinary__Internal variable, so
    /// moving a pointer between kinds means copying `pinned` explicitly.
    /// </summary>
    internal struct ModelsProgressTrackingProgressTypeCount__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// The getter is not marked readonly. Reading Pinned through an `in` parameter or a readonly
    /// field therefore makes the compiler copy the struct first; the pointer value returned is the
    /// same.
    /// </summary>
    internal struct ModelsProgressTrackingProgressTypeBinary__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Reading or writing `pinned` on its own is atomic for an aligned pointer-size field, so a
    /// concurrent reader sees either the old or the new address. Nothing here synchronizes a read
    /// with the use of that address.
    /// </summary>
    internal struct ModelsProgressTrackingProgressTypeMeasurement__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// The struct carries no flag besides the pointer, so IntPtr.Zero is the only value that marks
    /// a handle as unfilled. A zero from Pinned cannot be told apart from a deliberately stored
    /// zero.
    /// </summary>
    internal struct ModelsProgressTrackingProgressTypePercent__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsProgressTrackingProgressTypeUnknown__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// The struct declares no Dispose method and no finalizer. When a handle goes out of scope,
    /// nothing happens to the memory its address points to; only the pointer value is dropped.
    /// </summary>
    internal struct ModelsProgressTrackingProgressTypeSerializer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsProgressTrackingProgressTypeCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// ToString is not overridden, so printing a handle shows its full type name, such as
    /// CodeGen.ModelsProjectProjectListModel__Internal, and not the address. Read Pinned to log the
    /// pointer itself.
    /// </summary>
    internal struct ModelsProjectProjectListModel__Internal : IKotlinPinned {
        /// <summary>
        /// The field and the property differ only in case. Code inside the assembly can read either
        /// one and gets the same value, because the property adds no logic.
        /// </summary>
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsProjectProjectWithVersionModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRecentactivityRecentlyUsedDocumentModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRecentactivityRecentlyUsedSheetTagModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRecentactivityRecentlyViewedSheetModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Because the type is internal, it cannot appear in the signature of a public member of a
    /// public type; such a declaration fails with an inconsistent-accessibility error.
    /// </summary>
    internal struct ModelsRelationshipRelationshipDomain__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipDomainForms__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipDomainAssets__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipDomainChecklists__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipDomainIssues__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipDomainPhotos__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipDomainDocuments__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// An array of these structs stores the pointers inline, one IntPtr.Size slot per element. For
    /// example, 10 handles take 80 bytes of pointer data on 64-bit, with no per-element object
    /// header.
    /// </summary>
    internal struct ModelsRelationshipRelationshipDomainRfis__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipDomainSubmittals__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipDomainCost__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipDomainMarkups__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipDomainMeetingMinutes__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipDomainSheets__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipDomainUnknown__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipDomainSerializer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// As a dictionary key, a handle hashes and compares by its pointer through the ValueType
    /// defaults. Two handles to the same address therefore map to the same entry, and a zero handle
    /// forms one shared key.
    /// </summary>
    internal struct ModelsRelationshipRelationshipEntityModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Like the other structs here, this one cannot be inherited from or extended with fields
    /// without changing its size. Adding a field would make it larger than a bare pointer, for
    /// example 16 bytes on 64-bit with a second IntPtr.
    /// </summary>
    internal struct RelationshipEntityUid__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityType__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Passing this struct to a method by value gives the callee its own copy. If the callee writes
    /// `pinned`, the caller sees the change only when the argument is passed by `ref`.
    /// </summary>
    internal struct RelationshipUid__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Storing a handle in a class field or a boxed interface keeps only the address. It does
    /// nothing to keep whatever lives at that address in existence for as long as the handle is
    /// held.
    /// </summary>
    internal struct ModelsRelationshipRelationshipEntityTypeForm__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeFormField__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeFormTemplate__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeAsset__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeAssetCategory__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeChecklist__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeIssue__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypePhoto__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeDocumentVersion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeDocumentLineage__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// A handle read from a property of another struct, or from an element of a List, is a copy.
    /// Assigning `pinned` on that copy does not change the stored element, and the compiler rejects
    /// it for a property return value.
    /// </summary>
    internal struct ModelsRelationshipRelationshipEntityTypeRfi__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeSubmittal__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypePco__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeMarkup__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeMeeting__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeMeetingItem__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeSheetLineage__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRelationshipRelationshipEntityTypeUnknown__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// The interface list names only IKotlinPinned, so this struct gives code written against that
    /// interface nothing beyond the pointer returned by Pinned.
    /// </summary>
    internal struct ModelsRelationshipRelationshipEntityTypeSerializer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiCustomAttribute__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiCustomAttributeSerializer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiCustomAttributeCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Default struct layout is sequential, and with one field `pinned` sits at offset 0. A pointer
    /// to the struct and a pointer to its field therefore have the same address.
    /// </summary>
    internal struct ModelsRfiLocation__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiLocationSerializer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiLocationCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiPermittedAttributes__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiPermittedAttributesSerializer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiPermittedAttributesCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiPermittedStatuses__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Comparing two handles with Equals(object) boxes the argument. A handle compared with a boxed
    /// handle of another struct type returns false even when both hold the same pointer, because
    /// the types differ.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiStatus__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiPermittedStatusesSerializer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiPermittedStatusesCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRequiredAttributes__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRequiredAttributesSerializer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRequiredAttributesCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Code that needs the raw pointer from a handle of unknown kind can read it through
    /// IKotlinPinned.Pinned. Code that knows the concrete struct can read `pinned` directly and
    /// avoid going through the interface.
    /// </summary>
    internal struct ModelsRfiRfiAttachmentModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct RfiAttachmentUid__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiAttachmentType__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiUrnType__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// IntPtr.Zero and any non-zero address are the only states the struct can hold. Pinned returns
    /// the value unchanged, so any check of whether an address is valid is left to the caller.
    /// </summary>
    internal struct RfiUid__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiAttributeValue__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiAttributeValueSerializer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiAttributeValueCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiCategoryModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiCategory__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiCommentModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct RfiCommentUid__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiCustomAttributeDBModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct RfiCustomAttributeUid__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// A `default(ModelsRfiRfiCustomAttributeModel__Internal)` compares Equals to every other
    /// default instance of the same type, since all of them hold IntPtr.Zero.
    /// </summary>
    internal struct ModelsRfiRfiCustomAttributeModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiCustomAttributeType__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiCustomAttributeValue__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiCustomAttributeValueSerializer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiCustomAttributeValueCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Copying a handle never duplicates what it points to. Two copies alias one native target, so
    /// a change made through one address is visible through the other.
    /// </summary>
    internal struct ModelsRfiRfiDetailsModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiCostImpact__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiPriority__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiScheduleImpact__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiSheetMetadata__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiWorkflowType__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiAssineesType__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiAttribute__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiDisciplineModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiDiscipline__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// A handle can live on the stack, inside another struct, or boxed on the heap. In every case
    /// the pointer value stays the same and none of these places adds a reference count.
    /// </summary>
    internal struct ModelsRfiRfiListModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsUserUserStatus__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiSortType__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiSortTypeImportance__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiSortTypeId__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiSortTypeStatus__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiSortTypeTitle__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiSortTypeBallInCourt__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiSortTypeDueDate__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiStatusHelper__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiStatusHelperCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// This struct and the ModelsRfiRfiUpdateModel… structs that follow are separate types with the
    /// same layout. Code that needs one of these types accepts only a handle of that exact type.
    /// </summary>
    internal struct ModelsRfiRfiUpdateModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// No implicit or explicit conversion operator is declared. Turning an IntPtr into this handle
    /// needs an object initializer such as `new ModelsRfiRfiUpdateModelAssignedTo__Internal {
    /// pinned = p }`.
    /// </summary>
    internal struct ModelsRfiRfiUpdateModelAssignedTo__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelCategories__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelCoReviewers__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelCostImpact__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelCustomAttributes__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelCustomIdentifier__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelDisciplines__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelDistributionList__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelDueDate__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelLinkedDocument__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelLocation__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelOfficialResponse__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelPriority__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelQuestion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelReference__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelScheduleImpact__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// A `readonly` field of this type still allows Pinned to be read, but assigning its `pinned`
    /// member outside a constructor is a compile error. This makes a handle kept in such a field
    /// fixed once it is set.
    /// </summary>
    internal struct ModelsRfiRfiUpdateModelStatus__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelSuggestedAnswer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateModelTitle__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Pattern matching on IKotlinPinned, such as `x is ModelsRfiRfiUpdateStatusModel__Internal h`,
    /// unboxes a copy. Changes to `h.pinned` do not reach the boxed value.
    /// </summary>
    internal struct ModelsRfiRfiUpdateStatusModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateStatusModelClosed__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateStatusModelCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateStatusModelOpen__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateStatusModelOpenRev2__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateStatusModelStatusWithComment__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateStatusModelStatusWithResponse__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiUpdateStatusModelSubmitted__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Marshalling an array of these handles to unmanaged code as a blittable array gives a
    /// contiguous block of raw pointers, one per element, in array order.
    /// </summary>
    internal struct ModelsRfiRfiUserMeModel__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiUserRole__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiAnalyticsRole__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiSheetMetadataSerializer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiSheetMetadataCompanion__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Calling `GetHashCode` on a handle gives the same result for equal pointer values within a
    /// process. Distinct addresses are not promised distinct hashes.
    /// </summary>
    internal struct ModelsRfiWorkflowBarAction__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Swapping two handles of this type exchanges only their pointer values, for example with a
    /// tuple assignment `(a, b) = (b, a)`. No native state is touched.
    /// </summary>
    internal struct ModelsRfiWorkflowBarButtonType__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiWorkflowBarButtonTitle__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiWorkflowBarButtonTitleSubmitToManager__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiWorkflowBarButtonTitleReturnToReviewer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiWorkflowBarButtonTitleReturnToReviewer2__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiWorkflowBarButtonTitleSubmitToReviewer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiWorkflowBarButtonTitleForwardToReviewer2__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiWorkflowBarButtonTitleSubmitOfficialResponse__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiWorkflowBarButtonTitleCloseAndDistribute__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiWorkflowBarButtonTitleReopen__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// A method that returns this struct hands back a copy of the caller's view of `pinned`.
    /// Returning by `ref` is the only way to let a caller write the original field.
    /// </summary>
    internal struct ModelsRfiWorkflowBarButtonTypePrimary__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiWorkflowBarButtonTypeSecondary__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// Unlike a class, this struct cannot be null. A nullable form
    /// `ModelsRfiRfiEnumsRfiAnalyticsRoleManager__Internal?` adds a separate HasValue flag on top
    /// of the pointer.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiAnalyticsRoleManager__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiAnalyticsRoleAdmin__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiAnalyticsRoleCreator__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    internal struct ModelsRfiRfiEnumsRfiAnalyticsRoleRevierwer__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }

    /// <summary>
    /// This last struct follows the same rules as all the others: it has a public pointer field, a
    /// getter with no logic, IntPtr.Zero by default, and copy-by-value semantics with no ownership
    /// of the target.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiAnalyticsRoleNone__Internal : IKotlinPinned {
        public IntPtr pinned;
        public IntPtr Pinned { get { return pinned; } }
    }
}
