/*
 * Describes, for managed code, three tables of native function pointers that expose RFI model
 * objects: a discipline model, a list model and a details model. Each VTable struct is a run of
 * IntPtr fields whose declared order is its memory layout, so a table read from native memory
 * lines up slot by slot. Public properties turn one slot into a callable delegate through
 * Marshal.GetDelegateForFunctionPointer. The nested delegate types fix each slot's signature:
 * Cdecl calls, one-byte bools, UTF-8 strings, and model objects passed as __Internal handle
 * structs with the instance first as thiz.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct RfiNamespace {
                                    /// <summary>
                                    /// The struct has no StructLayout attribute, so the C# default
                                    /// for structs, sequential layout, applies, and each slot sits
                                    /// at its index times IntPtr.Size. On a 64-bit process typePtr
                                    /// is at offset 0, rfiDisciplineModelPtr at 8 and toStringPtr
                                    /// at 72, for 80 bytes in all; on 32-bit the total is 40.
                                    /// Adding, removing or reordering any field shifts every later
                                    /// slot, and the properties would then call the wrong native
                                    /// function.
                                    /// </summary>
                                    internal struct RfiDisciplineModelVTable {
                                        /// <summary>
                                        /// Slot 0, read through Type; the target takes no arguments
                                        /// and returns a raw pointer.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Slot 1 holds the function that creates a new discipline
                                        /// model from an RfiUid__Internal and a discipline value;
                                        /// it takes no instance.
                                        /// </summary>
                                        private IntPtr rfiDisciplineModelPtr;
                                        /// <summary>
                                        /// Slot 2 (offset 16 on 64-bit) reads the discipline back
                                        /// from an existing instance.
                                        /// </summary>
                                        private IntPtr get_DisciplinePtr;
                                        /// <summary>
                                        /// Slot 3 (offset 24 on 64-bit) reads the RfiUid back from
                                        /// an existing instance.
                                        /// </summary>
                                        private IntPtr get_RfiUidPtr;
                                        /// <summary>
                                        /// component1 and component2 have no property here, but
                                        /// they still fill slots 4 and 5; they must stay so that
                                        /// copyPtr remains at slot 6 (offset 48 on 64-bit).
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        /// <summary>
                                        /// Slot 6 holds the function that returns a new handle from
                                        /// an instance plus replacement rfiUid and discipline
                                        /// values.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        /// <summary>
                                        /// Slots 7 to 9 hold equality, hashing and text conversion;
                                        /// they are reached through the Kotlin-prefixed properties
                                        /// below.
                                        /// </summary>
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// Each property read calls GetDelegateForFunctionPointer
                                        /// again and builds a new delegate, so keep the result in a
                                        /// local when calling it more than once. If the slot holds
                                        /// IntPtr.Zero, the read throws ArgumentNullException
                                        /// before any native call is made.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_Type>(typePtr);
                                        /// <summary>
                                        /// Unlike the other entries, this delegate takes no thiz;
                                        /// its result is the handle that the getters, Copy and the
                                        /// Kotlin-prefixed members then take as their first
                                        /// argument.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_RfiDisciplineModel RfiDisciplineModel => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_RfiDisciplineModel>(rfiDisciplineModelPtr);
                                        /// <summary>
                                        /// Passes the instance handle as its only argument and
                                        /// returns the discipline enum as its handle type.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_Get_Discipline Get_Discipline => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_Get_Discipline>(get_DisciplinePtr);
                                        /// <summary>
                                        /// Passes the instance handle and returns the uid as
                                        /// RfiUid__Internal.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_Get_RfiUid Get_RfiUid => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_Get_RfiUid>(get_RfiUidPtr);
                                        /// <summary>
                                        /// Copy takes both field values explicitly; this signature
                                        /// has no optional or default arguments, so the caller must
                                        /// supply the current value for any field it does not mean
                                        /// to change.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// The Kotlin prefix keeps these three apart from the
                                        /// Equals, GetHashCode and ToString methods that every
                                        /// struct inherits from object. KotlinEquals takes its
                                        /// second argument as KotlinAny__Internal, so any object
                                        /// handle can be compared.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_Equals>(equalsPtr);
                                        /// <summary>
                                        /// Returns a plain 32-bit int from native code; it is not
                                        /// tied to this struct's own GetHashCode.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// The result is an IntPtr, not a string: no marshalling is
                                        /// applied, so the caller must turn the pointer into text
                                        /// itself.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable.Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Every delegate in this file uses Cdecl, so the caller
                                        /// cleans the stack; the declared convention must match the
                                        /// native export, or the stack is corrupted after the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiDisciplineModel__Internal Func_Copy(ModelsRfiRfiDisciplineModel__Internal thiz, RfiUid__Internal rfiUid, ModelsRfiRfiEnumsRfiDiscipline__Internal discipline);
                                        /// <summary>
                                        /// U1 makes the marshaller read a one-byte result. Without
                                        /// it, bool is marshalled as a 4-byte Win32 BOOL, and three
                                        /// bytes beyond the native return value would be read as
                                        /// well.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsRfiRfiDisciplineModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Takes only the instance and returns the discipline enum
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get_Discipline(ModelsRfiRfiDisciplineModel__Internal thiz);
                                        /// <summary>
                                        /// Takes only the instance and returns the uid handle by
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RfiUid__Internal Func_Get_RfiUid(ModelsRfiRfiDisciplineModel__Internal thiz);
                                        /// <summary>
                                        /// Native hash result as a 32-bit int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsRfiRfiDisciplineModel__Internal thiz);
                                        /// <summary>
                                        /// Has the same parameter order as Copy minus thiz: uid
                                        /// first, then discipline; swapping the arguments would
                                        /// pass handles of the wrong type to native code.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiDisciplineModel__Internal Func_RfiDisciplineModel(RfiUid__Internal rfiUid, ModelsRfiRfiEnumsRfiDiscipline__Internal discipline);
                                        /// <summary>
                                        /// The text comes back as a raw pointer, as with
                                        /// KotlinToString above.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsRfiRfiDisciplineModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments and returns a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    internal partial struct RfiListModelVTable {
                                        /// <summary>
                                        /// Fifty-one pointer slots under the same sequential
                                        /// layout, 408 bytes on 64-bit. Slots 2 to 25 are the
                                        /// getters in alphabetical order of the property names, and
                                        /// get_UserStatusPtr ends them at offset 200.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr rfiListModelPtr;
                                        private IntPtr get_AssignedToPtr;
                                        private IntPtr get_AssigneeEmailPtr;
                                        private IntPtr get_AssigneeNamePtr;
                                        private IntPtr get_AssigneeStatusPtr;
                                        private IntPtr get_AttachmentsCountPtr;
                                        private IntPtr get_CategoryPtr;
                                        private IntPtr get_CommentsCountPtr;
                                        private IntPtr get_CompanyNamePtr;
                                        private IntPtr get_CostImpactPtr;
                                        private IntPtr get_CreatedAtPtr;
                                        private IntPtr get_CreatedByPtr;
                                        /// <summary>
                                        /// get_DisciplinePtr is slot 13 here (offset 104 on
                                        /// 64-bit), not slot 2 as in the discipline table; each
                                        /// table has its own offsets.
                                        /// </summary>
                                        private IntPtr get_DisciplinePtr;
                                        private IntPtr get_DueDatePtr;
                                        private IntPtr get_IdentifierPtr;
                                        private IntPtr get_LocationPtr;
                                        private IntPtr get_PriorityPtr;
                                        private IntPtr get_ReferencePtr;
                                        private IntPtr get_ScheduleImpactPtr;
                                        private IntPtr get_StatusPtr;
                                        private IntPtr get_TitlePtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UserEmailPtr;
                                        private IntPtr get_UserNamePtr;
                                        private IntPtr get_UserStatusPtr;
                                        /// <summary>
                                        /// The component fields follow text sort order (1, 10 to
                                        /// 19, 2, 20, 21, 3 to 9), so component1 is slot 26 and
                                        /// component2 is slot 37 (offset 296 on 64-bit). Keep this
                                        /// sequence as written: putting them in numeric order would
                                        /// move eighteen of these slots to new offsets.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component10;
                                        private IntPtr component11;
                                        private IntPtr component12;
                                        private IntPtr component13;
                                        private IntPtr component14;
                                        private IntPtr component15;
                                        private IntPtr component16;
                                        private IntPtr component17;
                                        private IntPtr component18;
                                        private IntPtr component19;
                                        /// <summary>
                                        /// component2 follows component19 because the names are
                                        /// ordered as text, not as numbers.
                                        /// </summary>
                                        private IntPtr component2;
                                        private IntPtr component20;
                                        private IntPtr component21;
                                        /// <summary>
                                        /// component3 to component9 take slots 40 to 46, just
                                        /// before copyPtr.
                                        /// </summary>
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        /// <summary>
                                        /// copyPtr is slot 47 (offset 376 on 64-bit), followed by
                                        /// equality at 48, hashing at 49 and text conversion at 50.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// As in the discipline table, each getter builds a fresh
                                        /// delegate from its slot on every read, and throws
                                        /// ArgumentNullException if that slot is IntPtr.Zero.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Type>(typePtr);
                                        /// <summary>
                                        /// Creates a list model; its delegate type decides which
                                        /// arguments it needs and in what order.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_RfiListModel RfiListModel => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_RfiListModel>(rfiListModelPtr);
                                        /// <summary>
                                        /// Both assignment-related and assignee-related getters
                                        /// exist; each reads its own slot (3 to 6) and returns a
                                        /// separate field.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_AssignedTo Get_AssignedTo => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_AssignedTo>(get_AssignedToPtr);
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_AssigneeEmail Get_AssigneeEmail => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_AssigneeEmail>(get_AssigneeEmailPtr);
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_AssigneeName Get_AssigneeName => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_AssigneeName>(get_AssigneeNamePtr);
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_AssigneeStatus Get_AssigneeStatus => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_AssigneeStatus>(get_AssigneeStatusPtr);
                                        /// <summary>
                                        /// The attachment and comment counts come from slots 6 and
                                        /// 8, with the category getter in slot 7 between them.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_AttachmentsCount Get_AttachmentsCount => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_AttachmentsCount>(get_AttachmentsCountPtr);
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_Category Get_Category => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_Category>(get_CategoryPtr);
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_CommentsCount Get_CommentsCount => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_CommentsCount>(get_CommentsCountPtr);
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_CompanyName Get_CompanyName => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_CompanyName>(get_CompanyNamePtr);
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_CostImpact Get_CostImpact => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_CostImpact>(get_CostImpactPtr);
                                        /// <summary>
                                        /// Creation time and creator are separate slots, 11 and 12.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_CreatedBy Get_CreatedBy => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_CreatedBy>(get_CreatedByPtr);
                                        /// <summary>
                                        /// Reads slot 13 through this table's own delegate type,
                                        /// which differs from the discipline table's
                                        /// Func_Get_Discipline.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_Discipline Get_Discipline => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_Discipline>(get_DisciplinePtr);
                                        /// <summary>
                                        /// Due date is slot 14, at offset 112 on 64-bit.
                                        /// </summary>
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_DueDate Get_DueDate => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable.Func_Get_DueDate>(get_DueDatePtr);
                                    }
                                    internal partial struct RfiDetailsModelVTable {
                                        /// <summary>
                                        /// The details-model delegates below take the instance
                                        /// handle as thiz, except the factory and Func_Type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsRfiRfiDetailsModel__Internal thiz);
                                        /// <summary>
                                        /// Answers yes or no for one attribute value as a one-byte
                                        /// bool; Func_PermittedAttributesData takes the same
                                        /// attribute but returns a handle to per-attribute data
                                        /// instead.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_IsPermittedAttributes(ModelsRfiRfiDetailsModel__Internal thiz, ModelsRfiRfiEnumsRfiAttribute__Internal attribute);
                                        /// <summary>
                                        /// Returns the location text as a raw pointer that the
                                        /// caller must convert.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_LocationDescription(ModelsRfiRfiDetailsModel__Internal thiz);
                                        /// <summary>
                                        /// Returns a list handle; the element type is not expressed
                                        /// at this boundary, so callers must know what the list
                                        /// holds.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_PermittedAttributes(ModelsRfiRfiDetailsModel__Internal thiz);
                                        /// <summary>
                                        /// Pairs with Func_IsPermittedAttributes: same arguments,
                                        /// but the result is a
                                        /// ModelsRfiPermittedAttributes__Internal handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiPermittedAttributes__Internal Func_PermittedAttributesData(ModelsRfiRfiDetailsModel__Internal thiz, ModelsRfiRfiEnumsRfiAttribute__Internal attribute);
                                        /// <summary>
                                        /// Lists the statuses this model permits, as a list handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_PermittedStatuses(ModelsRfiRfiDetailsModel__Internal thiz);
                                        /// <summary>
                                        /// Depends on two inputs, a status and an assignee type
                                        /// given as ModelsRfiRfiEnumsRfiAssineesType__Internal, and
                                        /// returns a list handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_RequiredAssignees(ModelsRfiRfiDetailsModel__Internal thiz, ModelsRfiRfiEnumsRfiStatus__Internal status, ModelsRfiRfiEnumsRfiAssineesType__Internal rfiAssigneesType);
                                        /// <summary>
                                        /// Returns, for one status, the list of required
                                        /// attributes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_RequiredAttributes(ModelsRfiRfiDetailsModel__Internal thiz, ModelsRfiRfiEnumsRfiStatus__Internal status);
                                        /// <summary>
                                        /// Every field of the details model is passed by position,
                                        /// so the declared order must match the native parameter
                                        /// order exactly; a swapped pair of same-typed strings
                                        /// would compile and bind silently. Each LPUTF8Str string
                                        /// is copied into a null-terminated UTF-8 buffer for the
                                        /// duration of the call, and a null string becomes a null
                                        /// pointer. Plain bools travel as one byte, but
                                        /// togglePushpinVisibility is a KotlinBoolean__Internal
                                        /// handle, and the counts and versions are
                                        /// KotlinInt__Internal handles rather than int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiDetailsModel__Internal Func_RfiDetailsModel(RfiUid__Internal uid, DatetimeAbsoluteDateTime__Internal answeredAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string answeredBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string architectId, [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo, [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedToType, KotlinInt__Internal attachmentsCount, [MarshalAs(UnmanagedType.U1)] bool canCreateAttachment, [MarshalAs(UnmanagedType.U1)] bool canCreateComment, [MarshalAs(UnmanagedType.U1)] bool canLinkPCO, KotlinCollectionsList__Internal category, DatetimeAbsoluteDateTime__Internal clientCreatedAt, DatetimeAbsoluteDateTime__Internal clientUpdatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string closedById, KotlinInt__Internal commentsCount, [MarshalAs(UnmanagedType.LPUTF8Str)] string constructionManagerId, KotlinCollectionsList__Internal coReviewers, ModelsRfiRfiEnumsRfiCostImpact__Internal costImpact, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdByRole, [MarshalAs(UnmanagedType.U1)] bool createDocumentReference, KotlinCollectionsList__Internal customAttributes, [MarshalAs(UnmanagedType.LPUTF8Str)] string customIdentifier, KotlinCollectionsList__Internal discipline, KotlinCollectionsList__Internal distributionList, DatetimeAbsoluteDateTime__Internal dueDate, [MarshalAs(UnmanagedType.LPUTF8Str)] string linkedDocument, KotlinInt__Internal linkedDocumentVersion, KotlinInt__Internal linkedDocumentCloseVersion, ModelsRfiLocation__Internal location, [MarshalAs(UnmanagedType.LPUTF8Str)] string managerId, [MarshalAs(UnmanagedType.LPUTF8Str)] string officialResponse, DatetimeAbsoluteDateTime__Internal openedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string openedBy, KotlinCollectionsList__Internal permittedStatusesFullList, KotlinCollectionsList__Internal permittedAttributesFullList, [MarshalAs(UnmanagedType.LPUTF8Str)] string pushpinAttributes, ModelsRfiRfiEnumsRfiPriority__Internal priority, [MarshalAs(UnmanagedType.LPUTF8Str)] string question, [MarshalAs(UnmanagedType.LPUTF8Str)] string reference, [MarshalAs(UnmanagedType.U1)] bool removeDocumentReference, DatetimeAbsoluteDateTime__Internal respondedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string respondedBy, ModelsRfiRfiEnumsRfiScheduleImpact__Internal scheduleImpact, DatetimeAbsoluteDateTime__Internal serverSyncedAt, ModelsRfiSheetMetadata__Internal sheetMetadata, ModelsRfiRfiEnumsRfiStatus__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] string suggestedAnswer, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, KotlinBoolean__Internal togglePushpinVisibility, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, [MarshalAs(UnmanagedType.U1)] bool useCustomAttributes, [MarshalAs(UnmanagedType.LPUTF8Str)] string workflowStateId, ModelsRfiRfiEnumsRfiWorkflowType__Internal workflowType, DatetimeAbsoluteDateTime__Internal closedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string currentUserId);
                                        /// <summary>
                                        /// Text conversion for a details model, returned as a raw
                                        /// pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsRfiRfiDetailsModel__Internal thiz);
                                        /// <summary>
                                        /// Takes the status being moved to and returns a raw
                                        /// pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_TransitionAssignedTo(ModelsRfiRfiDetailsModel__Internal thiz, ModelsRfiRfiEnumsRfiStatus__Internal movingTo);
                                        /// <summary>
                                        /// Takes a status and returns a
                                        /// ModelsRfiPermittedStatuses__Internal handle for that
                                        /// status.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiPermittedStatuses__Internal Func_TransitionFor(ModelsRfiRfiDetailsModel__Internal thiz, ModelsRfiRfiEnumsRfiStatus__Internal status);
                                        /// <summary>
                                        /// Takes no arguments and returns a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Returns the current step as an int; read it together
                                        /// with Func_WorkflowBarTotalSteps for a step count.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_WorkflowBarCurrentStep(ModelsRfiRfiDetailsModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the date tied to the current status as a
                                        /// DatetimeAbsoluteDateTime__Internal value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_WorkflowBarDateForCurrentStatus(ModelsRfiRfiDetailsModel__Internal thiz);
                                        /// <summary>
                                        /// Returns all workflow bar actions as a list handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_WorkflowBarGetAllActions(ModelsRfiRfiDetailsModel__Internal thiz);
                                        /// <summary>
                                        /// A one-byte bool result, marshalled the same way as the
                                        /// other U1 returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_WorkflowBarShowSteps(ModelsRfiRfiDetailsModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the total step count as an int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_WorkflowBarTotalSteps(ModelsRfiRfiDetailsModel__Internal thiz);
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
