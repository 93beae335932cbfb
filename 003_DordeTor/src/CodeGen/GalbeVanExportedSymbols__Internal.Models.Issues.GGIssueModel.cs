/*
 * Mirrors a native table of function pointers for an issue model as a sequential struct of
 * pointer-sized slots, and exposes each slot as a callable managed delegate. A caller obtains the
 * table from native code, reads it as this struct, and reads a property to get a delegate for the
 * function stored in the matching slot. No slot is read until its property is read, so a table can
 * be copied around as plain data. The order of the private fields is what ties each property to
 * the right native function. That order has to match the native table exactly.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

    #pragma warning disable CS8981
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
                                internal partial struct IssuesNamespace
                                {
                                    /// <summary>Vtable for GGIssueModel</summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct GGIssueModelVTable
                                    {
                                        /// <summary>
                                        /// With sequential layout each nint field takes the next
                                        /// pointer-sized slot, so typePtr is slot 0. Every later
                                        /// field's offset depends on how many fields come before
                                        /// it. Adding, removing or reordering any field makes every
                                        /// following property read a different native function.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Slot 1, read through the GGIssueModel property below.
                                        /// </summary>
                                        private nint gGIssueModelPtr;
                                        /// <summary>
                                        /// The 32 getter slots that start here are in alphabetical
                                        /// order by property name, from get_AssignedToTypePtr to
                                        /// get_WatchersPtr, and that order is the native slot
                                        /// order. They sit between gGIssueModelPtr and the
                                        /// component slots.
                                        /// </summary>
                                        private nint get_AssignedToTypePtr;
                                        private nint get_AssignedToUidPtr;
                                        private nint get_AssigneesPtr;
                                        private nint get_ClosedAtPtr;
                                        private nint get_ClosedByPtr;
                                        private nint get_CreatedAtPtr;
                                        private nint get_CreatedByPtr;
                                        private nint get_CurrentSheetNamePtr;
                                        private nint get_CurrentSheetUidPtr;
                                        private nint get_CustomFieldsPtr;
                                        private nint get_DescriptionPtr;
                                        private nint get_DisplayIdPtr;
                                        private nint get_DueDatePtr;
                                        private nint get_IsPublishedPtr;
                                        private nint get_LocationDetailsPtr;
                                        private nint get_LocationUidPtr;
                                        private nint get_OpenedAtPtr;
                                        private nint get_OpenedByPtr;
                                        private nint get_PermittedActionsPtr;
                                        private nint get_PermittedAttributesPtr;
                                        private nint get_PermittedStatusesPtr;
                                        private nint get_ProjectUidPtr;
                                        private nint get_RootCauseUidPtr;
                                        private nint get_StartDatePtr;
                                        private nint get_StatusPtr;
                                        private nint get_TitlePtr;
                                        private nint get_TypeUidPtr;
                                        private nint get_UidPtr;
                                        private nint get_UpdatedAtPtr;
                                        private nint get_UpdatedByPtr;
                                        private nint get_WatcherIdsPtr;
                                        private nint get_WatchersPtr;
                                        /// <summary>
                                        /// A block of 32 slots with no wrapping property in this
                                        /// struct. They are kept so that copyPtr and the three
                                        /// slots after it land at the right offsets. With 2 leading
                                        /// slots, 32 getters and these 32, copyPtr is slot 66.
                                        /// </summary>
                                        private nint component1;
                                        /// <summary>
                                        /// The numbers run in string order, not numeric order:
                                        /// component1, component10 through component19, component2,
                                        /// component20 and so on, ending with component9. Sorting
                                        /// them numerically would swap slots and silently change
                                        /// which native pointer each field holds.
                                        /// </summary>
                                        private nint component10;
                                        private nint component11;
                                        private nint component12;
                                        private nint component13;
                                        private nint component14;
                                        private nint component15;
                                        private nint component16;
                                        private nint component17;
                                        private nint component18;
                                        private nint component19;
                                        private nint component2;
                                        private nint component20;
                                        private nint component21;
                                        private nint component22;
                                        private nint component23;
                                        private nint component24;
                                        private nint component25;
                                        private nint component26;
                                        private nint component27;
                                        private nint component28;
                                        private nint component29;
                                        private nint component3;
                                        private nint component30;
                                        private nint component31;
                                        private nint component32;
                                        private nint component4;
                                        private nint component5;
                                        private nint component6;
                                        private nint component7;
                                        private nint component8;
                                        private nint component9;
                                        /// <summary>
                                        /// The last four slots hold copy, equals, hash code and
                                        /// to-string in that order, right after component9. They
                                        /// are read through Copy, KotlinEquals, KotlinHashCode and
                                        /// KotlinToString.
                                        /// </summary>
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;

                                        /// <summary>
                                        /// Signature for the copy slot. It takes the receiver plus
                                        /// 32 field values in a fixed order that differs from the
                                        /// alphabetical getter slots: uid, title and status come
                                        /// first, and watchers comes last. Arguments must follow
                                        /// this parameter order. Each string parameter is marshaled
                                        /// as a null-terminated UTF-8 buffer for the length of the
                                        /// call, and a null string is passed as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesGGIssueModel__Internal Func_Copy(ModelsIssuesGGIssueModel__Internal thiz, GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.LPUTF8Str)] string status, KotlinCollectionsList__Internal permittedAttributes, KotlinCollectionsList__Internal permittedActions, KotlinCollectionsList__Internal permittedStatuses, ProjectUid__Internal projectUid, GGIssueTypeUid__Internal typeUid, KotlinLong__Internal displayId, GGRootCauseUid__Internal rootCauseUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, OxygenUid__Internal assignedToUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedToType, KotlinCollectionsList__Internal assignees, DatetimeRelativeDate__Internal dueDate, DatetimeRelativeDate__Internal startDate, [MarshalAs(UnmanagedType.LPUTF8Str)] string openedBy, DatetimeAbsoluteDateTime__Internal openedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string closedBy, DatetimeAbsoluteDateTime__Internal closedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, DatetimeAbsoluteDateTime__Internal updatedAt, GGLocationUid__Internal locationUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string locationDetails, SheetUid__Internal currentSheetUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string currentSheetName, KotlinBoolean__Internal isPublished, KotlinCollectionsList__Internal customFields, KotlinCollectionsList__Internal watcherIds, KotlinCollectionsList__Internal watchers);

                                        /// <summary>
                                        /// Signature for the equals slot, comparing the receiver
                                        /// with any other object handle. Without the return
                                        /// attribute, bool would be marshaled as a four-byte value.
                                        /// U1 reads a single byte, and any nonzero byte counts as
                                        /// true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsIssuesGGIssueModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Each property read calls GetDelegateForFunctionPointer
                                        /// on the stored pointer again, so a caller that invokes
                                        /// the same function many times can keep the delegate in a
                                        /// local. If the slot holds zero, the call throws
                                        /// ArgumentNullException instead of returning a delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Wraps slot 1. It uses the delegate type named after the
                                        /// model, whose signature is declared outside this listing.
                                        /// </summary>
                                        public Func_GGIssueModel GGIssueModel => Marshal.GetDelegateForFunctionPointer<Func_GGIssueModel>(gGIssueModelPtr);

                                        /// <summary>
                                        /// The getter properties from here on each wrap the pointer
                                        /// field with the same name plus Ptr, so a property stays
                                        /// correct only while its field keeps its position in the
                                        /// table.
                                        /// </summary>
                                        public Func_Get_AssignedToType Get_AssignedToType => Marshal.GetDelegateForFunctionPointer<Func_Get_AssignedToType>(get_AssignedToTypePtr);

                                        public Func_Get_AssignedToUid Get_AssignedToUid => Marshal.GetDelegateForFunctionPointer<Func_Get_AssignedToUid>(get_AssignedToUidPtr);

                                        public Func_Get_Assignees Get_Assignees => Marshal.GetDelegateForFunctionPointer<Func_Get_Assignees>(get_AssigneesPtr);

                                        public Func_Get_ClosedAt Get_ClosedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_ClosedAt>(get_ClosedAtPtr);

                                        public Func_Get_ClosedBy Get_ClosedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_ClosedBy>(get_ClosedByPtr);

                                        public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);

                                        public Func_Get_CreatedBy Get_CreatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);

                                        public Func_Get_CurrentSheetName Get_CurrentSheetName => Marshal.GetDelegateForFunctionPointer<Func_Get_CurrentSheetName>(get_CurrentSheetNamePtr);

                                        public Func_Get_CurrentSheetUid Get_CurrentSheetUid => Marshal.GetDelegateForFunctionPointer<Func_Get_CurrentSheetUid>(get_CurrentSheetUidPtr);

                                        public Func_Get_CustomFields Get_CustomFields => Marshal.GetDelegateForFunctionPointer<Func_Get_CustomFields>(get_CustomFieldsPtr);

                                        public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);

                                        public Func_Get_DisplayId Get_DisplayId => Marshal.GetDelegateForFunctionPointer<Func_Get_DisplayId>(get_DisplayIdPtr);

                                        public Func_Get_DueDate Get_DueDate => Marshal.GetDelegateForFunctionPointer<Func_Get_DueDate>(get_DueDatePtr);

                                        public Func_Get_IsPublished Get_IsPublished => Marshal.GetDelegateForFunctionPointer<Func_Get_IsPublished>(get_IsPublishedPtr);

                                        public Func_Get_LocationDetails Get_LocationDetails => Marshal.GetDelegateForFunctionPointer<Func_Get_LocationDetails>(get_LocationDetailsPtr);

                                        /// <summary>
                                        /// Each getter property is declared with the same Func_Get_
                                        /// delegate type as its name, so the return type comes from
                                        /// that delegate and not from this struct.
                                        /// </summary>
                                        public Func_Get_LocationUid Get_LocationUid => Marshal.GetDelegateForFunctionPointer<Func_Get_LocationUid>(get_LocationUidPtr);

                                        public Func_Get_OpenedAt Get_OpenedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_OpenedAt>(get_OpenedAtPtr);

                                        public Func_Get_OpenedBy Get_OpenedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_OpenedBy>(get_OpenedByPtr);

                                        public Func_Get_PermittedActions Get_PermittedActions => Marshal.GetDelegateForFunctionPointer<Func_Get_PermittedActions>(get_PermittedActionsPtr);

                                        public Func_Get_PermittedAttributes Get_PermittedAttributes => Marshal.GetDelegateForFunctionPointer<Func_Get_PermittedAttributes>(get_PermittedAttributesPtr);

                                        public Func_Get_PermittedStatuses Get_PermittedStatuses => Marshal.GetDelegateForFunctionPointer<Func_Get_PermittedStatuses>(get_PermittedStatusesPtr);

                                        public Func_Get_ProjectUid Get_ProjectUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectUid>(get_ProjectUidPtr);

                                        public Func_Get_RootCauseUid Get_RootCauseUid => Marshal.GetDelegateForFunctionPointer<Func_Get_RootCauseUid>(get_RootCauseUidPtr);

                                        public Func_Get_StartDate Get_StartDate => Marshal.GetDelegateForFunctionPointer<Func_Get_StartDate>(get_StartDatePtr);

                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);

                                        public Func_Get_Title Get_Title => Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(get_TitlePtr);

                                        public Func_Get_TypeUid Get_TypeUid => Marshal.GetDelegateForFunctionPointer<Func_Get_TypeUid>(get_TypeUidPtr);

                                        /// <summary>
                                        /// Get_Uid reads get_UidPtr, which is the 28th getter slot
                                        /// because the slots follow the alphabetical sequence and
                                        /// not the order of Copy's parameters.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);

                                        public Func_Get_UpdatedBy Get_UpdatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);

                                        public Func_Get_WatcherIds Get_WatcherIds => Marshal.GetDelegateForFunctionPointer<Func_Get_WatcherIds>(get_WatcherIdsPtr);

                                        /// <summary>
                                        /// The last getter property. It reads the slot just before
                                        /// component1.
                                        /// </summary>
                                        public Func_Get_Watchers Get_Watchers => Marshal.GetDelegateForFunctionPointer<Func_Get_Watchers>(get_WatchersPtr);

                                        /// <summary>
                                        /// Calls the native copy function through Func_Copy. The
                                        /// receiver goes first, and every one of the 32 values must
                                        /// be supplied explicitly. No optional parameters are
                                        /// declared, so leaving a field unchanged means passing its
                                        /// current value, for example one read through the matching
                                        /// getter.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// Wraps equalsPtr with Func_Equals. The comparison runs in
                                        /// native code, not through the managed Equals of this
                                        /// struct.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// Wraps hashCodePtr, the slot right after equalsPtr. Its
                                        /// delegate type is declared outside this listing.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// Wraps toStringPtr, the final slot of the table. Its
                                        /// delegate type is declared outside this listing, so how
                                        /// the returned text is marshaled is set there.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    #pragma warning restore CS8981
}
