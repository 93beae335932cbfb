/*
 * Exposes tables of native function pointers for several RFI model types to C# as structs of
 * pointer-sized slots, so managed code can call into a native library through them. A public
 * property turns a slot into a typed Cdecl delegate with Marshal.GetDelegateForFunctionPointer.
 * The delegate then takes the model's __Internal value (thiz) plus any arguments. Slot order fixes
 * where each pointer is read from, so slots that no property reads (the componentN and several
 * serializer slots) still hold their place. SheetMetadataVTable stores its serializer and
 * companion tables inline, after its own slots.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;

    internal unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal unsafe partial struct ModelsNamespace {
                                internal unsafe partial struct RfiNamespace {
                                    internal unsafe partial struct RfiUpdateStatusModelVTable {
                                        /// <summary>
                                        /// Returns the uid for an update-status model passed by
                                        /// value. Cdecl must match the native export; on 32-bit x86
                                        /// a mismatch in who pops arguments unbalances the stack
                                        /// after each call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateStatusModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no thiz. It builds a model value from a uid alone,
                                        /// so it can be called before any model instance exists.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiRfiUpdateStatusModel__Internal Func_RfiUpdateStatusModel(RfiUid__Internal uid);

                                        /// <summary>
                                        /// Maps an update-status model to an attribute value. The
                                        /// native side decides which attribute; nothing in this
                                        /// table chooses it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_ToRfiAttribute(ModelsRfiRfiUpdateStatusModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments and returns a pointer-sized integer.
                                        /// The result is tied to the type, not to any instance, and
                                        /// the caller must interpret it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();

                                        internal unsafe partial struct SubmittedVTable {
                                            /// <summary>
                                            /// The text comes back as a raw nint, not a marshalled
                                            /// string. Decoding it and deciding who frees the
                                            /// memory are left to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate nint Func_ToString(ModelsRfiRfiUpdateStatusModelSubmitted__Internal thiz);

                                            /// <summary>
                                            /// Has the same shape as the outer Func_Type but is a
                                            /// separate nested delegate type. C# does not convert
                                            /// between delegate types even when their signatures
                                            /// match, so one cannot be passed where the other is
                                            /// expected.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate nint Func_Type();
                                        }
                                    }

                                    /// <summary>
                                    /// A non-partial struct gets sequential layout, so each slot
                                    /// lies one pointer width after the one before. Its fields are
                                    /// private and no constructor or setter is declared, so the
                                    /// slots get values only when the struct is read from memory,
                                    /// for example through a pointer or Marshal.PtrToStructure. On
                                    /// 64-bit the 26 slots make a 208-byte table.
                                    /// </summary>
                                    internal unsafe struct RfiUserMeModelVTable {
                                        /// <summary>
                                        /// Sits at offset zero. Every other slot's offset is
                                        /// counted from here.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>
                                        /// Builds a new delegate on every read and keeps nothing in
                                        /// the struct. Code that calls it in a loop can keep the
                                        /// returned delegate. A zero slot makes
                                        /// GetDelegateForFunctionPointer throw instead of returning
                                        /// a delegate.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Type Type { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Type)Marshal.GetDelegateForFunctionPointer(typePtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Type));
                                        }

                                        /// <summary>
                                        /// Holds the entry that creates a model from its seven
                                        /// values. On 64-bit it sits at offset 8.
                                        /// </summary>
                                        private nint rfiUserMeModelPtr;

                                        /// <summary>
                                        /// The delegate takes no thiz, unlike the getters below, so
                                        /// it can make a model without an existing one.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_RfiUserMeModel RfiUserMeModel { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_RfiUserMeModel)Marshal.GetDelegateForFunctionPointer(rfiUserMeModelPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_RfiUserMeModel)); }

                                        /// <summary>
                                        /// U1 reads the result as a single byte. Default bool
                                        /// marshalling reads a four-byte BOOL, so stray upper bytes
                                        /// could turn a native false into true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Get_CanCreateRfi(ModelsRfiRfiUserMeModel__Internal thiz);

                                        /// <summary>
                                        /// Offset example on 64-bit: third slot, index 2 × 8 bytes
                                        /// = offset 16. Inserting a field above it moves this read
                                        /// to a different function pointer.
                                        /// </summary>
                                        private nint get_CanCreateRfiPtr;

                                        /// <summary>
                                        /// Calls the native getter with the model handle and
                                        /// returns the byte-sized boolean described on
                                        /// Func_Get_CanCreateRfi.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_CanCreateRfi Get_CanCreateRfi { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_CanCreateRfi)Marshal.GetDelegateForFunctionPointer(get_CanCreateRfiPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_CanCreateRfi)); }

                                        /// <summary>
                                        /// Returns the list as an opaque __Internal value. This
                                        /// table offers no way to read its elements.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_PermittedStatusesFullList(ModelsRfiRfiUserMeModel__Internal thiz);

                                        /// <summary>
                                        /// Fourth slot, offset 24 on 64-bit.
                                        /// </summary>
                                        private nint get_PermittedStatusesFullListPtr;

                                        /// <summary>
                                        /// Wraps the full-list getter. Each call returns a fresh
                                        /// list value from the native side.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_PermittedStatusesFullList Get_PermittedStatusesFullList { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_PermittedStatusesFullList)Marshal.GetDelegateForFunctionPointer(get_PermittedStatusesFullListPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_PermittedStatusesFullList)); }

                                        /// <summary>
                                        /// Returns the user id as a UserUid__Internal value, the
                                        /// same type that Copy and the creating entry take as their
                                        /// first data argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate UserUid__Internal Func_Get_UserId(ModelsRfiRfiUserMeModel__Internal thiz);

                                        /// <summary>
                                        /// Fifth slot, offset 32 on 64-bit.
                                        /// </summary>
                                        private nint get_UserIdPtr;

                                        /// <summary>
                                        /// Calls the native getter for the user id, passing the
                                        /// model by value.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_UserId Get_UserId { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_UserId)Marshal.GetDelegateForFunctionPointer(get_UserIdPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_UserId)); }

                                        /// <summary>
                                        /// Returns a raw pointer even though Copy takes userName as
                                        /// a managed string marshalled to UTF-8. Input and output
                                        /// therefore need different handling.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_UserName(ModelsRfiRfiUserMeModel__Internal thiz);

                                        /// <summary>
                                        /// Sixth slot, offset 40 on 64-bit.
                                        /// </summary>
                                        private nint get_UserNamePtr;

                                        /// <summary>
                                        /// The nint it yields must be converted by the caller.
                                        /// Treating it as a managed string reference is not
                                        /// possible.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_UserName Get_UserName { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_UserName)Marshal.GetDelegateForFunctionPointer(get_UserNamePtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_UserName)); }

                                        /// <summary>
                                        /// Returns one role value, unlike Func_Get_WorkflowRole,
                                        /// which returns a list.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiRfiEnumsRfiUserRole__Internal Func_Get_UserRole(ModelsRfiRfiUserMeModel__Internal thiz);

                                        /// <summary>
                                        /// Seventh slot, offset 48 on 64-bit.
                                        /// </summary>
                                        private nint get_UserRolePtr;

                                        /// <summary>
                                        /// Calls the native user-role getter for the given model.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_UserRole Get_UserRole { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_UserRole)Marshal.GetDelegateForFunctionPointer(get_UserRolePtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_UserRole)); }

                                        /// <summary>
                                        /// Returns a list value, not a single role, despite the
                                        /// singular name.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_WorkflowRole(ModelsRfiRfiUserMeModel__Internal thiz);

                                        /// <summary>
                                        /// Eighth slot, offset 56 on 64-bit.
                                        /// </summary>
                                        private nint get_WorkflowRolePtr;

                                        /// <summary>
                                        /// Calls the native getter and hands back the list value
                                        /// unchanged.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_WorkflowRole Get_WorkflowRole { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_WorkflowRole)Marshal.GetDelegateForFunctionPointer(get_WorkflowRolePtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_WorkflowRole)); }

                                        /// <summary>
                                        /// Returns the workflow type enum value for the model.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiRfiEnumsRfiWorkflowType__Internal Func_Get_WorkflowType(ModelsRfiRfiUserMeModel__Internal thiz);

                                        /// <summary>
                                        /// Ninth slot, offset 64 on 64-bit, the last getter before
                                        /// the component slots.
                                        /// </summary>
                                        private nint get_WorkflowTypePtr;

                                        /// <summary>
                                        /// Calls the native workflow-type getter.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_WorkflowType Get_WorkflowType { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_WorkflowType)Marshal.GetDelegateForFunctionPointer(get_WorkflowTypePtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Get_WorkflowType)); }

                                        /// <summary>
                                        /// Needs thiz plus all seven values, in the same order as
                                        /// Func_RfiUserMeModel, and returns a new model. No
                                        /// argument is optional, so to change one value the caller
                                        /// first reads the other six through the getters. userName
                                        /// is copied into a NUL-terminated UTF-8 buffer that lasts
                                        /// only for the call, and canCreateRfi crosses as one byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiRfiUserMeModel__Internal Func_Copy(ModelsRfiRfiUserMeModel__Internal thiz, UserUid__Internal userId, [MarshalAs(UnmanagedType.U1)] bool canCreateRfi, KotlinCollectionsList__Internal permittedStatusesFullList, KotlinCollectionsList__Internal workflowRole, ModelsRfiRfiEnumsRfiWorkflowType__Internal workflowType, [MarshalAs(UnmanagedType.LPUTF8Str)] string userName, ModelsRfiRfiEnumsRfiUserRole__Internal userRole);

                                        /// <summary>
                                        /// Seven slots, matching the seven values Copy and
                                        /// Func_RfiUserMeModel take. No property reads them, but
                                        /// they keep copyPtr in place: on 64-bit they span offsets
                                        /// 72 to 127. Removing them would make copyPtr read at 72,
                                        /// which is component1's pointer.
                                        /// </summary>
                                        private nint component1;

                                        private nint component2;

                                        private nint component3;

                                        private nint component4;

                                        /// <summary>
                                        /// The fifth component slot. Like the others it is read
                                        /// only as filler.
                                        /// </summary>
                                        private nint component5;

                                        private nint component6;

                                        /// <summary>
                                        /// Last component slot, offset 120 on 64-bit.
                                        /// </summary>
                                        private nint component7;

                                        /// <summary>
                                        /// Seventeenth slot, offset 16 × 8 = 128 on 64-bit.
                                        /// </summary>
                                        private nint copyPtr;

                                        /// <summary>
                                        /// Invokes the native copy. The model passed as thiz is not
                                        /// changed through this delegate; a new model value is
                                        /// returned.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Copy Copy { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Copy)Marshal.GetDelegateForFunctionPointer(copyPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Copy)); }

                                        /// <summary>
                                        /// other is a KotlinAny__Internal, so any native object can
                                        /// be compared, not only this model. The result crosses as
                                        /// one byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsRfiRfiUserMeModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Offset 136 on 64-bit.
                                        /// </summary>
                                        private nint equalsPtr;

                                        /// <summary>
                                        /// Named KotlinEquals so it does not hide ValueType.Equals.
                                        /// Calling Equals on this struct compares the table's slot
                                        /// values, not two models.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Equals KotlinEquals { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Equals)Marshal.GetDelegateForFunctionPointer(equalsPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_Equals)); }

                                        /// <summary>
                                        /// Returns a 32-bit hash computed on the native side. It
                                        /// has no link to the managed GetHashCode of this struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsRfiRfiUserMeModel__Internal thiz);

                                        /// <summary>
                                        /// Offset 144 on 64-bit.
                                        /// </summary>
                                        private nint hashCodePtr;

                                        /// <summary>
                                        /// Wraps the native hash entry for a model passed as thiz.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_HashCode KotlinHashCode { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_HashCode)Marshal.GetDelegateForFunctionPointer(hashCodePtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_HashCode)); }

                                        /// <summary>
                                        /// Checks a status and attribute pair for this model's user
                                        /// and returns a one-byte boolean, read through U1 for the
                                        /// same reason as Func_Get_CanCreateRfi.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_IsPermittedAttributes(ModelsRfiRfiUserMeModel__Internal thiz, ModelsRfiRfiEnumsRfiStatus__Internal status, ModelsRfiRfiEnumsRfiAttribute__Internal attribute);

                                        /// <summary>
                                        /// Offset 152 on 64-bit.
                                        /// </summary>
                                        private nint isPermittedAttributesPtr;

                                        /// <summary>
                                        /// Calls the native check. Both enum values are passed as
                                        /// __Internal structs.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_IsPermittedAttributes IsPermittedAttributes { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_IsPermittedAttributes)Marshal.GetDelegateForFunctionPointer(isPermittedAttributesPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_IsPermittedAttributes)); }

                                        /// <summary>
                                        /// A call taking only thiz, in its own slot, separate from
                                        /// Get_PermittedStatusesFullList. The two may return
                                        /// different lists.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_PermittedStatuses(ModelsRfiRfiUserMeModel__Internal thiz);

                                        /// <summary>
                                        /// Offset 160 on 64-bit.
                                        /// </summary>
                                        private nint permittedStatusesPtr;

                                        /// <summary>
                                        /// Wraps the native call that yields the permitted statuses
                                        /// list value.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_PermittedStatuses PermittedStatuses { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_PermittedStatuses)Marshal.GetDelegateForFunctionPointer(permittedStatusesPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_PermittedStatuses)); }

                                        /// <summary>
                                        /// Takes a status and an assignee type and returns a list
                                        /// value. Both arguments are passed by value after thiz, in
                                        /// this order.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_RequiredAssignees(ModelsRfiRfiUserMeModel__Internal thiz, ModelsRfiRfiEnumsRfiStatus__Internal status, ModelsRfiRfiEnumsRfiAssineesType__Internal rfiAssineesType);

                                        /// <summary>
                                        /// Offset 168 on 64-bit.
                                        /// </summary>
                                        private nint requiredAssigneesPtr;

                                        /// <summary>
                                        /// Calls the native entry for the given status and assignee
                                        /// type.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_RequiredAssignees RequiredAssignees { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_RequiredAssignees)Marshal.GetDelegateForFunctionPointer(requiredAssigneesPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_RequiredAssignees)); }

                                        /// <summary>
                                        /// Takes only a status after thiz, unlike
                                        /// RequiredAssignees, and returns a list value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_RequiredAttributes(ModelsRfiRfiUserMeModel__Internal thiz, ModelsRfiRfiEnumsRfiStatus__Internal status);

                                        /// <summary>
                                        /// Offset 176 on 64-bit.
                                        /// </summary>
                                        private nint requiredAttributesPtr;

                                        /// <summary>
                                        /// Wraps the native required-attributes entry.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_RequiredAttributes RequiredAttributes { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_RequiredAttributes)Marshal.GetDelegateForFunctionPointer(requiredAttributesPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_RequiredAttributes)); }

                                        /// <summary>
                                        /// Same seven parameters, in the same order, as Func_Copy
                                        /// but without thiz. It is bound through rfiUserMeModelPtr,
                                        /// the second slot.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiRfiUserMeModel__Internal Func_RfiUserMeModel(UserUid__Internal userId, [MarshalAs(UnmanagedType.U1)] bool canCreateRfi, KotlinCollectionsList__Internal permittedStatusesFullList, KotlinCollectionsList__Internal workflowRole, ModelsRfiRfiEnumsRfiWorkflowType__Internal workflowType, [MarshalAs(UnmanagedType.LPUTF8Str)] string userName, ModelsRfiRfiEnumsRfiUserRole__Internal userRole);

                                        /// <summary>
                                        /// Text comes back as a raw pointer, handled the same way
                                        /// as Func_Get_UserName.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_ToString(ModelsRfiRfiUserMeModel__Internal thiz);

                                        /// <summary>
                                        /// Offset 184 on 64-bit.
                                        /// </summary>
                                        private nint toStringPtr;

                                        /// <summary>
                                        /// Named KotlinToString so it does not hide
                                        /// ValueType.ToString, which would describe this struct
                                        /// instead of the model.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_ToString KotlinToString { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_ToString)Marshal.GetDelegateForFunctionPointer(toStringPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_ToString)); }

                                        /// <summary>
                                        /// Returns a PermittedStatuses__Internal value for one
                                        /// status. Its type differs from the list values returned
                                        /// by PermittedStatuses.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiPermittedStatuses__Internal Func_TransitionFor(ModelsRfiRfiUserMeModel__Internal thiz, ModelsRfiRfiEnumsRfiStatus__Internal status);

                                        /// <summary>
                                        /// Offset 192 on 64-bit.
                                        /// </summary>
                                        private nint transitionForPtr;

                                        /// <summary>
                                        /// Calls the native transition lookup for the given status.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_TransitionFor TransitionFor { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_TransitionFor)Marshal.GetDelegateForFunctionPointer(transitionForPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_TransitionFor)); }

                                        /// <summary>
                                        /// Can be declared after the Type property that uses it,
                                        /// because C# resolves member types regardless of
                                        /// declaration order.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();

                                        /// <summary>
                                        /// Returns an analytics role value derived by the native
                                        /// side from the model.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiRfiEnumsRfiAnalyticsRole__Internal Func_UserRoleForAnalytics(ModelsRfiRfiUserMeModel__Internal thiz);

                                        /// <summary>
                                        /// Last slot, index 25, offset 200 on 64-bit. Any slot
                                        /// appended after it changes the struct size from 208
                                        /// bytes.
                                        /// </summary>
                                        private nint userRoleForAnalyticsPtr;

                                        /// <summary>
                                        /// Wraps the native analytics-role entry for a model passed
                                        /// as thiz.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_UserRoleForAnalytics UserRoleForAnalytics { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_UserRoleForAnalytics)Marshal.GetDelegateForFunctionPointer(userRoleForAnalyticsPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable.Func_UserRoleForAnalytics)); }
                                    }

                                    internal unsafe partial struct SheetMetadataVTable {
                                        /// <summary>
                                        /// The first slot of the sheet metadata table, bound to the
                                        /// Type property.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>
                                        /// Builds a delegate from typePtr on each read, like the
                                        /// other properties, and throws if the slot is zero.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Type Type { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Type)Marshal.GetDelegateForFunctionPointer(typePtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Type)); }

                                        /// <summary>
                                        /// Two adjacent slots bound to different delegate types.
                                        /// Swapping them would call one entry through the other's
                                        /// signature and pass mismatched arguments.
                                        /// </summary>
                                        private nint sheetMetadataPtr;

                                        /// <summary>
                                        /// Wraps the first of the two adjacent entries, through
                                        /// Func_SheetMetadata.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_SheetMetadata SheetMetadata { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_SheetMetadata)Marshal.GetDelegateForFunctionPointer(sheetMetadataPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_SheetMetadata)); }

                                        /// <summary>
                                        /// The second of the two adjacent slots, one pointer width
                                        /// after sheetMetadataPtr.
                                        /// </summary>
                                        private nint sheetMetadata_Ptr;

                                        /// <summary>
                                        /// Wraps the second entry, through Func_SheetMetadata_.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_SheetMetadata_ SheetMetadata_ { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_SheetMetadata_)Marshal.GetDelegateForFunctionPointer(sheetMetadata_Ptr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_SheetMetadata_)); }

                                        /// <summary>
                                        /// Getter slot, placed directly after the two creating
                                        /// slots.
                                        /// </summary>
                                        private nint get_Is3DPtr;

                                        /// <summary>
                                        /// Wraps the Is3D getter.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Get_Is3D Get_Is3D { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Get_Is3D)Marshal.GetDelegateForFunctionPointer(get_Is3DPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Get_Is3D)); }

                                        /// <summary>
                                        /// Getter slot, between Is3D and SheetName.
                                        /// </summary>
                                        private nint get_SheetGuidPtr;

                                        /// <summary>
                                        /// Wraps the SheetGuid getter.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Get_SheetGuid Get_SheetGuid { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Get_SheetGuid)Marshal.GetDelegateForFunctionPointer(get_SheetGuidPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Get_SheetGuid)); }

                                        /// <summary>
                                        /// Last getter slot before the component slots.
                                        /// </summary>
                                        private nint get_SheetNamePtr;

                                        /// <summary>
                                        /// Wraps the SheetName getter.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Get_SheetName Get_SheetName { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Get_SheetName)Marshal.GetDelegateForFunctionPointer(get_SheetNamePtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Get_SheetName)); }

                                        /// <summary>
                                        /// Three slots that no property reads. Removing them would
                                        /// move copyPtr and every later slot up by three pointer
                                        /// widths, 24 bytes on 64-bit.
                                        /// </summary>
                                        private nint component1;

                                        private nint component2;

                                        /// <summary>
                                        /// Last of the three component slots. copyPtr follows it
                                        /// directly.
                                        /// </summary>
                                        private nint component3;

                                        /// <summary>
                                        /// Copy slot, placed after the three component slots.
                                        /// </summary>
                                        private nint copyPtr;

                                        /// <summary>
                                        /// Wraps the copy entry through Func_Copy.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Copy Copy { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Copy)Marshal.GetDelegateForFunctionPointer(copyPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Copy)); }

                                        /// <summary>
                                        /// Equality slot. It compares native objects, not this
                                        /// struct.
                                        /// </summary>
                                        private nint equalsPtr;

                                        /// <summary>
                                        /// Named KotlinEquals so it does not hide ValueType.Equals
                                        /// on this struct.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Equals KotlinEquals { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Equals)Marshal.GetDelegateForFunctionPointer(equalsPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_Equals)); }

                                        /// <summary>
                                        /// Hash slot, between equals and toString.
                                        /// </summary>
                                        private nint hashCodePtr;

                                        /// <summary>
                                        /// Wraps the native hash entry.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_HashCode KotlinHashCode { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_HashCode)Marshal.GetDelegateForFunctionPointer(hashCodePtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_HashCode)); }

                                        /// <summary>
                                        /// Last slot of the table's own pointer-sized slots, before
                                        /// the embedded tables.
                                        /// </summary>
                                        private nint toStringPtr;

                                        /// <summary>
                                        /// Named KotlinToString so it does not hide
                                        /// ValueType.ToString.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_ToString KotlinToString { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_ToString)Marshal.GetDelegateForFunctionPointer(toStringPtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.Func_ToString)); }

                                        /// <summary>
                                        /// Embedded by value, not through a pointer, so its slots
                                        /// lie inline after toStringPtr. Adding or removing a slot
                                        /// in SerializerVTable moves companion by one pointer
                                        /// width.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.SerializerVTable serializer;
                                        /// <summary>
                                        /// Also embedded by value, after serializer. It is the last
                                        /// member of this table.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.CompanionVTable companion;

                                        internal unsafe partial struct SerializerVTable {
                                            /// <summary>
                                            /// The first slot of the embedded serializer table.
                                            /// </summary>
                                            private nint typePtr;

                                            /// <summary>
                                            /// The only slot in this table with a property. It
                                            /// converts typePtr to a delegate on each read.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.SerializerVTable.Func_Type Type { get => (GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.SerializerVTable.Func_Type)Marshal.GetDelegateForFunctionPointer(typePtr, typeof(GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable.SerializerVTable.Func_Type)); }

                                            /// <summary>
                                            /// This slot and the four below have no properties.
                                            /// They are kept so the serializer table keeps its size
                                            /// and companion keeps its offset.
                                            /// </summary>
                                            private nint instancePtr;

                                            private nint get_DescriptorPtr;

                                            private nint childSerializersPtr;

                                            private nint deserializePtr;

                                            /// <summary>
                                            /// Last serializer slot. companion begins right after
                                            /// it.
                                            /// </summary>
                                            private nint serializePtr;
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
