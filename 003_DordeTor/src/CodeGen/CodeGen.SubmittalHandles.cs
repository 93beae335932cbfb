
/*
 * Declares a flat set of handle types, each an internal struct that holds one native-sized integer
 * in its public field pinned and returns it unchanged through the read-only Pinned property that
 * IKotlinPinned requires. The structs have no constructors, methods, statics or shared state, and
 * every one has the same single-field layout, so they differ only by type name. The compiler
 * therefore rejects passing a handle of one kind where another kind is expected. Code that only
 * needs the raw value of any of them can read it through the common interface, while code that
 * needs a specific kind names the struct directly.
 */
namespace CodeGen
{
    /// <summary>
    /// Every struct below uses this shape. Because pinned is the only field, an instance is exactly
    /// one nint wide: 8 bytes in a 64-bit process and 4 in a 32-bit one. Assigning or passing the
    /// struct copies that value. A default or new() instance carries pinned == 0. The getter only
    /// reads, so writes go through the public field, and changing a copy that way leaves the
    /// instance it was copied from untouched.
    /// </summary>
    internal struct ModelsSharedNestedElementFilterModelCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// Reading Pinned through an IKotlinPinned-typed variable boxes the struct into a heap object
    /// first. The box holds a copy taken at that moment, so later writes to the original's pinned
    /// are not seen through it. A generic method constrained with where T : IKotlinPinned reads the
    /// same property without boxing.
    /// </summary>
    internal struct ModelsSubmittalSubmittalPackageStatus__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// None of these structs declares == or !=, so comparing two instances with == does not
    /// compile. Equals and GetHashCode fall back to the ValueType versions, which compare and hash
    /// by the single pinned field. Two instances of one struct holding the same nint are therefore
    /// equal. ValueType.Equals checks the runtime type first, so instances of two different structs
    /// compare unequal even when pinned matches.
    /// </summary>
    internal struct ModelsSubmittalSubmittalReviewResponseBucket__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSortModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalsSortType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// The structs from here through the IsReview one share the
    /// ModelsSubmittalGGSubmittalAttachmentModel prefix. They are still unrelated types, because
    /// structs cannot inherit from one another. Converting a value from one to another means
    /// building the target explicitly, for example new GGSubmittalItemUid__Internal { pinned =
    /// source.pinned }, which copies the nint and nothing else.
    /// </summary>
    internal struct ModelsSubmittalGGSubmittalAttachmentModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// The Uid-suffixed structs are interleaved with the model structs but follow the identical
    /// one-field shape. Only the type name separates a GGSubmittalAttachmentUid__Internal from a
    /// GGSubmittalItemUid__Internal holding the same nint, and ValueType.Equals keeps them unequal.
    /// </summary>
    internal struct GGSubmittalAttachmentUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct GGSubmittalItemUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// Each Field-plus-suffix struct that follows is a separate type from the bare Field struct on
    /// this line. Code that must treat the whole run uniformly, such as a loop over mixed handles,
    /// has to store them as IKotlinPinned, which boxes each one, or use a generic constrained to
    /// that interface.
    /// </summary>
    internal struct ModelsSubmittalGGSubmittalAttachmentModelField__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldItemId__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldName__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldIsFileUploaded__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldUrl__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldAsyncState__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldUploadUrn__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldUrn__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldUrnVersion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldRevisionFolderUrn__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldIsResponse__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldRevision__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldUrnTypeId__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldCategoryId__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldAttachmentTypeId__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldUrnPage__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldResourceUrns__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldCreatedBy__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldCreatedAt__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldUpdatedAt__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldUpdatedBy__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalAttachmentModelFieldIsReview__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// The comment-model group repeats the attachment-model pattern: one model struct, one Uid
    /// struct, one Field struct, then one struct per field suffix. Adding a field means adding one
    /// more struct with the same two members. Nothing else in this file has to change, since no
    /// member here refers to another.
    /// </summary>
    internal struct ModelsSubmittalGGSubmittalCommentModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct GGSubmittalCommentUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCommentModelField__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCommentModelFieldUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCommentModelFieldItemId__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCommentModelFieldBody__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCommentModelFieldCreatedBy__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCommentModelFieldCreatedAt__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCommentModelFieldUpdatedAt__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCommentModelFieldUpdatedBy__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// Arrays of any of these structs store the values inline. new
    /// ModelsSubmittalGGSubmittalCustomResponseModel__Internal[10] in a 64-bit process holds 10 × 8
    /// = 80 bytes of element data, and every element starts with pinned == 0 until written.
    /// </summary>
    internal struct ModelsSubmittalGGSubmittalCustomResponseModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct GGSubmittalCustomResponseUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomResponseModelField__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomResponseModelFieldUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomResponseModelFieldValue__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomResponseModelFieldPlatformId__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomResponseModelFieldIsActive__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomResponseModelFieldCategoryId__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomResponseModelFieldIsApproval__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomResponseModelFieldCreatedBy__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomResponseModelFieldCreatedAt__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomResponseModelFieldUpdatedAt__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomResponseModelFieldUpdatedBy__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// As with every struct here, the custom-type group is declared internal. Its types are usable
    /// only inside this assembly, or in assemblies the assembly grants access to, and cannot appear
    /// in the signature of a public member.
    /// </summary>
    internal struct ModelsSubmittalGGSubmittalCustomTypeModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct GGSubmittalCustomTypeUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomTypeModelField__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomTypeModelFieldUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomTypeModelFieldValue__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomTypeModelFieldPlatformId__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomTypeModelFieldIsActive__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomTypeModelFieldCreatedBy__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomTypeModelFieldCreatedAt__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomTypeModelFieldUpdatedAt__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalCustomTypeModelFieldUpdatedBy__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// Wrapping one of these in Nullable, as in ModelsSubmittalGGSubmittalFilterModel__Internal?,
    /// adds a separate HasValue flag. A null value and an instance whose pinned is 0 are therefore
    /// two different states, and code must check each if both can occur.
    /// </summary>
    internal struct ModelsSubmittalGGSubmittalFilterModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalStatusFilterModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalItemDetailsModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct GGSubmittalSpecUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct GGSubmittalTypeUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalItemTypeModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct GGSubmittalItemTypeUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalItemTypeModelField__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalItemTypeModelFieldUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalItemTypeModelFieldKey__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalItemTypeModelFieldValue__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalListItemField__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalListItemFieldItemUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalListItemFieldTitle__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalListItemFieldResponseId__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalListItemFieldSpecIdentifier__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalListItemFieldDueDate__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalListItemFieldIdentifier__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalListItemFieldAssignTo__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalListItemFieldStatusId__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalListItemFieldStateId__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// The list-item model struct follows its Field structs rather than preceding them, but order
    /// of declaration inside the namespace has no effect. The compiler resolves each name
    /// independently, so these lines can be reordered without changing behaviour.
    /// </summary>
    internal struct ModelsSubmittalGGSubmittalListItemModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct GGSubmittalPackageUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalResponseModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct GGSubmittalResponseUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalResponseModelField__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalResponseModelFieldUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalResponseModelFieldKey__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalResponseModelFieldValue__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalRolesModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct GGSubmittalRolesUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalRolesModelField__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalRolesModelFieldUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalRolesModelFieldKey__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalRolesModelFieldValue__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// The section-type structs (None, SpecIdentifier, PackageIdentifier) are plain handles like
    /// the rest. They carry no enum values or constants, so telling which one a value belongs to
    /// depends entirely on its static type, or on a runtime type test after boxing.
    /// </summary>
    internal struct ModelsSubmittalGGSubmittalSectionModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalSectionType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalSectionTypeNone__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalSectionTypeSpecIdentifier__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalSectionTypePackageIdentifier__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalSpecModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalSpecModelField__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalSpecModelFieldUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalSpecModelFieldTitle__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalSpecModelFieldIdentifier__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalSpecModelFieldCreatedBy__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalSpecModelFieldCreatedAt__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalSpecModelFieldUpdatedAt__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalSpecModelFieldUpdatedBy__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalStatusModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// The struct is not declared readonly. When Pinned is read from a readonly field or an in
    /// parameter of this type, the compiler may copy the struct before calling the getter. The
    /// value returned is the same, since the getter does not write.
    /// </summary>
    internal struct GGSubmittalStatusUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalStatusModelField__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalStatusModelFieldUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalStatusModelFieldKey__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalStatusModelFieldValue__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalUserMeModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalUserMeModelField__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalUserMeModelFieldUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalUserMeModelFieldRoles__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// The watcher group includes Serializer and Companion structs alongside the model and its
    /// UserType variants. All of them are the same one-nint handle, so none of them serializes
    /// anything or holds shared instances in this file; any such behaviour must come from whatever
    /// consumes the pinned value.
    /// </summary>
    internal struct ModelsSubmittalGGSubmittalWatcher__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalWatcherUserType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalWatcherSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalWatcherCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalWatcherUserTypeUser__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalWatcherUserTypeCompany__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalWatcherUserTypeRole__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalWatcherUserTypeUnknown__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// Each sort-type variant from Number to Response is its own struct. A switch over them works
    /// on the runtime type, for example case ModelsSubmittalGGSubmittalsSortTypeStatus__Internal s,
    /// which requires a boxed or interface-typed value. A variable already declared as one struct
    /// type can only ever be that one.
    /// </summary>
    internal struct ModelsSubmittalGGSubmittalsSortTypeNumber__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalsSortTypePriority__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalsSortTypeSpecId__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalsSortTypeLastActivity__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalsSortTypeStatus__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalsSortTypePackage__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalsSortTypeDueDate__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalGGSubmittalsSortTypeResponse__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// The MasterFormatVersion structs, including Year1995, Year2016 and None, hold no year numbers
    /// or other data. Only the nint in pinned travels with them, so any year value has to be
    /// obtained elsewhere from that handle.
    /// </summary>
    internal struct ModelsSubmittalMasterFormatVersion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalMasterFormatVersionYear1995__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalMasterFormatVersionYear2016__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalMasterFormatVersionNone__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalSortModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalSubmittalsSortType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalSpecModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalStatusFilterItem__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// SubmittalFile, its Serializer and its Companion, like the item-model trio below, are three
    /// independent types of identical size. A value of one cannot be reinterpreted as another
    /// through the interface, because an unboxing cast to the wrong struct type throws
    /// InvalidCastException at run time.
    /// </summary>
    internal struct ModelsSubmittalSubmittalFile__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalSubmittalFileSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalSubmittalFileCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalSubmittalFilterModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalSubmittalItemModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalSubmittalSpecSection__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalSubmittalItemModelSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalSubmittalItemModelCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    internal struct ModelsSubmittalSubmittalPackageListModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
    /// <summary>
    /// SubmittalPackageUid__Internal and GGSubmittalPackageUid__Internal are distinct types even
    /// though their names overlap. Passing one where the other is required fails to compile, and an
    /// Equals call between a copy of each returns false.
    /// </summary>
    internal struct SubmittalPackageUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get => this.pinned; } }
}
