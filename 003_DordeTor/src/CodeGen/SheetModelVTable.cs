/*
 * Defines managed views of native function-pointer tables for sheet, sheet-navigation and
 * sheet-permission model objects, nested inside partial structs named after namespace segments.
 * Each table stores raw IntPtr slots. A read-only property turns one slot into a typed delegate
 * through Marshal.GetDelegateForFunctionPointer, and the caller invokes that delegate, passing a
 * native object handle as thiz for instance members. The delegate types fix the contract at the
 * boundary: cdecl calls, strings passed in as UTF-8, strings returned as raw pointers, and bools
 * carried as single bytes. The tables are read at fixed offsets, so slot order is part of the
 * agreement with the native side.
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
                            internal partial struct SheetsNamespace
                            {
                                internal partial struct ModelsNamespace
                                {
                                    /// <summary>
                                    /// VTable for the SheetModel type.
                                    /// </summary>
                                    internal partial struct SheetModelVTable
                                    {
                                        /// <summary>
                                        /// Each read of this property calls
                                        /// GetDelegateForFunctionPointer again on the stored
                                        /// pointer. A caller making many calls can keep the
                                        /// returned delegate instead of re-reading the property. If
                                        /// the slot holds zero, the marshal call throws
                                        /// ArgumentNullException rather than returning null.
                                        /// </summary>
                                        public Func_Get_ThumbnailUrn Get_ThumbnailUrn
                                        {
                                            get
                                            {
                                                // The generic overload builds the delegate from the
                                                // pointer alone, so the delegate type's attributes
                                                // (cdecl, marshalling) decide how arguments and the
                                                // return value cross the boundary.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ThumbnailUrn>(
                                                    this.get_ThumbnailUrnPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The delegate returns the title as an IntPtr, not a
                                        /// string, because its return carries no string
                                        /// marshalling. The caller must turn the pointer into text
                                        /// itself.
                                        /// </summary>
                                        public Func_Get_Title Get_Title
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(
                                                    this.get_TitlePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The uid comes back as SheetUid__Internal, the same type
                                        /// Func_SheetModel and Func_Copy take as their first data
                                        /// argument, so a value read here can be passed straight
                                        /// into a copy.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(
                                                    this.get_UidPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The datetime struct is returned by value, so unlike the
                                        /// string getters there is no pointer to convert
                                        /// afterwards.
                                        /// </summary>
                                        public Func_Get_UpdatedAt Get_UpdatedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(
                                                    this.get_UpdatedAtPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// UpdatedBy and UpdatedByName use separate slots and
                                        /// delegate types, although both take a SheetModel handle
                                        /// and return IntPtr. Swapping the two field references
                                        /// would still compile and silently return the other
                                        /// string.
                                        /// </summary>
                                        public Func_Get_UpdatedBy Get_UpdatedBy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(
                                                    this.get_UpdatedByPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a raw pointer, like Get_UpdatedBy. Only the slot
                                        /// it reads tells the two apart.
                                        /// </summary>
                                        public Func_Get_UpdatedByName Get_UpdatedByName
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedByName>(
                                                    this.get_UpdatedByNamePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the same datetime struct type as Get_UpdatedAt,
                                        /// so confusing these two properties is not caught at
                                        /// compile time.
                                        /// </summary>
                                        public Func_Get_VersionSetIssuanceDate Get_VersionSetIssuanceDate
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_VersionSetIssuanceDate>(
                                                    this.get_VersionSetIssuanceDatePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a raw pointer, like Get_Title, and the caller
                                        /// converts it to text.
                                        /// </summary>
                                        public Func_Get_VersionSetName Get_VersionSetName
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_VersionSetName>(
                                                    this.get_VersionSetNamePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// VersionSetUid__Internal is its own type, separate from
                                        /// SheetUid__Internal and SheetHistoryUid__Internal, so
                                        /// these ids cannot be swapped without a compile error.
                                        /// </summary>
                                        public Func_Get_VersionSetUid Get_VersionSetUid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_VersionSetUid>(
                                                    this.get_VersionSetUidPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Resolves the copy entry. Its delegate takes the receiver
                                        /// and then every field argument, in the same order as
                                        /// Func_SheetModel, and returns a SheetModel handle.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(
                                                    this.copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// A member named Equals would hide the inherited
                                        /// object.Equals. The native equality reached here is
                                        /// separate from the struct's own value equality, which
                                        /// compares this table's fields.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(
                                                    this.equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Gives the native hash as a 32-bit int, independent of
                                        /// the managed GetHashCode of this table struct.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(
                                                    this.hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns an IntPtr to the native text form, and
                                        /// converting it is left to the caller.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(
                                                    this.toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes the receiver first, then 23 positional field
                                        /// arguments in the same order as Func_SheetModel. Each
                                        /// string is marshalled as a null-terminated UTF-8 copy for
                                        /// the length of the call, and each bool as one byte.
                                        /// Swapping same-typed neighbours such as createdBy and
                                        /// createdByName still compiles but sends the values into
                                        /// the wrong fields.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetModel__Internal Func_Copy(SheetsModelsSheetModel__Internal thiz, SheetUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string naturalSortName, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.U1)] bool isCurrent, ModelsUrn__Internal thumbnailUrn, ModelsGraphicsSize__Internal thumbnailSize, ModelsUrn__Internal pugUrn, ModelsGraphicsSize__Internal pugSize, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdByName, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedByName, VersionSetUid__Internal versionSetUid, SheetHistoryUid__Internal sheetHistoryUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string versionSetName, DatetimeAbsoluteDateTime__Internal versionSetIssuanceDate, [MarshalAs(UnmanagedType.LPUTF8Str)] string pugAssetPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string thumbnailAssetPath, [MarshalAs(UnmanagedType.U1)] bool isFavorite, ModelsGraphicsSize__Internal paperSizeInInches);

                                        /// <summary>
                                        /// other is typed as KotlinAny__Internal, so any native
                                        /// object handle can be compared. With U1 the result is
                                        /// read as one byte, whereas default bool marshalling would
                                        /// read four.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]

                                        internal delegate bool Func_Equals(SheetsModelsSheetModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Cdecl means the caller removes the arguments from the
                                        /// stack after the call, so this must match how the native
                                        /// entry point was built.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns IntPtr rather than string, so no managed copy is
                                        /// made and the caller decides how to read the text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CreatedBy(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Has the same shape as Func_Get_CreatedBy: a handle in, a
                                        /// raw pointer out.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CreatedByName(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Declaring the return as a single byte keeps the managed
                                        /// side from reading three extra bytes of whatever follows
                                        /// in the return register.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]

                                        internal delegate bool Func_Get_IsCurrent(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Uses the same one-byte bool contract as
                                        /// Func_Get_IsCurrent.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]

                                        internal delegate bool Func_Get_IsFavorite(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the name as a raw pointer, to be converted by
                                        /// the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Has the same signature as Func_Get_Name, so only the
                                        /// slot it is created from distinguishes them.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_NaturalSortName(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the same ModelsGraphicsSize__Internal type as
                                        /// Func_Get_PugSize and Func_Get_ThumbnailSize, so the
                                        /// three sizes cannot be told apart by type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsGraphicsSize__Internal Func_Get_PaperSizeInInches(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// The asset path comes back as a raw pointer. Only the
                                        /// native side can tell whether it points to an empty
                                        /// string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_PugAssetPath(SheetsModelsSheetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsGraphicsSize__Internal Func_Get_PugSize(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// The URN is returned as a ModelsUrn__Internal struct by
                                        /// value, which is the same type the constructor and copy
                                        /// take for pugUrn and thumbnailUrn.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUrn__Internal Func_Get_PugUrn(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// SheetHistoryUid__Internal appears here and as the
                                        /// seventeenth field argument of Func_SheetModel and
                                        /// Func_Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetHistoryUid__Internal Func_Get_SheetHistoryUid(SheetsModelsSheetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ThumbnailAssetPath(SheetsModelsSheetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsGraphicsSize__Internal Func_Get_ThumbnailSize(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the same URN type as Func_Get_PugUrn, so
                                        /// swapping their slots would still compile.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUrn__Internal Func_Get_ThumbnailUrn(SheetsModelsSheetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Title(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the id struct that SheetNavigation's next and
                                        /// previous getters also produce.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetUid__Internal Func_Get_Uid(SheetsModelsSheetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(SheetsModelsSheetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UpdatedBy(SheetsModelsSheetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UpdatedByName(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the same datetime struct type as the created and
                                        /// updated getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_VersionSetIssuanceDate(SheetsModelsSheetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_VersionSetName(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the version-set id type that the constructor and
                                        /// copy take right after updatedByName.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate VersionSetUid__Internal Func_Get_VersionSetUid(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a plain 32-bit int, which needs no marshalling
                                        /// attribute.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Builds a new SheetModel handle from the 23 field values
                                        /// with no receiver. It is the entry point to use when no
                                        /// instance exists yet, and its argument order is the one
                                        /// Func_Copy follows after thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetModel__Internal Func_SheetModel(SheetUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string naturalSortName, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.U1)] bool isCurrent, ModelsUrn__Internal thumbnailUrn, ModelsGraphicsSize__Internal thumbnailSize, ModelsUrn__Internal pugUrn, ModelsGraphicsSize__Internal pugSize, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdByName, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedByName, VersionSetUid__Internal versionSetUid, SheetHistoryUid__Internal sheetHistoryUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string versionSetName, DatetimeAbsoluteDateTime__Internal versionSetIssuanceDate, [MarshalAs(UnmanagedType.LPUTF8Str)] string pugAssetPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string thumbnailAssetPath, [MarshalAs(UnmanagedType.U1)] bool isFavorite, ModelsGraphicsSize__Internal paperSizeInInches);

                                        /// <summary>
                                        /// Has the same raw-pointer return contract as the other
                                        /// text getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(SheetsModelsSheetModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments at all, so it can be called before
                                        /// any instance handle exists. The result comes back as an
                                        /// untyped pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// VTable for the SheetNavigation type.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct SheetNavigationVTable
                                    {
                                        /// <summary>
                                        /// Sequential layout places these ten IntPtr fields in
                                        /// consecutive pointer-sized slots in declaration order,
                                        /// and that order must match the native table. In a 64-bit
                                        /// process typePtr sits at offset 0, get_NextSheetPtr at 16
                                        /// and copyPtr at 48.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// This is the constructor entry, read through the
                                        /// SheetNavigation property as a Func_SheetNavigation.
                                        /// </summary>
                                        private IntPtr sheetNavigationPtr;
                                        /// <summary>
                                        /// Next is declared before Prev here, while Func_Copy and
                                        /// Func_SheetNavigation take prevSheet before nextSheet.
                                        /// Slot order and argument order differ, so each must
                                        /// follow its own contract.
                                        /// </summary>
                                        private IntPtr get_NextSheetPtr;
                                        private IntPtr get_PrevSheetPtr;
                                        /// <summary>
                                        /// component1 and component2 have no accessor but still
                                        /// occupy their slots. Removing component1 would move
                                        /// copyPtr from offset 48 to 40 in a 64-bit process, and
                                        /// Copy would then resolve the native entry stored in the
                                        /// component2 slot.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        /// <summary>
                                        /// Copy, equality, hash and text form come last, at offsets
                                        /// 48, 56, 64 and 72 in a 64-bit process, or half those in
                                        /// a 32-bit one.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Each read rebuilds the delegate from typePtr, and the
                                        /// result takes no arguments.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(
                                                    this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the constructor slot. Invoking it with a previous
                                        /// and a next SheetUid__Internal yields a new navigation
                                        /// handle.
                                        /// </summary>
                                        public Func_SheetNavigation SheetNavigation
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_SheetNavigation>(
                                                    this.sheetNavigationPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Next and previous both return SheetUid__Internal, so
                                        /// reading the wrong one compiles without warning.
                                        /// </summary>
                                        public Func_Get_NextSheet Get_NextSheet
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_NextSheet>(
                                                    this.get_NextSheetPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads the slot at offset 24 in a 64-bit process,
                                        /// directly after get_NextSheetPtr.
                                        /// </summary>
                                        public Func_Get_PrevSheet Get_PrevSheet
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_PrevSheet>(
                                                    this.get_PrevSheetPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The resulting delegate takes the receiver, then
                                        /// prevSheet and then nextSheet, the same order as the
                                        /// constructor.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(
                                                    this.copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named so it does not hide the struct's inherited
                                        /// object.Equals. It resolves the native comparison
                                        /// instead.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(
                                                    this.equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Resolves the native hash from the slot at offset 64 in a
                                        /// 64-bit process.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(
                                                    this.hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Resolves the last slot in the table, at offset 72 in a
                                        /// 64-bit process.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(
                                                    this.toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Both id arguments have the same type, so passing
                                        /// nextSheet where prevSheet is expected is not caught at
                                        /// compile time.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetNavigation__Internal Func_Copy(SheetsModelsSheetNavigation__Internal thiz, SheetUid__Internal prevSheet, SheetUid__Internal nextSheet);

                                        /// <summary>
                                        /// Any native object handle can be passed as other. The
                                        /// one-byte return matches the other bool delegates.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]

                                        internal delegate bool Func_Equals(SheetsModelsSheetNavigation__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Takes only the receiver and returns the id by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetUid__Internal Func_Get_NextSheet(SheetsModelsSheetNavigation__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetUid__Internal Func_Get_PrevSheet(SheetsModelsSheetNavigation__Internal thiz);

                                        /// <summary>
                                        /// Returns an int with no marshalling attribute, like the
                                        /// SheetModel hash delegate.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SheetsModelsSheetNavigation__Internal thiz);

                                        /// <summary>
                                        /// Takes no receiver and builds a navigation handle from
                                        /// the two ids in prev-then-next order.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetNavigation__Internal Func_SheetNavigation(SheetUid__Internal prevSheet, SheetUid__Internal nextSheet);

                                        /// <summary>
                                        /// Returns a raw pointer that the caller must read as text
                                        /// itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(SheetsModelsSheetNavigation__Internal thiz);

                                        /// <summary>
                                        /// Declared separately from SheetModelVTable.Func_Type,
                                        /// because nested delegate types with the same name in
                                        /// different structs are distinct types.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// VTable for the SheetPermissionModel type.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SheetPermissionModelVTable
                                    {
                                        /// <summary>
                                        /// Uses the same ten-slot sequential pattern as
                                        /// SheetNavigationVTable. In a 64-bit process
                                        /// get_EntityIdPtr sits at offset 16, get_PermissionPtr at
                                        /// 24, and copyPtr at 48 after the two component slots.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr sheetPermissionModelPtr;
                                        private IntPtr get_EntityIdPtr;
                                        private IntPtr get_PermissionPtr;
                                        /// <summary>
                                        /// component1 and component2 keep their place so that
                                        /// copyPtr and the later slots stay at the offsets the
                                        /// native table uses.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Rebuilds the type delegate from typePtr on every read.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(
                                                    this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the constructor slot at offset 8 in a 64-bit
                                        /// process.
                                        /// </summary>
                                        public Func_SheetPermissionModel SheetPermissionModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_SheetPermissionModel>(
                                                    this.sheetPermissionModelPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads the slot at offset 16 in a 64-bit process. If the
                                        /// native table leaves it zero, the marshal call throws
                                        /// ArgumentNullException.
                                        /// </summary>
                                        public Func_Get_EntityId Get_EntityId
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_EntityId>(
                                                    this.get_EntityIdPtr);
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
