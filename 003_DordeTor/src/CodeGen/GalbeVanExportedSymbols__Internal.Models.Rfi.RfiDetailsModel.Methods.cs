/*
 * Wraps a table of native function pointers and turns each stored pointer into a typed, callable
 * .NET delegate when it is needed. Each property reads one pointer field of the struct and passes
 * it to Marshal.GetDelegateForFunctionPointer with the matching delegate type. Calling code can
 * then write, for example, vtable.Get_Title(...) instead of handling raw pointers. Field getters
 * come first, followed by the copy, equality, hashing and permission members. The pointer fields
 * must be filled before any property is read, because nothing in these properties checks or
 * repairs them.
 */
namespace CodeGen
{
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
                                        /// Each read of a property like this one calls the
                                        /// marshaller again, and nothing here caches the delegate.
                                        /// A caller that invokes the same member many times can
                                        /// read the property once into a local variable and reuse
                                        /// it. If the pointer field still holds zero, the
                                        /// marshaller throws ArgumentNullException instead of
                                        /// returning a delegate.
                                        /// </summary>
                                        public Func_Get_CreatedByRole Get_CreatedByRole => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedByRole>(get_CreatedByRolePtr);
                                        public Func_Get_CurrentUserId Get_CurrentUserId => Marshal.GetDelegateForFunctionPointer<Func_Get_CurrentUserId>(get_CurrentUserIdPtr);
                                        /// <summary>
                                        /// The delegate type named as the type argument sets the
                                        /// calling signature. It must match the native function's
                                        /// real parameters and return type. If it does not, the
                                        /// call passes or reads wrong values, because the
                                        /// marshaller cannot check the target function.
                                        /// </summary>
                                        public Func_Get_CustomAttributes Get_CustomAttributes => Marshal.GetDelegateForFunctionPointer<Func_Get_CustomAttributes>(get_CustomAttributesPtr);
                                        public Func_Get_CustomIdentifier Get_CustomIdentifier => Marshal.GetDelegateForFunctionPointer<Func_Get_CustomIdentifier>(get_CustomIdentifierPtr);
                                        public Func_Get_Discipline Get_Discipline => Marshal.GetDelegateForFunctionPointer<Func_Get_Discipline>(get_DisciplinePtr);
                                        public Func_Get_DistributionList Get_DistributionList => Marshal.GetDelegateForFunctionPointer<Func_Get_DistributionList>(get_DistributionListPtr);
                                        /// <summary>
                                        /// For the getters the naming follows a fixed pattern: the
                                        /// property name is the pointer field's name with its first
                                        /// letter capitalised, and the delegate type is Func_ plus
                                        /// the property name. For example, Get_DueDate reads
                                        /// get_DuePtr's sibling get_DueDatePtr and uses
                                        /// Func_Get_DueDate. Adding a member means adding all three
                                        /// in step.
                                        /// </summary>
                                        public Func_Get_DueDate Get_DueDate => Marshal.GetDelegateForFunctionPointer<Func_Get_DueDate>(get_DueDatePtr);
                                        public Func_Get_LinkedDocument Get_LinkedDocument => Marshal.GetDelegateForFunctionPointer<Func_Get_LinkedDocument>(get_LinkedDocumentPtr);
                                        public Func_Get_LinkedDocumentCloseVersion Get_LinkedDocumentCloseVersion => Marshal.GetDelegateForFunctionPointer<Func_Get_LinkedDocumentCloseVersion>(get_LinkedDocumentCloseVersionPtr);
                                        public Func_Get_LinkedDocumentVersion Get_LinkedDocumentVersion => Marshal.GetDelegateForFunctionPointer<Func_Get_LinkedDocumentVersion>(get_LinkedDocumentVersionPtr);
                                        public Func_Get_Location Get_Location => Marshal.GetDelegateForFunctionPointer<Func_Get_Location>(get_LocationPtr);
                                        public Func_Get_ManagerId Get_ManagerId => Marshal.GetDelegateForFunctionPointer<Func_Get_ManagerId>(get_ManagerIdPtr);
                                        public Func_Get_OfficialResponse Get_OfficialResponse => Marshal.GetDelegateForFunctionPointer<Func_Get_OfficialResponse>(get_OfficialResponsePtr);
                                        /// <summary>
                                        /// The timestamp and user getters here use the same
                                        /// conversion as the rest. This struct does no conversion
                                        /// of its own, so what the caller receives depends only on
                                        /// the Func_ delegate type and the native function behind
                                        /// the pointer.
                                        /// </summary>
                                        public Func_Get_OpenedAt Get_OpenedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_OpenedAt>(get_OpenedAtPtr);
                                        public Func_Get_OpenedBy Get_OpenedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_OpenedBy>(get_OpenedByPtr);
                                        public Func_Get_PermittedAttributesFullList Get_PermittedAttributesFullList => Marshal.GetDelegateForFunctionPointer<Func_Get_PermittedAttributesFullList>(get_PermittedAttributesFullListPtr);
                                        public Func_Get_PermittedStatusesFullList Get_PermittedStatusesFullList => Marshal.GetDelegateForFunctionPointer<Func_Get_PermittedStatusesFullList>(get_PermittedStatusesFullListPtr);
                                        public Func_Get_Priority Get_Priority => Marshal.GetDelegateForFunctionPointer<Func_Get_Priority>(get_PriorityPtr);
                                        public Func_Get_PushpinAttributes Get_PushpinAttributes => Marshal.GetDelegateForFunctionPointer<Func_Get_PushpinAttributes>(get_PushpinAttributesPtr);
                                        public Func_Get_Question Get_Question => Marshal.GetDelegateForFunctionPointer<Func_Get_Question>(get_QuestionPtr);
                                        public Func_Get_Reference Get_Reference => Marshal.GetDelegateForFunctionPointer<Func_Get_Reference>(get_ReferencePtr);
                                        /// <summary>
                                        /// Although the name reads like an action, this is still
                                        /// exposed as a Get_ property and marshalled exactly like
                                        /// the other getters. The meaning of what the delegate
                                        /// returns is set by Func_Get_RemoveDocumentReference, not
                                        /// by this line.
                                        /// </summary>
                                        public Func_Get_RemoveDocumentReference Get_RemoveDocumentReference => Marshal.GetDelegateForFunctionPointer<Func_Get_RemoveDocumentReference>(get_RemoveDocumentReferencePtr);
                                        public Func_Get_RespondedAt Get_RespondedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_RespondedAt>(get_RespondedAtPtr);
                                        public Func_Get_RespondedBy Get_RespondedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_RespondedBy>(get_RespondedByPtr);
                                        public Func_Get_ScheduleImpact Get_ScheduleImpact => Marshal.GetDelegateForFunctionPointer<Func_Get_ScheduleImpact>(get_ScheduleImpactPtr);
                                        public Func_Get_ServerSyncedAt Get_ServerSyncedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_ServerSyncedAt>(get_ServerSyncedAtPtr);
                                        public Func_Get_SheetMetadata Get_SheetMetadata => Marshal.GetDelegateForFunctionPointer<Func_Get_SheetMetadata>(get_SheetMetadataPtr);
                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                        public Func_Get_SuggestedAnswer Get_SuggestedAnswer => Marshal.GetDelegateForFunctionPointer<Func_Get_SuggestedAnswer>(get_SuggestedAnswerPtr);
                                        public Func_Get_Title Get_Title => Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(get_TitlePtr);
                                        /// <summary>
                                        /// The same holds here: this is a Get_ property with the
                                        /// usual pointer-to-delegate conversion. Whatever it yields
                                        /// comes from the function behind
                                        /// get_TogglePushpinVisibilityPtr.
                                        /// </summary>
                                        public Func_Get_TogglePushpinVisibility Get_TogglePushpinVisibility => Marshal.GetDelegateForFunctionPointer<Func_Get_TogglePushpinVisibility>(get_TogglePushpinVisibilityPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                        public Func_Get_UpdatedBy Get_UpdatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                        public Func_Get_UseCustomAttributes Get_UseCustomAttributes => Marshal.GetDelegateForFunctionPointer<Func_Get_UseCustomAttributes>(get_UseCustomAttributesPtr);
                                        public Func_Get_WorkflowStateId Get_WorkflowStateId => Marshal.GetDelegateForFunctionPointer<Func_Get_WorkflowStateId>(get_WorkflowStateIdPtr);
                                        public Func_Get_WorkflowType Get_WorkflowType => Marshal.GetDelegateForFunctionPointer<Func_Get_WorkflowType>(get_WorkflowTypePtr);
                                        /// <summary>
                                        /// From here on the table holds the non-getter members:
                                        /// copying, the status and permission checks, and equality
                                        /// and hashing. Each is still a single pointer-to-delegate
                                        /// conversion with the same zero-pointer and signature
                                        /// rules as above.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_CurrentStatusAllowed CurrentStatusAllowed => Marshal.GetDelegateForFunctionPointer<Func_CurrentStatusAllowed>(currentStatusAllowedPtr);
                                        /// <summary>
                                        /// The equality slot is exposed as KotlinEquals. A property
                                        /// named Equals would hide the Equals method inherited from
                                        /// System.Object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        /// <summary>
                                        /// The hash slot uses the same Kotlin prefix as the
                                        /// equality slot. Like it, this member is reached only by
                                        /// explicit calls through this property.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_IsPermittedAttributes IsPermittedAttributes => Marshal.GetDelegateForFunctionPointer<Func_IsPermittedAttributes>(isPermittedAttributesPtr);
                                        public Func_LocationDescription LocationDescription => Marshal.GetDelegateForFunctionPointer<Func_LocationDescription>(locationDescriptionPtr);
                                        public Func_PermittedAttributes PermittedAttributes => Marshal.GetDelegateForFunctionPointer<Func_PermittedAttributes>(permittedAttributesPtr);
                                        /// <summary>
                                        /// This is the last entry in the table. Any member added
                                        /// here needs a pointer field and a Func_ delegate type of
                                        /// the same shape, or this property will not compile.
                                        /// </summary>
                                        public Func_PermittedAttributesData PermittedAttributesData => Marshal.GetDelegateForFunctionPointer<Func_PermittedAttributesData>(permittedAttributesDataPtr);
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
