/*
 * Lets managed code call native functions for an RFI details model by turning function pointers
 * into managed delegates. Each property reads one stored pointer and wraps it with
 * Marshal.GetDelegateForFunctionPointer, so invoking the returned delegate jumps straight into
 * native code. The delegate types fix the native signatures exactly: each uses the cdecl
 * convention and takes the model struct as its first argument, named thiz, followed by any extra
 * arguments. Arguments typed string are marshaled as UTF-8, many getters hand back a bare nint
 * address, and every bool argument or result is marshaled as one byte.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct RfiNamespace
                                {
                                    internal unsafe partial struct RfiDetailsModelVTable
                                    {
                                        /// <summary>
                                        /// Wraps permittedStatusesPtr each time the property is
                                        /// read. The runtime cannot check the delegate type against
                                        /// the native function, so Func_PermittedStatuses must
                                        /// describe that function's real parameters, return type
                                        /// and convention, or the call corrupts arguments or the
                                        /// stack. A zero pointer makes
                                        /// GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException instead of returning a delegate.
                                        /// </summary>
                                        public Func_PermittedStatuses PermittedStatuses => Marshal.GetDelegateForFunctionPointer<Func_PermittedStatuses>(permittedStatusesPtr);    
                                        public Func_RequiredAssignees RequiredAssignees => Marshal.GetDelegateForFunctionPointer<Func_RequiredAssignees>(requiredAssigneesPtr);    
                                        public Func_RequiredAttributes RequiredAttributes => Marshal.GetDelegateForFunctionPointer<Func_RequiredAttributes>(requiredAttributesPtr);    
                                        /// <summary>
                                        /// The property is named KotlinToString rather than
                                        /// ToString because a property called ToString would hide
                                        /// the inherited object.ToString method on this struct. It
                                        /// still reads toStringPtr like the others.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);    
                                        public Func_TransitionAssignedTo TransitionAssignedTo => Marshal.GetDelegateForFunctionPointer<Func_TransitionAssignedTo>(transitionAssignedToPtr);    
                                        public Func_TransitionFor TransitionFor => Marshal.GetDelegateForFunctionPointer<Func_TransitionFor>(transitionForPtr);    
                                        /// <summary>
                                        /// Like every property above, the workflow bar entries call
                                        /// GetDelegateForFunctionPointer again on each read. A
                                        /// caller that invokes one of them repeatedly can keep the
                                        /// returned delegate in a local instead of rebuilding it
                                        /// each time.
                                        /// </summary>
                                        public Func_WorkflowBarCurrentStep WorkflowBarCurrentStep => Marshal.GetDelegateForFunctionPointer<Func_WorkflowBarCurrentStep>(workflowBarCurrentStepPtr);    
                                        public Func_WorkflowBarDateForCurrentStatus WorkflowBarDateForCurrentStatus => Marshal.GetDelegateForFunctionPointer<Func_WorkflowBarDateForCurrentStatus>(workflowBarDateForCurrentStatusPtr);    
                                        public Func_WorkflowBarGetAllActions WorkflowBarGetAllActions => Marshal.GetDelegateForFunctionPointer<Func_WorkflowBarGetAllActions>(workflowBarGetAllActionsPtr);    
                                        public Func_WorkflowBarShowSteps WorkflowBarShowSteps => Marshal.GetDelegateForFunctionPointer<Func_WorkflowBarShowSteps>(workflowBarShowStepsPtr);    
                                        public Func_WorkflowBarTotalSteps WorkflowBarTotalSteps => Marshal.GetDelegateForFunctionPointer<Func_WorkflowBarTotalSteps>(workflowBarTotalStepsPtr);    

                                        /// <summary>
                                        /// Arguments are positional and must match the native order
                                        /// exactly. closedAt and currentUserId come after
                                        /// workflowType rather than beside the related fields, and
                                        /// inserting or moving one shifts every later value into
                                        /// the wrong slot. Each string is copied into a temporary
                                        /// null-terminated UTF-8 buffer for the call only, and a
                                        /// null string arrives as a null pointer.
                                        /// togglePushpinVisibility is passed as a
                                        /// KotlinBoolean__Internal struct, unlike the plain bool
                                        /// flags, which go as single bytes. The result comes back
                                        /// as a model struct by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiRfiDetailsModel__Internal Func_Copy(ModelsRfiRfiDetailsModel__Internal thiz,RfiUid__Internal uid,DatetimeAbsoluteDateTime__Internal answeredAt,[MarshalAs(UnmanagedType.LPUTF8Str)] string answeredBy,[MarshalAs(UnmanagedType.LPUTF8Str)] string architectId,[MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo,[MarshalAs(UnmanagedType.LPUTF8Str)] string assignedToType,KotlinInt__Internal attachmentsCount,[MarshalAs(UnmanagedType.U1)] bool canCreateAttachment,[MarshalAs(UnmanagedType.U1)] bool canCreateComment,[MarshalAs(UnmanagedType.U1)] bool canLinkPCO,KotlinCollectionsList__Internal category,DatetimeAbsoluteDateTime__Internal clientCreatedAt,DatetimeAbsoluteDateTime__Internal clientUpdatedAt,[MarshalAs(UnmanagedType.LPUTF8Str)] string closedById,KotlinInt__Internal commentsCount,[MarshalAs(UnmanagedType.LPUTF8Str)] string constructionManagerId,KotlinCollectionsList__Internal coReviewers,ModelsRfiRfiEnumsRfiCostImpact__Internal costImpact,DatetimeAbsoluteDateTime__Internal createdAt,[MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy,[MarshalAs(UnmanagedType.LPUTF8Str)] string createdByRole,[MarshalAs(UnmanagedType.U1)] bool createDocumentReference,KotlinCollectionsList__Internal customAttributes,[MarshalAs(UnmanagedType.LPUTF8Str)] string customIdentifier,KotlinCollectionsList__Internal discipline,KotlinCollectionsList__Internal distributionList,DatetimeAbsoluteDateTime__Internal dueDate,[MarshalAs(UnmanagedType.LPUTF8Str)] string linkedDocument,KotlinInt__Internal linkedDocumentVersion,KotlinInt__Internal linkedDocumentCloseVersion,ModelsRfiLocation__Internal location,[MarshalAs(UnmanagedType.LPUTF8Str)] string managerId,[MarshalAs(UnmanagedType.LPUTF8Str)] string officialResponse,DatetimeAbsoluteDateTime__Internal openedAt,[MarshalAs(UnmanagedType.LPUTF8Str)] string openedBy,KotlinCollectionsList__Internal permittedStatusesFullList,KotlinCollectionsList__Internal permittedAttributesFullList,[MarshalAs(UnmanagedType.LPUTF8Str)] string pushpinAttributes,ModelsRfiRfiEnumsRfiPriority__Internal priority,[MarshalAs(UnmanagedType.LPUTF8Str)] string question,[MarshalAs(UnmanagedType.LPUTF8Str)] string reference,[MarshalAs(UnmanagedType.U1)] bool removeDocumentReference,DatetimeAbsoluteDateTime__Internal respondedAt,[MarshalAs(UnmanagedType.LPUTF8Str)] string respondedBy,ModelsRfiRfiEnumsRfiScheduleImpact__Internal scheduleImpact,DatetimeAbsoluteDateTime__Internal serverSyncedAt,ModelsRfiSheetMetadata__Internal sheetMetadata,ModelsRfiRfiEnumsRfiStatus__Internal status,[MarshalAs(UnmanagedType.LPUTF8Str)] string suggestedAnswer,[MarshalAs(UnmanagedType.LPUTF8Str)] string title,KotlinBoolean__Internal togglePushpinVisibility,DatetimeAbsoluteDateTime__Internal updatedAt,[MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy,[MarshalAs(UnmanagedType.U1)] bool useCustomAttributes,[MarshalAs(UnmanagedType.LPUTF8Str)] string workflowStateId,ModelsRfiRfiEnumsRfiWorkflowType__Internal workflowType,DatetimeAbsoluteDateTime__Internal closedAt,[MarshalAs(UnmanagedType.LPUTF8Str)] string currentUserId);

                                        /// <summary>
                                        /// Besides the model, this takes an assignee type enum
                                        /// struct by value and returns the list as a
                                        /// KotlinCollectionsList__Internal struct, with no
                                        /// conversion to a managed collection.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_CurrentStatusAllowed(ModelsRfiRfiDetailsModel__Internal thiz,ModelsRfiRfiEnumsRfiAssineesType__Internal rfiAssigneesType);

                                        /// <summary>
                                        /// Without the U1 return attribute, the marshaler treats
                                        /// bool as a four-byte Win32 BOOL and could misread a
                                        /// one-byte native result. other is typed
                                        /// KotlinAny__Internal, so any native object can be passed
                                        /// for comparison, not only another details model.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsRfiRfiDetailsModel__Internal thiz,KotlinAny__Internal other);

                                        /// <summary>
                                        /// Date-time getters return
                                        /// DatetimeAbsoluteDateTime__Internal by value; the struct
                                        /// is copied out as-is with no conversion to a .NET
                                        /// DateTime.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_AnsweredAt(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the bare address instead of a marshaled string,
                                        /// so the marshaler neither converts nor frees the native
                                        /// memory. The caller decides how to read it; for example,
                                        /// Marshal.PtrToStringUTF8 returns null for a zero address.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_AnsweredBy(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// Same bare-address result as AnsweredBy; nothing here
                                        /// turns it into text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_ArchitectId(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_AssignedTo(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// AssignedTo and AssignedToType are separate getters with
                                        /// separate nint results, matching the two separate string
                                        /// arguments that Copy takes for them.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_AssignedToType(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// Counts come back as KotlinInt__Internal rather than a
                                        /// plain int, so the caller gets that struct and must read
                                        /// it through its own layout.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinInt__Internal Func_Get_AttachmentsCount(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// U1 makes the marshaler read a single byte, matching the
                                        /// one-byte bool arguments that Copy passes for the same
                                        /// flag.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Get_CanCreateAttachment(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Get_CanCreateComment(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Get_CanLinkPCO(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// List getters return the KotlinCollectionsList__Internal
                                        /// struct directly; no managed list is built, so element
                                        /// access goes through whatever that struct offers.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_Category(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_ClientCreatedAt(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_ClientUpdatedAt(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// closedAt sits here among the getters, but in Copy it is
                                        /// the second-to-last argument, after workflowType.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_ClosedAt(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_ClosedById(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// CoReviewers comes after ClosedById among the getters,
                                        /// while in Copy coReviewers follows constructionManagerId;
                                        /// getter order says nothing about argument order.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_CoReviewers(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinInt__Internal Func_Get_CommentsCount(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_ConstructionManagerId(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiRfiEnumsRfiCostImpact__Internal Func_Get_CostImpact(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// Another one-byte flag result. Copy passes
                                        /// createDocumentReference and removeDocumentReference as
                                        /// separate flags, and each has its own getter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Get_CreateDocumentReference(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_CreatedBy(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_CreatedByRole(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// Copy takes currentUserId as its very last argument,
                                        /// after closedAt.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_CurrentUserId(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_CustomAttributes(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// CustomIdentifier is returned as a bare address even
                                        /// though Copy accepts it as a UTF-8 string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_CustomIdentifier(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_Discipline(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_DistributionList(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_DueDate(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_LinkedDocument(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// Copy takes linkedDocumentVersion before
                                        /// linkedDocumentCloseVersion, the reverse of the getter
                                        /// order. Both are KotlinInt__Internal, so swapping them in
                                        /// a call compiles without error but sends each value to
                                        /// the other slot.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinInt__Internal Func_Get_LinkedDocumentCloseVersion(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinInt__Internal Func_Get_LinkedDocumentVersion(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// Location comes back as a ModelsRfiLocation__Internal
                                        /// struct by value, the same type Copy accepts for its
                                        /// location argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiLocation__Internal Func_Get_Location(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_ManagerId(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_OfficialResponse(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_OpenedAt(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_OpenedBy(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// Copy takes permittedStatusesFullList before
                                        /// permittedAttributesFullList. Both are
                                        /// KotlinCollectionsList__Internal, so a swapped pair
                                        /// compiles silently.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_PermittedAttributesFullList(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_PermittedStatusesFullList(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// Enum-like values such as priority come back as their own
                                        /// __Internal structs, not as C# enums, so no numeric
                                        /// conversion happens at the boundary.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiRfiEnumsRfiPriority__Internal Func_Get_Priority(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// pushpinAttributes is passed into Copy as a string but
                                        /// comes back here as a raw address.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_PushpinAttributes(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_Question(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_Reference(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// Another one-byte flag result, marshaled the same way as
                                        /// CreateDocumentReference.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Get_RemoveDocumentReference(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_RespondedAt(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_RespondedBy(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// ScheduleImpact and CostImpact use separate enum structs,
                                        /// so one cannot be passed where the other is expected.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiRfiEnumsRfiScheduleImpact__Internal Func_Get_ScheduleImpact(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_ServerSyncedAt(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// SheetMetadata is returned by value as
                                        /// ModelsRfiSheetMetadata__Internal, matching the
                                        /// sheetMetadata argument of Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiSheetMetadata__Internal Func_Get_SheetMetadata(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// Status is returned as
                                        /// ModelsRfiRfiEnumsRfiStatus__Internal, the same type Copy
                                        /// takes in its status slot.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get_Status(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_SuggestedAnswer(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_Title(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// This getter returns a KotlinBoolean__Internal struct
                                        /// rather than bool, so no U1 marshaling applies and the
                                        /// caller reads the struct itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinBoolean__Internal Func_Get_TogglePushpinVisibility(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// Uid is the first argument after thiz in Copy, although
                                        /// it comes late among the getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsRfiRfiDetailsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_UpdatedBy(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// Another one-byte flag result, for the
                                        /// useCustomAttributes flag that Copy passes as a single
                                        /// byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Get_UseCustomAttributes(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// WorkflowStateId comes back as a bare address, while
                                        /// WorkflowType below comes back as an enum struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_WorkflowStateId(ModelsRfiRfiDetailsModel__Internal thiz);

                                        /// <summary>
                                        /// WorkflowType comes back as its own enum struct. In Copy
                                        /// it is the last field-like argument before the trailing
                                        /// closedAt and currentUserId.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiRfiEnumsRfiWorkflowType__Internal Func_Get_WorkflowType(ModelsRfiRfiDetailsModel__Internal thiz);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
