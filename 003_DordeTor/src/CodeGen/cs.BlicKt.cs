/*
 * Declares a long run of internal value types, each named after a model, an enum entry, a
 * serializer or a companion, and each holding one native-sized integer exposed through the Pinned
 * property that IKotlinPinned requires. No type here has a constructor, method or reference to
 * another type, and all of them have the same layout. Because they differ only in name, the
 * compiler stops a value of one kind from being passed where another kind is expected. A value
 * goes in by assigning the public pinned field and comes out through Pinned, which returns
 * whatever the field holds at that moment. Instances share no state, and no call order is needed.
 */
namespace CodeGen
{
    /// <summary>
    /// Every struct below repeats this exact shape, so what is said here about the field, the
    /// property, copying, equality and formatting holds for each of them. With nint as its only
    /// field, an instance takes one native word: 8 bytes in a 64-bit process and 4 bytes in a
    /// 32-bit one.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiAnalyticsRoleSerializer__Internal : IKotlinPinned
    {
        /// <summary>
        /// The field is public and writable, and there is no constructor to set it. An instance
        /// made with default or new holds zero until the code holding it assigns a value. Nothing
        /// checks what is stored, so zero, negative or any other nint is kept exactly as given.
        /// </summary>
        public nint pinned;
        /// <summary>
        /// The property has only a getter, so code that sees the struct through IKotlinPinned can
        /// read the value but not change it. Casting to the interface boxes a copy. For example,
        /// after a.pinned = 5, IKotlinPinned i = a and a.pinned = 7, i.Pinned still returns 5 while
        /// a.Pinned returns 7.
        /// </summary>
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The companion wrapper has the same layout as the serializer wrapper above, but the two are
    /// distinct types. Moving a value from one to the other means reading Pinned from the first and
    /// assigning it to the second's pinned field, and the compiler never does this implicitly.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiAnalyticsRoleCompanion__Internal : IKotlinPinned
    {
        /// <summary>
        /// There is no Equals override, so the inherited ValueType comparison applies. Two
        /// instances of this type are equal when their pinned values match. An instance never
        /// equals an instance of another wrapper type, even when both hold the same number.
        /// </summary>
        public nint pinned;
        /// <summary>
        /// When Pinned is read through a generic parameter constrained to struct and IKotlinPinned,
        /// the call runs on the value itself without boxing. Reading it through a variable typed as
        /// the interface works on a boxed copy instead.
        /// </summary>
        public nint Pinned => pinned;
    }
    /// <summary>
    /// User, Company and Role each get their own assignee wrapper with identical layout. A
    /// parameter typed as one of them cannot be handed another by mistake, although the stored
    /// number itself carries no information about its kind.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiAssineesTypeUser__Internal : IKotlinPinned
    {
        public nint pinned;
        /// <summary>
        /// Assigning or passing an instance copies the pinned value, and every copy then returns
        /// the same number. The struct declares no cleanup member, so nothing here releases, counts
        /// or tracks anything for that number when copies are made or dropped.
        /// </summary>
        public nint Pinned => pinned;
    }
    /// <summary>
    /// Like every wrapper in this namespace, this one is declared internal, so only code in the
    /// same assembly can name the type or read its field.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiAssineesTypeCompany__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAssineesTypeRole__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The attachment type group follows the same pattern: Document and Photo get their own
    /// wrappers, and the group's serializer and companion come right after.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiAttachmentTypeDocument__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttachmentTypePhoto__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The serializer and companion wrappers sit beside the entry wrappers of each group and differ
    /// from them only in name. The code gives them no extra members and does not link them to their
    /// group's entries.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiAttachmentTypeSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttachmentTypeCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The attribute wrappers start here and run through CustomAttributes. Each is a separate
    /// struct, so adding an attribute means adding another struct of this shape. Nothing in this
    /// code lists, orders or maps the attribute wrappers to each other.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiAttributeAssignedTo__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeCategory__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeCoReviewers__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeCostImpact__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeCustomIdentifier__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeDiscipline__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeDistributionList__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeDueDate__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeLinkedDocument__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeLinkedDocumentVersion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeLocation__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeOfficialResponse__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributePriority__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeQuestion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeReference__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeScheduleImpact__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeSuggestedAnswer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeTitle__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// None and Void are ordinary wrappers like their neighbours. Nothing in the code treats them
    /// as empty or special, and a zero pinned value means no more here than in any other struct.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiAttributeNone__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeVoid__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeCreatedAt__Internal : IKotlinPinned
    {
        public nint pinned;
        /// <summary>
        /// There is no ToString override, so formatting an instance, for example in string
        /// interpolation, gives the type's full name rather than the pinned number. Code that needs
        /// the number in text must read Pinned.
        /// </summary>
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeCreatedBy__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeCommentsAttribute__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiAttributeCustomAttributes__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The category wrappers run from CodeCompliance through Unspecified, followed by the group's
    /// serializer and companion. Other and Unspecified are separate types with no fallback role in
    /// this code.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiCategoryCodeCompliance__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCategoryConstructability__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCategoryDesignCoordination__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCategoryDocumentationConflict__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCategoryDocumentationIncomplete__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCategoryFieldCondition__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCategoryOther__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCategoryUnspecified__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCategorySerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCategoryCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The cost impact group has wrappers for Yes, No, Unknown and Unspecified. The schedule impact
    /// group further down uses the same entry names, yet the two sets are different types and
    /// cannot be swapped for each other.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiCostImpactYes__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCostImpactNo__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCostImpactUnknown__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCostImpactUnspecified__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCostImpactSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCostImpactCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The custom attribute status wrappers for Active, Inactive and Hidden are plain value
    /// holders. This code contains no transition or check between them.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeStatusActive__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeStatusInactive__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeStatusHidden__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeStatusSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeStatusCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The custom attribute type wrappers cover Text, Numeric, SingleSelect and MultiSelect. They
    /// are kept separate from the TypeInternal wrappers below, which reuse the names Text and
    /// Numeric.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeTypeText__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeTypeNumeric__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeTypeSingleSelect__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeTypeMultiSelect__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeTypeSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeTypeCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// Text and Numeric appear again here under TypeInternal. Because these are distinct structs
    /// from the Type wrappers above, passing a value across requires copying pinned by hand, for
    /// example target.pinned = source.Pinned.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeTypeInternalText__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeTypeInternalNumeric__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeTypeInternalSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiCustomAttributeTypeInternalCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The discipline wrappers have one struct per discipline name, ending with Other and
    /// Unspecified, then the group's serializer and companion. The code puts no ordering or
    /// grouping on them beyond their declaration order.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiDisciplineArchitectural__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineCivilSite__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineConcrete__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineElectrical__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineExteriorEnvelope__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineFireProtection__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineInteriorFinishes__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineLandscaping__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineMasonry__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineMechanical__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplinePlumbing__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineStructural__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineOther__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineUnspecified__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiDisciplineCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// Priority has wrappers for High, Normal, Low and Unspecified. Because each wrapper's equality
    /// comes from ValueType, comparing High with Low instances always gives false, and nothing here
    /// defines a greater-than or less-than relation between them.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiPriorityHigh__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiPriorityNormal__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiPriorityLow__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiPriorityUnspecified__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiPrioritySerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiPriorityCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The schedule impact wrappers mirror the cost impact names Yes, No, Unknown and Unspecified,
    /// but they are their own types. A method taking a cost impact Yes wrapper rejects a schedule
    /// impact Yes wrapper at compile time.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiScheduleImpactYes__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiScheduleImpactNo__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiScheduleImpactUnknown__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiScheduleImpactUnspecified__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiScheduleImpactSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiScheduleImpactCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The status wrappers include suffixed names such as Openrev1, Openrev2, Answeredmanager and
    /// Rejectedmanager. Each is a distinct struct with no link, order or conversion to the Open,
    /// Answered or Rejected wrappers.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiStatusDraft__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusSubmitted__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusOpen__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusOpenrev1__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusOpenrev2__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusAnswered__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusAnsweredrev1__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusAnsweredmanager__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusRejected__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusRejectedrev1__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusRejectedmanager__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusClosed__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusVoid__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiStatusCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The urn type group has wrappers for Dm and Oss plus the serializer and companion, using the
    /// names exactly as given.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiUrnTypeDm__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiUrnTypeOss__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiUrnTypeSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiUrnTypeCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The user role wrappers for ProjectAdmin and ProjectUser are separate from the analytics role
    /// and workflow role wrappers elsewhere in this namespace. No conversion between these role
    /// families is declared.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiUserRoleProjectAdmin__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiUserRoleProjectUser__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiUserRoleSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiUserRoleCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// WorkflowRole is wrapped itself, and so are its entries Sc, Gc, Cm and Arch. The group name
    /// and each entry are separate types of the same shape, and a WorkflowRole wrapper is not a
    /// base or container for the entry wrappers.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiWorkflowRole__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiWorkflowRoleSc__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiWorkflowRoleGc__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiWorkflowRoleCm__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiWorkflowRoleArch__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiWorkflowRoleSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiWorkflowRoleCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The workflow type wrappers for Us and Eu close the enum wrappers. Everything after this
    /// point wraps model classes and identifier types instead, with no change in layout.
    /// </summary>
    internal struct ModelsRfiRfiEnumsRfiWorkflowTypeUs__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiWorkflowTypeEu__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiWorkflowTypeSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRfiRfiEnumsRfiWorkflowTypeCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// This is the first of the model wrappers. Like the enum wrappers, it holds only a pinned
    /// value, so any fields the model has are not visible through this struct.
    /// </summary>
    internal struct ModelsRoleRoleMembersCount__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// RoleUid, like the other Uid wrappers below, has no Models prefix in its name but keeps the
    /// same single-field layout. It is just as distinct from RoleModel, so an identifier wrapper
    /// cannot stand in for a model wrapper.
    /// </summary>
    internal struct RoleUid__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsRoleRoleModel__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The schedule wrappers cover activity codes, filters, sorts, logs, activities, dependencies
    /// and the schedule itself, each interleaved with its Uid wrapper. Each Uid wrapper is a
    /// separate type from the model it sits next to.
    /// </summary>
    internal struct ModelsScheduleScheduleActivityCodeModel__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ScheduleActivityCodeUid__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsScheduleScheduleActivityFilterModel__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsScheduleScheduleActivitySortModel__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsScheduleScheduleActivityLogModel__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ScheduleActivityUid__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsScheduleScheduleActivityModel__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// SortType and its StartDate entry are separate structs. Holding a SortType wrapper does not
    /// make the value a StartDate wrapper, and there is no subtype relation between structs.
    /// </summary>
    internal struct ModelsScheduleScheduleActivitySortType__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsScheduleScheduleActivitySortTypeStartDate__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsScheduleScheduleDependencyModel__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ScheduleDependenciesUid__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsScheduleScheduleModel__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ScheduleUid__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The activity model type enum entries Activity and Milestone, with their serializer and
    /// companion, come after ScheduleActivityModelType, which is declared earlier as its own
    /// wrapper.
    /// </summary>
    internal struct ModelsScheduleScheduleEnumsScheduleActivityModelTypeActivity__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsScheduleScheduleEnumsScheduleActivityModelTypeMilestone__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsScheduleScheduleEnumsScheduleActivityModelTypeSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsScheduleScheduleEnumsScheduleActivityModelTypeCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// The search text wrappers pair the model and type with two Uid wrappers for source and
    /// referred item. SheetText is the only entry wrapper declared for the type.
    /// </summary>
    internal struct ModelsSearchTextSearchTextModel__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsSearchTextSearchTextType__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SearchSourceUid__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SearchReferredItemUid__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsSearchTextSearchTextTypeSheetText__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsSearchTextSearchTextTypeSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsSearchTextSearchTextTypeCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    /// <summary>
    /// NestedElementFilterModel and its serializer end the list. Like the others, they hold one
    /// native word and have nothing beyond the field and property.
    /// </summary>
    internal struct ModelsSharedNestedElementFilterModel__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct ModelsSharedNestedElementFilterModelSerializer__Internal : IKotlinPinned
    {
        /// <summary>
        /// Through the ValueType defaults, instances with equal pinned values produce equal hash
        /// codes. As dictionary or set keys, two copies of one value therefore collide as the same
        /// key, while wrappers of different types stay distinct.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }
}
