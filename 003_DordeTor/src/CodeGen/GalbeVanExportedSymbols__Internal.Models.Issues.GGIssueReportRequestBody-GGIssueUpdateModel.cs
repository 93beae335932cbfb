/*
 * Describes native entry points for two exported models so that managed code can call them. The
 * delegate types fix each native function's Cdecl signature, and the vtable structs hold raw
 * function pointers that become callable delegates only when a property is read. A caller reads a
 * property such as Type or Copy, which wraps the stored pointer with
 * Marshal.GetDelegateForFunctionPointer, then invokes the delegate with marshalled arguments.
 * Instance-style functions take the receiver explicitly as their first argument, thiz, and
 * exchange objects as __Internal handle structs passed by value. The GGIssueUpdateModel table
 * embeds its nested tables by value, so its memory layout is its own pointer slots followed by
 * every nested table's slots in declaration order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CodeGen
{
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
                                    internal partial struct GGIssueReportRequestBodyVTable
                                    {
                                        /// <summary>
                                        /// Copy takes the existing request body plus a full set of
                                        /// replacement values and returns a handle of the same
                                        /// type. Each string is marshalled to a null-terminated
                                        /// UTF-8 buffer that lasts only for the call, and a managed
                                        /// null string arrives as a null pointer. To keep a field
                                        /// as it is, pass back what the matching getter returned.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesGGIssueReportRequestBody__Internal Func_Copy(
                                            ModelsIssuesGGIssueReportRequestBody__Internal thiz,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string format,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string service,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string template_,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string title,
                                            ModelsIssuesOptions__Internal options);
                                        /// <summary>
                                        /// The U1 return attribute reads a single byte and treats
                                        /// any nonzero value as true. Without it the default
                                        /// four-byte BOOL convention would be used, and that would
                                        /// not match a one-byte native return. The other parameter
                                        /// is the generic KotlinAny handle, so any exported object
                                        /// can be passed, not only another request body.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(
                                            ModelsIssuesGGIssueReportRequestBody__Internal thiz,
                                            KotlinAny__Internal other);
                                        /// <summary>
                                        /// This constructor form adds a leading int and a trailing
                                        /// serialization constructor marker handle around the same
                                        /// five values as the plain form below. The two delegate
                                        /// types therefore have different native signatures and are
                                        /// not interchangeable, even though both return the same
                                        /// handle type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesGGIssueReportRequestBody__Internal Func_GGIssueReportRequestBody(
                                            int seen1,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string format,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string service,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string template_,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string title,
                                            ModelsIssuesOptions__Internal options,
                                            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        /// <summary>
                                        /// Takes the same five values as Copy but without a
                                        /// receiver. The four strings go in as UTF-8, and options
                                        /// goes in as a handle struct passed by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesGGIssueReportRequestBody__Internal Func_GGIssueReportRequestBody_(
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string format,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string service,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string template_,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string title,
                                            ModelsIssuesOptions__Internal options);
                                        /// <summary>
                                        /// The string getters return IntPtr rather than a
                                        /// marshalled string, so no conversion or freeing happens
                                        /// in this call. The caller must turn the pointer into text
                                        /// itself, and this signature does not say who owns the
                                        /// returned buffer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Format(
                                            ModelsIssuesGGIssueReportRequestBody__Internal thiz);
                                        /// <summary>
                                        /// Unlike the string getters, options comes back as a
                                        /// handle struct by value, so no text decoding is involved.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesOptions__Internal Func_Get_Options(
                                            ModelsIssuesGGIssueReportRequestBody__Internal thiz);
                                        /// <summary>
                                        /// Follows the same raw-pointer return convention as
                                        /// Get_Format.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Service(
                                            ModelsIssuesGGIssueReportRequestBody__Internal thiz);
                                        /// <summary>
                                        /// The getter is named Get_Template, while the constructor
                                        /// and Copy parameters spell the same value as template_.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Template(
                                            ModelsIssuesGGIssueReportRequestBody__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Title(
                                            ModelsIssuesGGIssueReportRequestBody__Internal thiz);
                                        /// <summary>
                                        /// The hash is computed on the native side and returned as
                                        /// a 32-bit int; it is a separate function from the managed
                                        /// GetHashCode of the handle struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(
                                            ModelsIssuesGGIssueReportRequestBody__Internal thiz);
                                        /// <summary>
                                        /// ToString also returns a raw pointer, so reading its text
                                        /// follows the same rules as the string getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(
                                            ModelsIssuesGGIssueReportRequestBody__Internal thiz);
                                        /// <summary>
                                        /// Type is the only delegate in this table that takes no
                                        /// arguments; it returns a bare IntPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    internal partial struct GGIssueUpdateModelVTable
                                    {
                                        /// <summary>
                                        /// C# structs use sequential layout by default, so each
                                        /// field's position fixes its offset. Whatever fills this
                                        /// struct must supply the pointers in exactly this order,
                                        /// and inserting, removing or reordering a field shifts
                                        /// every later slot.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr gGIssueUpdateModelPtr;
                                        private IntPtr get_UidPtr;
                                        /// <summary>
                                        /// These nested tables are struct-typed fields, so they are
                                        /// stored inline, not as references. Each contributes all
                                        /// of its own pointer slots at this point in the layout,
                                        /// and their order is part of that layout just like the
                                        /// IntPtr fields above.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.AssigneesVTable assignees;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.CompanionVTable companion;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.CustomFieldsVTable customFields;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.DescriptionVTable description;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.DueDateVTable dueDate;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.IsPublishedVTable isPublished;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.IssueTypeVTable issueType;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.LocationDetailsVTable locationDetails;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.LocationUidVTable locationUid;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.RootCauseUidVTable rootCauseUid;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.StartDateVTable startDate;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.StatusVTable status;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.TitleVTable title;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueUpdateModelVTable.WatchersVTable watchers;
                                        /// <summary>
                                        /// Each read of an accessor wraps the stored pointer in a
                                        /// new delegate, so callers that invoke one repeatedly can
                                        /// hold the result. Marshal.GetDelegateForFunctionPointer
                                        /// throws on IntPtr.Zero, so a slot that was never filled
                                        /// fails when the accessor is read, before any call is
                                        /// made.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_GGIssueUpdateModel GGIssueUpdateModel => Marshal.GetDelegateForFunctionPointer<Func_GGIssueUpdateModel>(gGIssueUpdateModelPtr);
                                        /// <summary>
                                        /// Func_Get_Uid here resolves to the parent table's own
                                        /// delegate type. The one declared inside AssigneesVTable
                                        /// is in scope only within that nested struct and takes an
                                        /// Assignees handle instead.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        /// <summary>
                                        /// Groups the Assignees entry points: construction, uid and
                                        /// list getters, copy, equality, hashing and text. Each is
                                        /// stored as a raw pointer, with typed accessors below.
                                        /// </summary>
                                        internal struct AssigneesVTable
                                        {
                                            /// <summary>
                                            /// Unlike CompanionVTable, this struct is not partial,
                                            /// so these ten pointer fields make up its complete
                                            /// layout. Their order must match the table that fills
                                            /// them.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr assigneesPtr;
                                            private IntPtr get_AssigneesPtr;
                                            private IntPtr get_UidPtr;
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Assignees Assignees => Marshal.GetDelegateForFunctionPointer<Func_Assignees>(assigneesPtr);
                                            public Func_Get_Assignees Get_Assignees => Marshal.GetDelegateForFunctionPointer<Func_Get_Assignees>(get_AssigneesPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            /// <summary>
                                            /// The Kotlin prefix keeps these accessors from sharing
                                            /// names with the Equals, GetHashCode and ToString
                                            /// members that every struct inherits. Calling Equals
                                            /// on the table itself therefore still means the
                                            /// managed comparison of the table.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            /// <summary>
                                            /// Builds an Assignees value from a uid handle and a
                                            /// list handle. The list is opaque on the managed side,
                                            /// so nothing here checks what its elements are.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelAssignees__Internal Func_Assignees(
                                                GGIssueUid__Internal uid,
                                                KotlinCollectionsList__Internal assignees);
                                            /// <summary>
                                            /// Takes the receiver first, then the same two values
                                            /// as the constructor, so both fields are always
                                            /// supplied. To change only the list, pass the uid
                                            /// obtained from Get_Uid unchanged.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelAssignees__Internal Func_Copy(
                                                ModelsIssuesGGIssueUpdateModelAssignees__Internal thiz,
                                                GGIssueUid__Internal uid,
                                                KotlinCollectionsList__Internal assignees);
                                            /// <summary>
                                            /// Uses the same one-byte boolean return as the request
                                            /// body's Equals, with other typed as any exported
                                            /// object.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(
                                                ModelsIssuesGGIssueUpdateModelAssignees__Internal thiz,
                                                KotlinAny__Internal other);
                                            /// <summary>
                                            /// Returns the list handle itself; no managed
                                            /// collection is built by this call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_Assignees(
                                                ModelsIssuesGGIssueUpdateModelAssignees__Internal thiz);
                                            /// <summary>
                                            /// Returns the uid as the GGIssueUid handle struct, the
                                            /// same type that Assignees and Copy accept, so it can
                                            /// be passed straight back into them.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGIssueUid__Internal Func_Get_Uid(
                                                ModelsIssuesGGIssueUpdateModelAssignees__Internal thiz);
                                            /// <summary>
                                            /// Native hash of the Assignees value, separate from
                                            /// the managed GetHashCode of the handle struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(
                                                ModelsIssuesGGIssueUpdateModelAssignees__Internal thiz);
                                            /// <summary>
                                            /// Returns the text as a raw pointer that the caller
                                            /// must decode itself.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(
                                                ModelsIssuesGGIssueUpdateModelAssignees__Internal thiz);
                                            /// <summary>
                                            /// Takes no arguments and returns a bare IntPtr, like
                                            /// Type in the other tables.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        internal partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Follows the same slot-order rule: Type and Instance
                                            /// come first, then thirteen update slots. Every later
                                            /// offset depends on this exact sequence.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr updateAssigneesPtr;
                                            private IntPtr updateCustomFieldsPtr;
                                            private IntPtr updateDescriptionPtr;
                                            private IntPtr updateDueDatePtr;
                                            private IntPtr updateIsPublishedPtr;
                                            private IntPtr updateLocationDetailsPtr;
                                            private IntPtr updateLocationUidPtr;
                                            private IntPtr updateRootCauseUidPtr;
                                            private IntPtr updateStartDatePtr;
                                            private IntPtr updateStatusPtr;
                                            private IntPtr updateTitlePtr;
                                            private IntPtr updateTypeUidPtr;
                                            private IntPtr updateWatchersPtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// Instance takes no arguments and returns the
                                            /// companion as a handle struct.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            /// <summary>
                                            /// Each update accessor wraps only its own slot, so
                                            /// reading UpdateTitle never touches updateStatusPtr,
                                            /// and one zero slot breaks only its own accessor.
                                            /// </summary>
                                            public Func_UpdateAssignees UpdateAssignees => Marshal.GetDelegateForFunctionPointer<Func_UpdateAssignees>(updateAssigneesPtr);
                                            public Func_UpdateCustomFields UpdateCustomFields => Marshal.GetDelegateForFunctionPointer<Func_UpdateCustomFields>(updateCustomFieldsPtr);
                                            public Func_UpdateDescription UpdateDescription => Marshal.GetDelegateForFunctionPointer<Func_UpdateDescription>(updateDescriptionPtr);
                                            public Func_UpdateDueDate UpdateDueDate => Marshal.GetDelegateForFunctionPointer<Func_UpdateDueDate>(updateDueDatePtr);
                                            public Func_UpdateIsPublished UpdateIsPublished => Marshal.GetDelegateForFunctionPointer<Func_UpdateIsPublished>(updateIsPublishedPtr);
                                            public Func_UpdateLocationDetails UpdateLocationDetails => Marshal.GetDelegateForFunctionPointer<Func_UpdateLocationDetails>(updateLocationDetailsPtr);
                                            public Func_UpdateLocationUid UpdateLocationUid => Marshal.GetDelegateForFunctionPointer<Func_UpdateLocationUid>(updateLocationUidPtr);
                                            public Func_UpdateRootCauseUid UpdateRootCauseUid => Marshal.GetDelegateForFunctionPointer<Func_UpdateRootCauseUid>(updateRootCauseUidPtr);
                                            public Func_UpdateStartDate UpdateStartDate => Marshal.GetDelegateForFunctionPointer<Func_UpdateStartDate>(updateStartDatePtr);
                                            public Func_UpdateStatus UpdateStatus => Marshal.GetDelegateForFunctionPointer<Func_UpdateStatus>(updateStatusPtr);
                                            public Func_UpdateTitle UpdateTitle => Marshal.GetDelegateForFunctionPointer<Func_UpdateTitle>(updateTitlePtr);
                                            public Func_UpdateTypeUid UpdateTypeUid => Marshal.GetDelegateForFunctionPointer<Func_UpdateTypeUid>(updateTypeUidPtr);
                                            public Func_UpdateWatchers UpdateWatchers => Marshal.GetDelegateForFunctionPointer<Func_UpdateWatchers>(updateWatchersPtr);
                                            /// <summary>
                                            /// Declared Cdecl like every delegate in this file. The
                                            /// native function must use the C calling convention,
                                            /// because on 32-bit targets a mismatch unbalances the
                                            /// stack.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelCompanion__Internal Func_Instance();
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
}
