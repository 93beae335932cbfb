/*
 * Describes, for the managed side, tables of native function pointers for three model types: an
 * issue type, a root cause category and a root cause. Each table struct holds one IntPtr slot per
 * native function. Its read-only properties turn a slot into a typed delegate through
 * Marshal.GetDelegateForFunctionPointer, so a call through the property jumps straight into native
 * code. The delegate types set the cdecl convention and how each argument crosses the boundary:
 * strings go in as UTF-8 and come back as raw pointers, and booleans travel as one byte. The slot
 * order must match the native table exactly, because the layout is sequential.
 */
namespace CodeGen;

using System.Runtime.InteropServices;
using System;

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
                                internal partial struct IssueTypesNamespace
                                {
                                    internal partial struct GGIssueTypeModelVTable
                                    {
                                        /// <summary>
                                        /// Builds a new native issue type from an existing handle
                                        /// plus a full set of field values. Every field is passed,
                                        /// so a caller who wants to change one value still has to
                                        /// pass the others, usually read first through the getters.
                                        /// The two string arguments are marshalled as
                                        /// null-terminated UTF-8 buffers that exist only for the
                                        /// length of the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesIssueTypesGGIssueTypeModel__Internal Func_Copy(ModelsIssuesIssueTypesGGIssueTypeModel__Internal thiz, GGIssueTypeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.U1)] bool isActive, GGIssueCategoryUid__Internal categoryUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string code);

                                        /// <summary>
                                        /// Each read of this property wraps the pointer in copyPtr
                                        /// as a Func_Copy. If that slot is zero,
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException instead of returning a delegate.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The U1 return attribute reads one byte (zero is false,
                                        /// nonzero is true) instead of the default four-byte Win32
                                        /// BOOL. A native one-byte result read as four bytes would
                                        /// pick up stray bits. The other argument is typed
                                        /// KotlinAny__Internal, so any native object handle can be
                                        /// compared, not only an issue type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsIssuesIssueTypesGGIssueTypeModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// The Kotlin prefix keeps this property apart from
                                        /// object.Equals, which every struct inherits. Calling
                                        /// Equals on the table struct compares the table itself,
                                        /// not two native models.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Creates a native issue type from its field values. There
                                        /// is no thiz argument, so unlike Copy it needs no existing
                                        /// instance. The parameter order is the same as Copy's
                                        /// after thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesIssueTypesGGIssueTypeModel__Internal Func_GGIssueTypeModel(GGIssueTypeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.U1)] bool isActive, GGIssueCategoryUid__Internal categoryUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string code);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGIssueCategoryUid__Internal Func_Get_CategoryUid(ModelsIssuesIssueTypesGGIssueTypeModel__Internal thiz);

                                        /// <summary>
                                        /// The code string comes back as a raw IntPtr, not a
                                        /// managed string. The caller has to read the UTF-8 bytes
                                        /// at that address, for example with
                                        /// Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Code(ModelsIssuesIssueTypesGGIssueTypeModel__Internal thiz);

                                        /// <summary>
                                        /// This uses the same one-byte boolean marshalling as the
                                        /// isActive argument of Copy and the factory, so values
                                        /// read and written round-trip without width mismatches.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsActive(ModelsIssuesIssueTypesGGIssueTypeModel__Internal thiz);

                                        /// <summary>
                                        /// Like the code getter, this returns the name as an
                                        /// unmarshalled pointer to native text. Converting it to a
                                        /// managed string is left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(ModelsIssuesIssueTypesGGIssueTypeModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGIssueTypeUid__Internal Func_Get_Uid(ModelsIssuesIssueTypesGGIssueTypeModel__Internal thiz);

                                        /// <summary>
                                        /// The native hash is a 32-bit int, matching the return
                                        /// type of object.GetHashCode. Managed code can therefore
                                        /// use it directly when it needs a hash agreeing with the
                                        /// native equality behind KotlinEquals.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsIssuesIssueTypesGGIssueTypeModel__Internal thiz);

                                        /// <summary>
                                        /// This wraps hashCodePtr on each read. A caller making
                                        /// many calls can keep the returned delegate instead of
                                        /// reading the property each time.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The text form of the model comes back as a raw IntPtr
                                        /// and has to be decoded from UTF-8 by the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsIssuesIssueTypesGGIssueTypeModel__Internal thiz);

                                        /// <summary>
                                        /// It is named KotlinToString so it does not hide
                                        /// object.ToString. Calling ToString on the table struct
                                        /// would describe the struct, not the native model.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The Type function takes no arguments at all, not even a
                                        /// thiz handle. It returns a plain pointer whose meaning is
                                        /// decided by the native side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                }

                                internal partial struct RootCauseNamespace
                                {
                                    /// <summary>
                                    /// Structs lay out their fields sequentially by default, so
                                    /// this table comes first and gGRootCauseModel follows it.
                                    /// Swapping the two declarations would make each field read the
                                    /// other table's pointers.
                                    /// </summary>
                                    public GGRootCauseCategoryModelVTable gGRootCauseCategoryModel;
                                    public GGRootCauseModelVTable gGRootCauseModel;

                                    /// <summary>
                                    /// Sequential layout places the 26 IntPtr slots back to back
                                    /// with no gaps: 208 bytes on a 64-bit process and 104 on a
                                    /// 32-bit one. Each slot's offset is its index times
                                    /// IntPtr.Size; on 64-bit, copyPtr (index 22) sits at 176 and
                                    /// toStringPtr (index 25) at 200.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GGRootCauseCategoryModelVTable
                                    {
                                        /// <summary>
                                        /// typePtr is at offset 0. Inserting any field before it
                                        /// shifts every later slot by IntPtr.Size, so each property
                                        /// would call the wrong native function.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr gGRootCauseCategoryModelPtr;
                                        private IntPtr get_CreatedAtPtr;
                                        private IntPtr get_CreatedByUidPtr;
                                        private IntPtr get_DeletedAtPtr;
                                        private IntPtr get_DeletedByUidPtr;
                                        private IntPtr get_IsActivePtr;
                                        private IntPtr get_RootCausesPtr;
                                        private IntPtr get_TitlePtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UpdatedAtPtr;
                                        private IntPtr get_UpdatedByUidPtr;
                                        /// <summary>
                                        /// These ten component slots match the ten getter slots in
                                        /// count and have no accessor properties. They still occupy
                                        /// space, which keeps copyPtr and the slots after it at the
                                        /// offsets the native table uses. Their order is textual,
                                        /// with component10 straight after component1. Re-sorting
                                        /// them numerically would keep the size but change which
                                        /// pointer lands in which slot.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component10;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        /// <summary>
                                        /// copyPtr, equalsPtr, hashCodePtr and toStringPtr close
                                        /// the table at indices 22 to 25. The properties below
                                        /// reach them by name, so only their position, not their
                                        /// order in the source, decides which native function runs.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Wraps typePtr as the argument-free Func_Type declared at
                                        /// the end of this struct. It follows the same pattern as
                                        /// every other accessor here: no caching, with a new
                                        /// delegate wrapper obtained on each read.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the factory that builds a native root cause
                                        /// category from ten field values without an existing
                                        /// instance. Copy is the one that needs a thiz handle.
                                        /// </summary>
                                        public Func_GGRootCauseCategoryModel GGRootCauseCategoryModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_GGRootCauseCategoryModel>(gGRootCauseCategoryModelPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The four audit getters (created and deleted time and
                                        /// user) return DatetimeAbsoluteDateTime__Internal and
                                        /// OxygenUid__Internal values. These are passed by value in
                                        /// the native calling convention, not as managed objects.
                                        /// </summary>
                                        public Func_Get_CreatedAt Get_CreatedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                            }
                                        }

                                        public Func_Get_CreatedByUid Get_CreatedByUid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedByUid>(get_CreatedByUidPtr);
                                            }
                                        }

                                        public Func_Get_DeletedAt Get_DeletedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedAt>(get_DeletedAtPtr);
                                            }
                                        }

                                        public Func_Get_DeletedByUid Get_DeletedByUid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedByUid>(get_DeletedByUidPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reading IsActive goes through Func_Get_IsActive, whose
                                        /// one-byte boolean return matches the U1 marshalling used
                                        /// by Copy and the factory.
                                        /// </summary>
                                        public Func_Get_IsActive Get_IsActive
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsActive>(get_IsActivePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the category's root causes as a
                                        /// KotlinCollectionsList__Internal. Element access goes
                                        /// through that type, not through this table.
                                        /// </summary>
                                        public Func_Get_RootCauses Get_RootCauses
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_RootCauses>(get_RootCausesPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The title comes back as an IntPtr to UTF-8 text, which
                                        /// the caller decodes. Only the inputs to Copy and the
                                        /// factory are marshalled from managed strings
                                        /// automatically.
                                        /// </summary>
                                        public Func_Get_Title Get_Title
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(get_TitlePtr);
                                            }
                                        }

                                        public Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            }
                                        }

                                        public Func_Get_UpdatedAt Get_UpdatedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                            }
                                        }

                                        public Func_Get_UpdatedByUid Get_UpdatedByUid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedByUid>(get_UpdatedByUidPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Copy takes thiz plus all ten field values in the same
                                        /// order as the factory. Example: to mark a category
                                        /// inactive, a caller reads the other nine fields through
                                        /// the getters, then passes them back with isActive set to
                                        /// false.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal Func_Copy(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz, GGRootCauseCategoryUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.U1)] bool isActive, KotlinCollectionsList__Internal rootCauses, DatetimeAbsoluteDateTime__Internal createdAt, OxygenUid__Internal createdByUid, DatetimeAbsoluteDateTime__Internal deletedAt, OxygenUid__Internal deletedByUid, DatetimeAbsoluteDateTime__Internal updatedAt, OxygenUid__Internal updatedByUid);

                                        /// <summary>
                                        /// A zero copyPtr makes this getter throw
                                        /// ArgumentNullException, before any native code runs.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The same one-byte boolean return as the issue type's
                                        /// Func_Equals. The argument is a generic native object
                                        /// handle, so categories can be compared with any other
                                        /// native value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz, KotlinAny__Internal other);

                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The parameter order here has to match the native
                                        /// signature exactly. Cdecl gives no names, only positions,
                                        /// so swapping two parameters of the same type would send
                                        /// each value to the wrong field without any error.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal Func_GGRootCauseCategoryModel(GGRootCauseCategoryUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.U1)] bool isActive, KotlinCollectionsList__Internal rootCauses, DatetimeAbsoluteDateTime__Internal createdAt, OxygenUid__Internal createdByUid, DatetimeAbsoluteDateTime__Internal deletedAt, OxygenUid__Internal deletedByUid, DatetimeAbsoluteDateTime__Internal updatedAt, OxygenUid__Internal updatedByUid);

                                        /// <summary>
                                        /// Returns the creation time as a native date-time value
                                        /// passed back directly in the cdecl return.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OxygenUid__Internal Func_Get_CreatedByUid(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DeletedAt(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OxygenUid__Internal Func_Get_DeletedByUid(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// The native one-byte boolean is read as U1, so a nonzero
                                        /// byte becomes true and zero becomes false.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsActive(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// This is the only getter in this table that returns a
                                        /// collection handle. Every other getter returns a scalar,
                                        /// a raw string pointer, or an id or date-time value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_RootCauses(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// The title is returned as a native pointer, not a managed
                                        /// string, in the same way as the issue type's name and
                                        /// code getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Title(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGRootCauseCategoryUid__Internal Func_Get_Uid(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OxygenUid__Internal Func_Get_UpdatedByUid(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// Like the issue type hash, this returns a 32-bit int. Two
                                        /// categories for which KotlinEquals returns true are
                                        /// expected to hash alike on the native side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz);

                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the native text form as a raw pointer. Decoding
                                        /// it from UTF-8 is the caller's job.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal thiz);

                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Like the issue type's Func_Type, this takes no instance
                                        /// and returns a plain pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct GGRootCauseModelVTable
                                    {
                                        /// <summary>
                                        /// This table has 28 IntPtr slots: 224 bytes on 64-bit and
                                        /// 112 on 32-bit. Index 0 is typePtr and index 1 is the
                                        /// factory.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr gGRootCauseModelPtr;
                                        /// <summary>
                                        /// The two category slots at indices 2 and 3 (offsets 16
                                        /// and 24 on 64-bit) push every later slot two positions
                                        /// further than in the category table. That is why the two
                                        /// tables cannot share one layout.
                                        /// </summary>
                                        private IntPtr get_CategoryTitlePtr;
                                        private IntPtr get_CategoryUidPtr;
                                        private IntPtr get_CreatedAtPtr;
                                        private IntPtr get_CreatedByUidPtr;
                                        private IntPtr get_DeletedAtPtr;
                                        private IntPtr get_DeletedByUidPtr;
                                        private IntPtr get_IsActivePtr;
                                        private IntPtr get_TitlePtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UpdatedAtPtr;
                                        private IntPtr get_UpdatedByUidPtr;
                                        /// <summary>
                                        /// There are eleven component slots, one for each of the
                                        /// eleven getter slots. They follow the same textual order
                                        /// (component1, component10, component11, then component2
                                        /// to component9), which has to be kept to leave copyPtr at
                                        /// index 24.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component10;
                                        private IntPtr component11;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Wraps typePtr through Func_Type, following the same
                                        /// read-and-convert pattern as the category table.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the root cause factory delegate read from
                                        /// gGRootCauseModelPtr at index 1.
                                        /// </summary>
                                        public Func_GGRootCauseModel GGRootCauseModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_GGRootCauseModel>(gGRootCauseModelPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads the slot at index 2. A root cause exposes its
                                        /// category's title directly, so a caller does not have to
                                        /// resolve the category first.
                                        /// </summary>
                                        public Func_Get_CategoryTitle Get_CategoryTitle
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryTitle>(get_CategoryTitlePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads the slot at index 3, the category's uid. Together
                                        /// with the previous getter, it ties a root cause to its
                                        /// category without going through a category object.
                                        /// </summary>
                                        public Func_Get_CategoryUid Get_CategoryUid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryUid>(get_CategoryUidPtr);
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
}
