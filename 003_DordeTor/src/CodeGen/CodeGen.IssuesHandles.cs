/*
 * Declares a long run of internal value types that each carry one native-sized integer, grouped by
 * name around comments, companies, issues, filters, sorting, templates, custom fields, statuses,
 * permissions, root causes and licences. Every struct has the same shape: a public nint field
 * named pinned, and a get-only Pinned property from IKotlinPinned that returns that field
 * unchanged. No type here calls another or shares state with it. They differ only in name, which
 * lets the compiler stop a value of one kind from being passed where another kind is expected. The
 * file holds no logic, so a number means only what the code that writes pinned and later reads
 * Pinned makes of it.
 */
namespace CodeGen
{
    using global::System;
    using global::System.Runtime.InteropServices;

    /// <summary>
    /// Every struct below follows this pattern. The public field holds the value and Pinned only
    /// reads it back. Code that sees the struct only through IKotlinPinned can read the number but
    /// never change it, while code holding the concrete type can assign pinned directly. Both
    /// default(ModelsCommentCommentTypeCompanion__Internal) and new() leave pinned at 0, and
    /// nothing here rejects or flags that value.
    /// </summary>
    internal struct ModelsCommentCommentTypeCompanion__Internal : IKotlinPinned {
        /// <summary>
        /// The getter returns the field's current value on each call, so a later write to pinned on
        /// the same variable shows through Pinned. For example, setting pinned to 7 and then to 12
        /// makes Pinned read 12.
        /// </summary>
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// Value semantics apply. Assigning this struct to another variable copies the nint, so after
    /// a.pinned = 5, b = a, b.pinned = 9, a.Pinned still returns 5. The compiler also rejects
    /// writing pinned on a value returned by a property or a List indexer, because that write would
    /// only change a temporary copy.
    /// </summary>
    internal struct ModelsCompanyCompanyMembersCount__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// The only field is one nint, so the struct is as large as nint itself: 8 bytes in a 64-bit
    /// process and 4 in a 32-bit one. As a value type it carries no object header unless it is
    /// boxed.
    /// </summary>
    internal struct CompanyUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// No == operator is declared, so two instances of this type can be compared only through
    /// Equals. For a struct, Equals compares the field values. Two
    /// ModelsCompanyCompanyModel__Internal values with pinned 42 are Equals, while one with 42 and
    /// one with 43 are not.
    /// </summary>
    internal struct ModelsCompanyCompanyModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// Equals also checks the runtime type. An OxygenUid__Internal and a CompanyUid__Internal that
    /// both hold 42 are therefore not equal, so the separate struct types keep the kinds apart both
    /// at compile time and in such comparisons.
    /// </summary>
    internal struct OxygenUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsEntitlementEntitlementModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsGraphicsSize__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// Reading Pinned through a variable typed as IKotlinPinned boxes the struct onto the heap
    /// first. A generic method constrained with where T : IKotlinPinned reads it without boxing.
    /// The same holds for every struct in this file.
    /// </summary>
    internal struct ModelsIssuesCustom__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// Serializer and Companion variants are separate structs from the type they are named after.
    /// This applies here and for Filter, GGIssueAssigneeModel, Options and others. A value of one
    /// cannot stand in for its base type, even though both carry a single nint.
    /// </summary>
    internal struct ModelsIssuesCustomSerializer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomCompanion__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// The Filter group follows: the general filter wrapper, its Serializer and Companion, then the
    /// field wrappers, Operator and OperatorIn. Each one is its own type, so any pairing between a
    /// filter and its parts has to be kept by whoever fills pinned.
    /// </summary>
    internal struct ModelsIssuesFilter__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFilterSerializer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFilterCompanion__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// None of these structs is declared partial, so the members shown are all they have. No
    /// conversion operator exists between the general field type and the Id through CreatedAt
    /// variants that follow. Moving a value from one to another means building a new struct and
    /// copying pinned by hand.
    /// </summary>
    internal struct ModelsIssuesFilterField__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFilterFieldId__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFilterFieldIssueCategoryId__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFilterFieldIssueTypeId__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFilterFieldStatus__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFilterFieldLocation__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFilterFieldRootCause__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFilterFieldStartDate__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFilterFieldDueDate__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFilterFieldAssignedToUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFilterFieldCreatedAt__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// A boxed copy does not follow later changes. Suppose an instance with pinned 3 is cast to
    /// IKotlinPinned, and then the original's pinned is set to 4. The boxed Pinned still reads 3,
    /// because boxing copies the value at the moment of the cast.
    /// </summary>
    internal struct ModelsIssuesFilterOperator__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFilterOperatorIn__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// Internal keeps these types, and so the raw numbers, visible only to code compiled into this
    /// assembly. Other assemblies cannot name ModelsIssuesFormatPdf__Internal or read its field,
    /// except through InternalsVisibleTo or reflection.
    /// </summary>
    internal struct ModelsIssuesFormat__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFormatPdf__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesFormatExcel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// No constructor that takes the value is declared. Initializer syntax such as new
    /// ModelsIssuesGGIssueAssigneeModel__Internal { pinned = p } sets the number at creation.
    /// Otherwise it starts at 0 and must be assigned afterwards.
    /// </summary>
    internal struct ModelsIssuesGGIssueAssigneeModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueAssigneeTypeEnum__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueAssigneeModelSerializer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueAssigneeModelCompanion__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueAssigneeTypeEnumUser__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueAssigneeTypeEnumRole__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueAssigneeTypeEnumCompany__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueAssigneeTypeEnumSerializer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueAssigneeTypeEnumCompanion__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// The Pinned getter is not marked readonly. When it is called on a readonly field or an in
    /// parameter of this type, the compiler makes a defensive copy first. The result is still the
    /// same number, because the getter only reads the field.
    /// </summary>
    internal struct ModelsIssuesGGIssueDraftModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// The Uid-named structs here and elsewhere drop the Models prefix but keep the same
    /// single-field layout. These include GGIssueUid, GGIssueTypeUid, GGLocationUid,
    /// GGRootCauseUid, SheetUid, GGIssueCategoryUid, GGRootCauseCategoryUid and the custom-field
    /// uids. Swapping one for another at a call site fails to compile.
    /// </summary>
    internal struct GGIssueUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct GGIssueTypeUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct GGLocationUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct GGRootCauseUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct SheetUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueReportRequestBody__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesOptions__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueReportRequestBodySerializer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueReportRequestBodyCompanion__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// GetHashCode comes from ValueType and depends on the field, so two Equals instances give the
    /// same hash. These structs therefore work as Dictionary or HashSet keys, keyed on the wrapped
    /// number within one struct type. Each update-model part, Assignees through Watchers, behaves
    /// the same way.
    /// </summary>
    internal struct ModelsIssuesGGIssueUpdateModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelAssignees__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelCompanion__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct GGIssueCustomFieldDefinitionUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelCustomFields__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelDescription__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelDueDate__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelIsPublished__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelIssueType__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelLocationDetails__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelLocationUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelRootCauseUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelStartDate__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelStatus__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelTitle__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesGGIssueUpdateModelWatchers__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// ToString is not overridden. Printing an instance gives the type's full name,
    /// CodeGen.ModelsIssuesIssueAnnotationTransformer__Internal, and not the number, so read Pinned
    /// when the value itself is wanted in text.
    /// </summary>
    internal struct ModelsIssuesIssueAnnotationTransformer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// Arrays of these structs store the numbers inline. An array of 10
    /// RepositoriesIssuesGGIssueRepository__Internal in a 64-bit process holds 80 bytes of payload.
    /// Writing arr[i].pinned changes that element in place, unlike the same write through a List
    /// indexer, which does not compile.
    /// </summary>
    internal struct RepositoriesIssuesGGIssueRepository__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct RepositoriesIssuesGGIssueTypeRepository__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesIssuesAnnotationFilter__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesOptionsSerializer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesOptionsCompanion__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// The plain struct has no null state, so 0 is the closest thing to an empty value. Declaring
    /// ModelsIssuesService__Internal? wraps it in Nullable&lt;T&gt;, which lets an absent value be
    /// told apart from one whose pinned is 0.
    /// </summary>
    internal struct ModelsIssuesService__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesServiceIssues__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// The eight Sort variants pair Desc and Asc for DisplayId, Status, DueDate and Title. Each
    /// pair is two unrelated struct types, so turning a Desc value into its Asc partner means
    /// creating the other struct and copying pinned across.
    /// </summary>
    internal struct ModelsIssuesSort__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesSortDisplayIdDesc__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesSortDisplayIdAsc__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesSortStatusDesc__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesSortStatusAsc__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesSortDueDateDesc__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesSortDueDateAsc__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesSortTitleDesc__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesSortTitleAsc__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// Type tests work on the boxed form. Given IKotlinPinned p, the test p is
    /// ModelsIssuesTemplateSummary__Internal s succeeds only when the boxed value has exactly that
    /// type. Summary and Detail values are told apart by type, never by their numbers.
    /// </summary>
    internal struct ModelsIssuesTemplate__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesTemplateSummary__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesTemplateDetail__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// List, Text, Paragraph, Numeric and Unknown each have their own struct alongside the general
    /// data-type struct, and C# sees no link between them. Any relation between the general type
    /// and its variants has to be kept by the code that fills pinned.
    /// </summary>
    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldDataTypeList__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldDataTypeText__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldDataTypeParagraph__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldDataTypeNumeric__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldDataTypeUnknown__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct GGIssueCustomFieldMappingUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldMappingType__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// UIDStringConvertible__Internal has no string member. Like the rest, it carries only a nint
    /// behind Pinned, and any text form of that value is produced outside this struct.
    /// </summary>
    internal struct UIDStringConvertible__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldMappingTypeCategory__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldMappingTypeType__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldMappingTypeContainer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldMappingTypeSerializer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldMappingTypeCompanion__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldModelSerializer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesCustomFieldsGGIssueCustomFieldModelCompanion__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// Unknown, Open, InReview, Pending and Closed are five separate structs, not members of a C#
    /// enum. A switch cannot use them as constant case labels, so telling them apart takes type
    /// patterns on a boxed value or the number read from Pinned.
    /// </summary>
    internal struct ModelsIssuesIssueStatusGGIssueStatusEnum__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesIssueStatusGGIssueStatusEnumUnknown__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesIssueStatusGGIssueStatusEnumOpen__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesIssueStatusGGIssueStatusEnumInReview__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesIssueStatusGGIssueStatusEnumPending__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesIssueStatusGGIssueStatusEnumClosed__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesIssueStatusGGIssueStatusEnumSerializer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesIssueStatusGGIssueStatusEnumCompanion__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesIssueStatusGGIssueStatusModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesIssueTypesGGIssueCategoryModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct GGIssueCategoryUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesIssueTypesGGIssueTypeModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// Structs cannot inherit. Adding a new action variant, like Unknown through Delete here or the
    /// attribute variants below, means declaring another struct with the same field, the same
    /// property and IKotlinPinned.
    /// </summary>
    internal struct ModelsIssuesPermissionsGGIssueAction__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// Declaration order in the namespace has no effect. This general attribute struct appears
    /// ahead of the action variants, with its own variants later, and all of them are still
    /// resolved by name.
    /// </summary>
    internal struct ModelsIssuesPermissionsGGIssueAttribute__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueActionUnknown__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueActionAddComment__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueActionAddAttachment__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueActionAssignAll__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueActionAssignSameCompany__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueActionClearAssignee__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueActionRemoveAttachment__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueActionDelete__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueActionSerializer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueActionCompanion__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// Twenty attribute variants run from Unknown to Watchers, followed by Serializer and
    /// Companion. A read or write of the single nint field is atomic when aligned, but nothing here
    /// orders those accesses. A thread reading Pinned on a shared array element while another
    /// thread sets pinned sees either the old value or the new one.
    /// </summary>
    internal struct ModelsIssuesPermissionsGGIssueAttributeUnknown__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeTitle__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeDescription__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeIssueCategory__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeIssueType__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeStatus__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeAssignedTo__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeAssignedToType__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeStartDate__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeDueDate__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributePublished__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeLocationUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeLocationDetails__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributePlacement__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeLinks__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeOwnerUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeRootCauseUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeOfficialResponse__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeCustomAttributes__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeWatchers__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeSerializer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesPermissionsGGIssueAttributeCompanion__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// A struct passed by value gives the callee its own copy, and any change to pinned is lost on
    /// return. Passing it by ref lets the callee set pinned on the caller's variable instead.
    /// </summary>
    internal struct ModelsIssuesPermissionsGGIssuePermissionModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// A with expression, a with { pinned = 8 }, yields a new copy holding 8 and leaves a
    /// unchanged. That is one way to derive a changed value of this type without mutating the
    /// original.
    /// </summary>
    internal struct ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct GGRootCauseCategoryUid__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsIssuesRootCauseGGRootCauseModel__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// Active, Expired, Expiring and SheetLimitExceeded each get a struct. Code picks among them by
    /// type, and the number in pinned alone does not say which state was meant.
    /// </summary>
    internal struct ModelsLicenseBuildLicenseStateActive__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsLicenseBuildLicenseStateExpired__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsLicenseBuildLicenseStateExpiring__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsLicenseBuildLicenseStateSheetLimitExceeded__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// The general category struct sits beside its Build, Collaborate and Unknown variants and a
    /// Serializer. As with the other groups, nothing in these declarations ties a variant to the
    /// general type.
    /// </summary>
    internal struct ModelsLicenseLicenseCategory__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsLicenseLicenseCategoryBuild__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsLicenseLicenseCategoryCollaborate__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    internal struct ModelsLicenseLicenseCategoryUnknown__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }

    /// <summary>
    /// This is the last wrapper in the namespace. Like every one before it, it exposes pinned both
    /// as a field and through Pinned, so at any moment the two give the same value.
    /// </summary>
    internal struct ModelsLicenseLicenseCategorySerializer__Internal : IKotlinPinned {
        public nint pinned; public nint Pinned { get => pinned; }
    }
}
