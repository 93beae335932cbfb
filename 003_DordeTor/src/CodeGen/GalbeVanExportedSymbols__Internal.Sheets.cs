/*
 * Declares managed views of native function tables. Each VTable struct stores raw function
 * pointers in the order the native table lays them out, and exposes them as typed delegates
 * through Marshal.GetDelegateForFunctionPointer. The private pointer fields are never assigned
 * here, so a table only becomes usable once its memory is supplied from native code. Callers read
 * a property such as Get_Name or All and invoke the delegate it returns; instance members take the
 * object handle as their first argument, thiz. The nested namespace structs group the tables along
 * a dotted package path. Strings go in as UTF-8 pointers, and text results come back as raw nint.
 */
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
                            internal partial struct SheetsNamespace
                            {
                                internal partial struct ModelsNamespace
                                {
                                    internal partial struct VersionSetAggregateModelVTable
                                    {
                                        /// <summary>
                                        /// Constructor-shaped entry for the aggregate model: it
                                        /// takes a uid, a name, an issuance date and a sheet count,
                                        /// and returns a new model handle. The name is converted to
                                        /// a temporary null-terminated UTF-8 buffer that lasts for
                                        /// the call; a null string reaches native code as a null
                                        /// pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsVersionSetAggregateModel__Internal Func_VersionSetAggregateModel(VersionSetUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, DatetimeAbsoluteDateTime__Internal issuanceDate, int sheetCount);
                                    }

                                    /// <summary>
                                    /// Mirrors a native table for the version set model. Field
                                    /// order is the binary contract: each nint is one pointer slot,
                                    /// so inserting, removing or reordering a field shifts every
                                    /// later slot and makes the properties call the wrong function.
                                    /// </summary>
                                    internal struct VersionSetModelVTable
                                    {
                                        /// <summary>
                                        /// Slot order is the type function, the constructor, nine
                                        /// property getters in alphabetical order, nine component
                                        /// slots, then copy, equals, hashCode and toString, which
                                        /// makes 24 pointers in all.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint versionSetModelPtr;
                                        private nint get_CreatedAtPtr;
                                        private nint get_CreatedByPtr;
                                        private nint get_CreatedByNamePtr;
                                        private nint get_IssuanceDatePtr;
                                        private nint get_NamePtr;
                                        private nint get_UidPtr;
                                        private nint get_UpdatedAtPtr;
                                        private nint get_UpdatedByPtr;
                                        private nint get_UpdatedByNamePtr;
                                        /// <summary>
                                        /// The nine component slots have no accessor property but
                                        /// still take space, which keeps copyPtr at slot 21
                                        /// counting from 1; their count matches the nine
                                        /// constructor arguments.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        private nint component4;
                                        private nint component5;
                                        private nint component6;
                                        private nint component7;
                                        private nint component8;
                                        private nint component9;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;

                                        /// <summary>
                                        /// Each read of these properties wraps the stored pointer
                                        /// in a new delegate object. A zero pointer makes
                                        /// GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException, so a table must be filled before
                                        /// any of its properties is read.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_VersionSetModel VersionSetModel => Marshal.GetDelegateForFunctionPointer<Func_VersionSetModel>(versionSetModelPtr);
                                        public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        public Func_Get_CreatedBy Get_CreatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                        public Func_Get_CreatedByName Get_CreatedByName => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedByName>(get_CreatedByNamePtr);
                                        public Func_Get_IssuanceDate Get_IssuanceDate => Marshal.GetDelegateForFunctionPointer<Func_Get_IssuanceDate>(get_IssuanceDatePtr);
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                        public Func_Get_UpdatedBy Get_UpdatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                        public Func_Get_UpdatedByName Get_UpdatedByName => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedByName>(get_UpdatedByNamePtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// These three map the equals, hashCode and toString slots;
                                        /// the Kotlin prefix keeps them apart from the Equals,
                                        /// GetHashCode and ToString methods the struct inherits
                                        /// from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Takes the receiver plus a value for each of the nine
                                        /// properties and returns a model handle. The parameter
                                        /// list is the constructor's with thiz prepended, so both
                                        /// must track the native signatures together.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsVersionSetModel__Internal Func_Copy(SheetsModelsVersionSetModel__Internal thiz, VersionSetUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, DatetimeAbsoluteDateTime__Internal issuanceDate, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdByName, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedByName);

                                        /// <summary>
                                        /// U1 marshals the result as a single byte. Without it, the
                                        /// default bool marshalling reads a four-byte value and
                                        /// could pick up bytes the native side never set. The other
                                        /// argument is a KotlinAny__Internal, so any object handle
                                        /// can be passed in, not only a version set model.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SheetsModelsVersionSetModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Date getters return the
                                        /// DatetimeAbsoluteDateTime__Internal value directly, with
                                        /// no pointer to decode.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(SheetsModelsVersionSetModel__Internal thiz);

                                        /// <summary>
                                        /// Text getters return nint instead of string, so the
                                        /// marshaller neither decodes nor frees the native buffer.
                                        /// The caller converts the pointer itself, for example with
                                        /// Marshal.PtrToStringUTF8, and any release is left to the
                                        /// caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_CreatedBy(SheetsModelsVersionSetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_CreatedByName(SheetsModelsVersionSetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_IssuanceDate(SheetsModelsVersionSetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Name(SheetsModelsVersionSetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the uid as the same VersionSetUid__Internal type
                                        /// that the constructor and Copy accept, so it can be
                                        /// passed back unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate VersionSetUid__Internal Func_Get_Uid(SheetsModelsVersionSetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(SheetsModelsVersionSetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_UpdatedBy(SheetsModelsVersionSetModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_UpdatedByName(SheetsModelsVersionSetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a 32-bit int hash computed on the native side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SheetsModelsVersionSetModel__Internal thiz);

                                        /// <summary>
                                        /// Like the text getters, this yields a raw pointer that
                                        /// the caller must decode rather than a managed string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(SheetsModelsVersionSetModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no receiver, so it can be called before any
                                        /// instance exists; it returns a pointer-sized value rather
                                        /// than a handle type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        /// <summary>
                                        /// Creates a model from all nine property values in the
                                        /// order uid, name, issuanceDate, createdAt, createdBy,
                                        /// createdByName, updatedAt, updatedBy, updatedByName. Each
                                        /// of the five string arguments is copied into a temporary
                                        /// UTF-8 buffer that is valid only for the duration of the
                                        /// call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsVersionSetModel__Internal Func_VersionSetModel(VersionSetUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, DatetimeAbsoluteDateTime__Internal issuanceDate, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdByName, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedByName);
                                    }
                                }

                                internal partial struct RepositoriesNamespace
                                {
                                    /// <summary>
                                    /// The eight repository tables sit inline one after another, so
                                    /// this struct's layout is their concatenation. Their order
                                    /// must match the native block, because each table's size
                                    /// decides where the next one starts; for example, the favorite
                                    /// table's five pointers come before the direction table's type
                                    /// slot.
                                    /// </summary>
                                    public SheetFavoriteRepositoryVTable sheetFavoriteRepository;
                                    public SheetHistoryDirectionVTable sheetHistoryDirection;
                                    public SheetHistoryRepositoryVTable sheetHistoryRepository;
                                    public SheetPermissionRepositoryVTable sheetPermissionRepository;
                                    public SheetRepositoryVTable sheetRepository;
                                    public SheetTagRepositoryVTable sheetTagRepository;
                                    public SheetTextRepositoryVTable sheetTextRepository;
                                    public VersionSetRepositoryVTable versionSetRepository;

                                    /// <summary>
                                    /// Five slots in order: type, all, createSheetFavorite,
                                    /// isSheetHistoryFavorited and removeSheetFavorite.
                                    /// </summary>
                                    internal struct SheetFavoriteRepositoryVTable
                                    {
                                        private nint typePtr;
                                        private nint allPtr;
                                        private nint createSheetFavoritePtr;
                                        private nint isSheetHistoryFavoritedPtr;
                                        private nint removeSheetFavoritePtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>(allPtr);
                                        public Func_CreateSheetFavorite CreateSheetFavorite => Marshal.GetDelegateForFunctionPointer<Func_CreateSheetFavorite>(createSheetFavoritePtr);
                                        public Func_IsSheetHistoryFavorited IsSheetHistoryFavorited => Marshal.GetDelegateForFunctionPointer<Func_IsSheetHistoryFavorited>(isSheetHistoryFavoritedPtr);
                                        public Func_RemoveSheetFavorite RemoveSheetFavorite => Marshal.GetDelegateForFunctionPointer<Func_RemoveSheetFavorite>(removeSheetFavoritePtr);

                                        /// <summary>
                                        /// Returns a ListQuery__Internal handle, not a managed
                                        /// collection.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_All(SheetsRepositoriesSheetFavoriteRepository__Internal thiz);

                                        /// <summary>
                                        /// Create and remove take the same arguments, an operation
                                        /// description and a sheet history uid, and both return an
                                        /// OperationUid__Internal handle. The description crosses
                                        /// as a temporary UTF-8 buffer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OperationUid__Internal Func_CreateSheetFavorite(SheetsRepositoriesSheetFavoriteRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, SheetHistoryUid__Internal sheetHistoryUid);

                                        /// <summary>
                                        /// U1 reads the answer as one byte, just as the model
                                        /// table's equals delegate does.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_IsSheetHistoryFavorited(SheetsRepositoriesSheetFavoriteRepository__Internal thiz, SheetHistoryUid__Internal sheetHistoryUid);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OperationUid__Internal Func_RemoveSheetFavorite(SheetsRepositoriesSheetFavoriteRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, SheetHistoryUid__Internal sheetHistoryUid);

                                        /// <summary>
                                        /// As in the model table, the type function takes no
                                        /// arguments.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// Besides the type slot, this table holds one nested
                                    /// single-pointer table for newer and one for older, so its
                                    /// layout is three pointers.
                                    /// </summary>
                                    internal struct SheetHistoryDirectionVTable
                                    {
                                        /// <summary>
                                        /// typePtr must stay first, ahead of the embedded newer and
                                        /// older tables.
                                        /// </summary>
                                        private nint typePtr;
                                        public NewerNamespace newer;
                                        public OlderNamespace older;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Each nested struct is exactly one pointer, so embedding
                                        /// it adds one slot. Its Get takes no receiver and returns
                                        /// a direction handle.
                                        /// </summary>
                                        internal struct NewerNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SheetsRepositoriesSheetHistoryDirection__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same shape as NewerNamespace, and its slot follows
                                        /// newer's, so swapping the two fields would swap which
                                        /// value each Get returns.
                                        /// </summary>
                                        internal struct OlderNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SheetsRepositoriesSheetHistoryDirection__Internal Func_Get();
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    internal partial struct SheetHistoryRepositoryVTable
                                    {
                                        /// <summary>
                                        /// Three slots in order: type, all and getByUid.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint allPtr;
                                        private nint getByUidPtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>(allPtr);
                                        public Func_GetByUid GetByUid => Marshal.GetDelegateForFunctionPointer<Func_GetByUid>(getByUidPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_All(SheetsRepositoriesSheetHistoryRepository__Internal thiz);

                                        /// <summary>
                                        /// Looks up one entry by sheet history uid and returns a
                                        /// OneQuery__Internal handle, the single-item counterpart
                                        /// of the ListQuery__Internal that All returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OneQuery__Internal Func_GetByUid(SheetsRepositoriesSheetHistoryRepository__Internal thiz, SheetHistoryUid__Internal sheetHistoryUid);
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
