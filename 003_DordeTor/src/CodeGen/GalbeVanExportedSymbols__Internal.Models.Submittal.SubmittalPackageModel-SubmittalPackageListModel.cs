/*
 * Declares tables of native function pointers for submittal models, plus the Cdecl delegate
 * signatures used to call through them. The nested partial structs mirror a dotted package path,
 * so each table sits under its package name. A table keeps raw IntPtr slots in a fixed field
 * order, and its properties turn a slot into a callable delegate on demand with
 * Marshal.GetDelegateForFunctionPointer. Model instances cross the boundary as opaque __Internal
 * handle structs. A constructor slot returns such a handle, and the getter, copy, equals, hash and
 * toString slots take one as their first argument.
 */
namespace CodeGen {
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
                                internal partial struct SubmittalNamespace
                                {
                                    internal unsafe partial struct SubmittalPackageModelVTable
                                    {
                                        /// <summary>
                                        /// Structs lay out their fields sequentially by default, so
                                        /// each pointer's offset comes from its position.
                                        /// Inserting, removing or reordering any field here shifts
                                        /// every slot after it, and the properties below would then
                                        /// wrap the wrong function.
                                        /// </summary>
                                        IntPtr typePtr;
                                        IntPtr submittalPackageModelPtr;
                                        /// <summary>
                                        /// The fifteen getter slots run in alphabetical order, from
                                        /// BallInCourt to Watchers. That order is independent of
                                        /// the order of the component slots below.
                                        /// </summary>
                                        IntPtr get_BallInCourtPtr;
                                        IntPtr get_DueDatePtr;
                                        IntPtr get_FilesPtr;
                                        IntPtr get_ItemsPtr;
                                        IntPtr get_ManagerPtr;
                                        IntPtr get_NamePtr;
                                        IntPtr get_NumPtr;
                                        IntPtr get_ReviewersPtr;
                                        IntPtr get_ShouldDisplayReviewersPtr;
                                        IntPtr get_SpecSectionPtr;
                                        IntPtr get_StatusPtr;
                                        IntPtr get_SubmitterPtr;
                                        IntPtr get_UidPtr;
                                        IntPtr get_VersionPtr;
                                        IntPtr get_WatchersPtr;
                                        /// <summary>
                                        /// The fifteen component slots are ordered as strings, not
                                        /// numbers: component1, component10 through component15,
                                        /// then component2 through component9. Keep that order
                                        /// exactly, because each slot's offset depends on its
                                        /// position.
                                        /// </summary>
                                        IntPtr component1;
                                        IntPtr component10;
                                        IntPtr component11;
                                        IntPtr component12;
                                        IntPtr component13;
                                        IntPtr component14;
                                        IntPtr component15;
                                        IntPtr component2;
                                        IntPtr component3;
                                        IntPtr component4;
                                        IntPtr component5;
                                        IntPtr component6;
                                        IntPtr component7;
                                        IntPtr component8;
                                        IntPtr component9;
                                        /// <summary>
                                        /// The copy, equals, hash and toString slots come after
                                        /// every component slot, so their offsets depend on all
                                        /// fifteen component fields above.
                                        /// </summary>
                                        IntPtr copyPtr;
                                        IntPtr equalsPtr;
                                        IntPtr hashCodePtr;
                                        IntPtr toStringPtr;

                                        /// <summary>
                                        /// Each access evaluates GetDelegateForFunctionPointer on
                                        /// the stored pointer. If the slot is IntPtr.Zero, the call
                                        /// throws ArgumentNullException instead of returning a
                                        /// delegate. Callers that invoke a slot often can keep the
                                        /// returned delegate rather than reading the property each
                                        /// time.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_SubmittalPackageModel SubmittalPackageModel => Marshal.GetDelegateForFunctionPointer<Func_SubmittalPackageModel>(submittalPackageModelPtr);
                                        public Func_Get_BallInCourt Get_BallInCourt => Marshal.GetDelegateForFunctionPointer<Func_Get_BallInCourt>(get_BallInCourtPtr);
                                        public Func_Get_DueDate Get_DueDate => Marshal.GetDelegateForFunctionPointer<Func_Get_DueDate>(get_DueDatePtr);
                                        public Func_Get_Files Get_Files => Marshal.GetDelegateForFunctionPointer<Func_Get_Files>(get_FilesPtr);
                                        public Func_Get_Items Get_Items => Marshal.GetDelegateForFunctionPointer<Func_Get_Items>(get_ItemsPtr);
                                        public Func_Get_Manager Get_Manager => Marshal.GetDelegateForFunctionPointer<Func_Get_Manager>(get_ManagerPtr);
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Get_Num Get_Num => Marshal.GetDelegateForFunctionPointer<Func_Get_Num>(get_NumPtr);
                                        public Func_Get_Reviewers Get_Reviewers => Marshal.GetDelegateForFunctionPointer<Func_Get_Reviewers>(get_ReviewersPtr);
                                        public Func_Get_ShouldDisplayReviewers Get_ShouldDisplayReviewers => Marshal.GetDelegateForFunctionPointer<Func_Get_ShouldDisplayReviewers>(get_ShouldDisplayReviewersPtr);
                                        public Func_Get_SpecSection Get_SpecSection => Marshal.GetDelegateForFunctionPointer<Func_Get_SpecSection>(get_SpecSectionPtr);
                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                        public Func_Get_Submitter Get_Submitter => Marshal.GetDelegateForFunctionPointer<Func_Get_Submitter>(get_SubmitterPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Get_Version Get_Version => Marshal.GetDelegateForFunctionPointer<Func_Get_Version>(get_VersionPtr);
                                        public Func_Get_Watchers Get_Watchers => Marshal.GetDelegateForFunctionPointer<Func_Get_Watchers>(get_WatchersPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// The Kotlin prefix keeps these three properties apart
                                        /// from the Equals and ToString members that every struct
                                        /// inherits from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }

                                    internal unsafe partial struct SubmittalItemModelVTable
                                    {

                                        /// <summary>
                                        /// Builds an item handle from two strings and a spec
                                        /// section handle. LPUTF8Str makes the marshaller convert
                                        /// each managed string to a null-terminated UTF-8 buffer
                                        /// for the duration of the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalItemModel__Internal Func_SubmittalItemModel_([MarshalAs(UnmanagedType.LPUTF8Str)] string id, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, ModelsSubmittalSubmittalSpecSection__Internal specSection);
                                        /// <summary>
                                        /// The result is a raw pointer to native text, not a
                                        /// managed string. The caller must read it, for example
                                        /// with Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsSubmittalSubmittalItemModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no instance and no arguments. Its result is an
                                        /// opaque pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// This table is not partial, so the fields and members below
                                    /// are its whole definition. It has seven getter slots, seven
                                    /// component slots and a constructor slot with seven
                                    /// parameters.
                                    /// </summary>
                                    internal unsafe struct SubmittalPackageListModelVTable
                                    {
                                        /// <summary>
                                        /// The layout rule above applies here as well: field
                                        /// position fixes each pointer's offset, so the order of
                                        /// these slots must not change.
                                        /// </summary>
                                        IntPtr typePtr;
                                        IntPtr submittalPackageListModelPtr;
                                        /// <summary>
                                        /// The getter slots are alphabetical, CustomSpecSection
                                        /// through UpdatedAt. The constructor's parameter order is
                                        /// different: uid, name, customSpecSection, specSection,
                                        /// specSectionName, updatedAt, status.
                                        /// </summary>
                                        IntPtr get_CustomSpecSectionPtr;
                                        IntPtr get_NamePtr;
                                        IntPtr get_SpecSectionPtr;
                                        IntPtr get_SpecSectionNamePtr;
                                        IntPtr get_StatusPtr;
                                        IntPtr get_UidPtr;
                                        IntPtr get_UpdatedAtPtr;
                                        /// <summary>
                                        /// No property in this struct wraps component1 through
                                        /// component7. They are stored so that the copy, equals,
                                        /// hash and toString slots after them keep their offsets.
                                        /// </summary>
                                        IntPtr component1;
                                        IntPtr component2;
                                        IntPtr component3;
                                        IntPtr component4;
                                        IntPtr component5;
                                        IntPtr component6;
                                        IntPtr component7;
                                        IntPtr copyPtr;
                                        IntPtr equalsPtr;
                                        IntPtr hashCodePtr;
                                        IntPtr toStringPtr;

                                        /// <summary>
                                        /// Creates a list-model handle from all seven values. The
                                        /// strings go out as temporary UTF-8 buffers, while uid,
                                        /// updatedAt and status are passed as their own handle
                                        /// structs.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalPackageListModel__Internal Func_SubmittalPackageListModel(SubmittalPackageUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string customSpecSection, [MarshalAs(UnmanagedType.LPUTF8Str)] string specSection, [MarshalAs(UnmanagedType.LPUTF8Str)] string specSectionName, DatetimeAbsoluteDateTime__Internal updatedAt, ModelsSubmittalSubmittalStatus__Internal status);
                                        /// <summary>
                                        /// Like the other string getters in this table, it returns
                                        /// a raw native text pointer that the caller must convert.
                                        /// A zero pointer is returned unchanged, with no conversion
                                        /// applied.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CustomSpecSection(ModelsSubmittalSubmittalPackageListModel__Internal thiz);
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(ModelsSubmittalSubmittalPackageListModel__Internal thiz);
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_SpecSection(ModelsSubmittalSubmittalPackageListModel__Internal thiz);
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_SpecSectionName(ModelsSubmittalSubmittalPackageListModel__Internal thiz);
                                        /// <summary>
                                        /// Status comes back as a handle struct rather than as
                                        /// text, so no string conversion applies to it.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalStatus__Internal Func_Get_Status(ModelsSubmittalSubmittalPackageListModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the uid as the same handle type the constructor
                                        /// and copy slots accept, so the value can be passed
                                        /// straight back into them.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate SubmittalPackageUid__Internal Func_Get_Uid(ModelsSubmittalSubmittalPackageListModel__Internal thiz);
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsSubmittalSubmittalPackageListModel__Internal thiz);
                                        /// <summary>
                                        /// Takes the existing handle plus all seven values in
                                        /// constructor order, and returns the resulting handle.
                                        /// Every value must be supplied, including any that stay
                                        /// the same.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalPackageListModel__Internal Func_Copy(ModelsSubmittalSubmittalPackageListModel__Internal thiz, SubmittalPackageUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string customSpecSection, [MarshalAs(UnmanagedType.LPUTF8Str)] string specSection, [MarshalAs(UnmanagedType.LPUTF8Str)] string specSectionName, DatetimeAbsoluteDateTime__Internal updatedAt, ModelsSubmittalSubmittalStatus__Internal status);
                                        /// <summary>
                                        /// U1 marshals the return as a single byte, where zero
                                        /// means false and any other value means true. Without it,
                                        /// bool would default to a four-byte value and read bytes
                                        /// the native side never set.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalSubmittalPackageListModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns a 32-bit int, so hash values fit the same range
                                        /// as GetHashCode results.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalSubmittalPackageListModel__Internal thiz);
                                        /// <summary>
                                        /// Returns a raw UTF-8 text pointer, converted the same way
                                        /// as the string getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsSubmittalSubmittalPackageListModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments and returns an opaque pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Every one of these properties wraps its slot on each
                                        /// read. A slot left at IntPtr.Zero raises
                                        /// ArgumentNullException here rather than at the native
                                        /// call.
                                        /// </summary>
                                        public Func_SubmittalPackageListModel SubmittalPackageListModel => Marshal.GetDelegateForFunctionPointer<Func_SubmittalPackageListModel>(submittalPackageListModelPtr);
                                        public Func_Get_CustomSpecSection Get_CustomSpecSection => Marshal.GetDelegateForFunctionPointer<Func_Get_CustomSpecSection>(get_CustomSpecSectionPtr);
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Get_SpecSection Get_SpecSection => Marshal.GetDelegateForFunctionPointer<Func_Get_SpecSection>(get_SpecSectionPtr);
                                        public Func_Get_SpecSectionName Get_SpecSectionName => Marshal.GetDelegateForFunctionPointer<Func_Get_SpecSectionName>(get_SpecSectionNamePtr);
                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                        /// <summary>
                                        /// Copy must be given a valid existing handle as its first
                                        /// argument. Its other seven arguments follow the
                                        /// constructor's order, not the alphabetical getter order.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// KotlinEquals, KotlinHashCode and KotlinToString call
                                        /// into native code. They are not used by object.Equals,
                                        /// GetHashCode or ToString on the handle structs.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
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
}
