/*
 * Holds tables of native function pointers for three sheet model types, along with the delegate
 * signatures needed to call through them. Each table struct's private IntPtr fields follow
 * declaration order and mirror a table filled in on the native side. Its public properties turn
 * one of those pointers into a callable delegate with Marshal.GetDelegateForFunctionPointer each
 * time the property is read. Model instances cross the boundary as __Internal handle structs,
 * passed as thiz to instance entries. Strings go in as UTF-8 and come back as raw pointers.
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
                                    internal partial struct RecentSheetModelVTable
                                    {
                                        /// <summary>
                                        /// Every delegate here is marked Cdecl so the runtime
                                        /// passes and cleans up arguments the way the native
                                        /// entries expect; on 32-bit x86 a mismatch would unbalance
                                        /// the stack. Copy takes an existing handle plus a full
                                        /// value for every field and returns a handle, so a caller
                                        /// changing one field still supplies the others.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsRecentSheetModel__Internal Func_Copy(SheetsModelsRecentSheetModel__Internal thiz, CodeGen.DatetimeAbsoluteDateTime__Internal lastViewedDate, SheetsModelsSheetModel__Internal sheetModel);
                                        /// <summary>
                                        /// U1 reads the result as a single byte. Without it the
                                        /// default bool marshaling reads a four-byte BOOL and can
                                        /// pick up garbage in the upper bytes. Because other is
                                        /// typed as KotlinAny__Internal, any object handle can be
                                        /// compared, not only another RecentSheetModel.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SheetsModelsRecentSheetModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Getters take the instance handle and return the field
                                        /// value by value as its own handle struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_LastViewedDate(SheetsModelsRecentSheetModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetModel__Internal Func_Get_SheetModel(SheetsModelsRecentSheetModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the native hash as a 32-bit int. It is
                                        /// independent of the managed GetHashCode of the handle
                                        /// struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SheetsModelsRecentSheetModel__Internal thiz);
                                        /// <summary>
                                        /// This factory entry takes no thiz, so it builds a new
                                        /// model from the two field values alone.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsRecentSheetModel__Internal Func_RecentSheetModel(CodeGen.DatetimeAbsoluteDateTime__Internal lastViewedDate, SheetsModelsSheetModel__Internal sheetModel);
                                        /// <summary>
                                        /// The result is kept as a raw pointer. Declaring it as
                                        /// string would make the marshaler take the buffer over and
                                        /// free it with CoTaskMemFree after converting.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(SheetsModelsRecentSheetModel__Internal thiz);
                                        /// <summary>
                                        /// No handle argument is taken, so the result is per type,
                                        /// not per instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Field order in this struct is the layout contract with the
                                    /// native table. The factory and Copy both take three values,
                                    /// which is why three component slots sit between the getters
                                    /// and copyPtr.
                                    /// </summary>
                                    internal struct SheetFavoriteModelVTable
                                    {
                                        /// <summary>
                                        /// Copy passes the handle and then every field value in
                                        /// constructor order: sheetHistoryUid, createdAt,
                                        /// updatedAt.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetFavoriteModel__Internal Func_Copy(SheetsModelsSheetFavoriteModel__Internal thiz, SheetHistoryUid__Internal sheetHistoryUid, CodeGen.DatetimeAbsoluteDateTime__Internal createdAt, CodeGen.DatetimeAbsoluteDateTime__Internal updatedAt);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SheetsModelsSheetFavoriteModel__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(SheetsModelsSheetFavoriteModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetHistoryUid__Internal Func_Get_SheetHistoryUid(SheetsModelsSheetFavoriteModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(SheetsModelsSheetFavoriteModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SheetsModelsSheetFavoriteModel__Internal thiz);
                                        /// <summary>
                                        /// Builds a new favorite model from the uid and the two
                                        /// timestamps, in the same order Copy uses after thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetFavoriteModel__Internal Func_SheetFavoriteModel(SheetHistoryUid__Internal sheetHistoryUid, CodeGen.DatetimeAbsoluteDateTime__Internal createdAt, CodeGen.DatetimeAbsoluteDateTime__Internal updatedAt);
                                        /// <summary>
                                        /// Returned as a raw pointer for the same reason as the
                                        /// other ToString entries. The caller converts it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(SheetsModelsSheetFavoriteModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Declaration order from here down fixes each pointer's
                                        /// offset. Inserting, removing or reordering a field shifts
                                        /// every later slot, and the matching property then calls
                                        /// the wrong native function.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        private System.IntPtr sheetFavoriteModelPtr;
                                        private System.IntPtr get_CreatedAtPtr;
                                        private System.IntPtr get_SheetHistoryUidPtr;
                                        private System.IntPtr get_UpdatedAtPtr;
                                        /// <summary>
                                        /// The component slots have no property, but they must
                                        /// stay. With 8-byte pointers copyPtr sits at index 8,
                                        /// offset 64: type, factory, three getters, three
                                        /// components. Dropping component1 would move copyPtr to
                                        /// index 7, where it would receive the pointer stored for
                                        /// component3.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        private System.IntPtr component2;
                                        private System.IntPtr component3;
                                        private System.IntPtr copyPtr;
                                        private System.IntPtr equalsPtr;
                                        private System.IntPtr hashCodePtr;
                                        private System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// Each read builds a fresh delegate from the pointer, so
                                        /// cache the result when calling in a loop.
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException on a zero pointer, so an unfilled
                                        /// slot fails at the first property read.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// The factory slot comes second, right after the type
                                        /// slot, ahead of all getters.
                                        /// </summary>
                                        public Func_SheetFavoriteModel SheetFavoriteModel => Marshal.GetDelegateForFunctionPointer<Func_SheetFavoriteModel>(sheetFavoriteModelPtr);
                                        /// <summary>
                                        /// Getter slots follow alphabetical property order
                                        /// (CreatedAt, SheetHistoryUid, UpdatedAt), which here also
                                        /// matches the constructor order.
                                        /// </summary>
                                        public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        public Func_Get_SheetHistoryUid Get_SheetHistoryUid => Marshal.GetDelegateForFunctionPointer<Func_Get_SheetHistoryUid>(get_SheetHistoryUidPtr);
                                        public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// The Kotlin prefix keeps these properties from hiding the
                                        /// Equals, GetHashCode and ToString members every struct
                                        /// inherits from ValueType.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }
                                    /// <summary>
                                    /// Same table layout, here for a model with four fields, one of
                                    /// them a string.
                                    /// </summary>
                                    internal struct SheetHistoryItemModelVTable
                                    {
                                        /// <summary>
                                        /// versionName is marshaled as a temporary null-terminated
                                        /// UTF-8 copy that exists only for the call. A null string
                                        /// is passed as a null pointer. The native side must copy
                                        /// the text if it keeps it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetHistoryItemModel__Internal Func_Copy(SheetsModelsSheetHistoryItemModel__Internal thiz, SheetUid__Internal sheetUid, VersionSetUid__Internal versionUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string versionName, CodeGen.DatetimeAbsoluteDateTime__Internal versionIssuanceDate);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SheetsModelsSheetHistoryItemModel__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetUid__Internal Func_Get_SheetUid(SheetsModelsSheetHistoryItemModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_VersionIssuanceDate(SheetsModelsSheetHistoryItemModel__Internal thiz);
                                        /// <summary>
                                        /// The version name comes back as a raw pointer, like the
                                        /// ToString entries, so the caller performs the conversion
                                        /// to a managed string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_VersionName(SheetsModelsSheetHistoryItemModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate VersionSetUid__Internal Func_Get_VersionUid(SheetsModelsSheetHistoryItemModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SheetsModelsSheetHistoryItemModel__Internal thiz);
                                        /// <summary>
                                        /// The parameter order is sheetUid, versionUid,
                                        /// versionName, versionIssuanceDate, which differs from the
                                        /// getter slot order below.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetHistoryItemModel__Internal Func_SheetHistoryItemModel(SheetUid__Internal sheetUid, VersionSetUid__Internal versionUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string versionName, CodeGen.DatetimeAbsoluteDateTime__Internal versionIssuanceDate);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(SheetsModelsSheetHistoryItemModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();

                                        /// <summary>
                                        /// There are fourteen slots here. With 8-byte pointers,
                                        /// copyPtr is at index 10, offset 80: type, factory, four
                                        /// getters, four components, then Copy.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        private System.IntPtr sheetHistoryItemModelPtr;
                                        private System.IntPtr get_SheetUidPtr;
                                        private System.IntPtr get_VersionIssuanceDatePtr;
                                        private System.IntPtr get_VersionNamePtr;
                                        private System.IntPtr get_VersionUidPtr;
                                        /// <summary>
                                        /// Four component slots match the four factory parameters.
                                        /// A model with a different field count would need a
                                        /// different number of these to keep copyPtr aligned.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        private System.IntPtr component2;
                                        private System.IntPtr component3;
                                        private System.IntPtr component4;
                                        private System.IntPtr copyPtr;
                                        private System.IntPtr equalsPtr;
                                        private System.IntPtr hashCodePtr;
                                        private System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// The getters below are in alphabetical order (SheetUid,
                                        /// VersionIssuanceDate, VersionName, VersionUid), not
                                        /// constructor order. A new property must take its slot by
                                        /// the native table's order, not by parameter position.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_SheetHistoryItemModel SheetHistoryItemModel => Marshal.GetDelegateForFunctionPointer<Func_SheetHistoryItemModel>(sheetHistoryItemModelPtr);
                                        public Func_Get_SheetUid Get_SheetUid => Marshal.GetDelegateForFunctionPointer<Func_Get_SheetUid>(get_SheetUidPtr);
                                        public Func_Get_VersionIssuanceDate Get_VersionIssuanceDate => Marshal.GetDelegateForFunctionPointer<Func_Get_VersionIssuanceDate>(get_VersionIssuanceDatePtr);
                                        /// <summary>
                                        /// Reads get_VersionNamePtr, the third getter slot, even
                                        /// though versionName is the third constructor parameter
                                        /// only by coincidence of ordering.
                                        /// </summary>
                                        public Func_Get_VersionName Get_VersionName => Marshal.GetDelegateForFunctionPointer<Func_Get_VersionName>(get_VersionNamePtr);
                                        public Func_Get_VersionUid Get_VersionUid => Marshal.GetDelegateForFunctionPointer<Func_Get_VersionUid>(get_VersionUidPtr);
                                        /// <summary>
                                        /// Copy reads slot index 10, past all four component slots.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }
                                    internal partial struct SheetHistoryModelVTable
                                    {
                                        /// <summary>
                                        /// name goes out as a temporary UTF-8 buffer valid only
                                        /// during the call. isFavorite is marshaled as a single
                                        /// byte via U1, so the native side sees 0 or 1 in one byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetHistoryModel__Internal Func_Copy(SheetsModelsSheetHistoryModel__Internal thiz, SheetHistoryUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.U1)] bool isFavorite);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SheetsModelsSheetHistoryModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// A one-byte return for the favorite flag, read the same
                                        /// way as the Equals result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsFavorite(SheetsModelsSheetHistoryModel__Internal thiz);
                                        /// <summary>
                                        /// The name is returned as a raw pointer, and the caller
                                        /// converts it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Name(SheetsModelsSheetHistoryModel__Internal thiz);
                                        /// <summary>
                                        /// The uid getter returns a SheetHistoryUid__Internal
                                        /// handle, the same type that SheetFavoriteModel stores and
                                        /// returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetHistoryUid__Internal Func_Get_Uid(SheetsModelsSheetHistoryModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SheetsModelsSheetHistoryModel__Internal thiz);

                                        /// <summary>
                                        /// Twelve slots: type, factory, three getters, three
                                        /// components, then Copy at index 8, offset 64 with 8-byte
                                        /// pointers, followed by equals, hashCode and toString.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        private System.IntPtr sheetHistoryModelPtr;
                                        private System.IntPtr get_IsFavoritePtr;
                                        private System.IntPtr get_NamePtr;
                                        private System.IntPtr get_UidPtr;
                                        /// <summary>
                                        /// Three component slots match the three fields uid, name
                                        /// and isFavorite.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        private System.IntPtr component2;
                                        private System.IntPtr component3;
                                        private System.IntPtr copyPtr;
                                        private System.IntPtr equalsPtr;
                                        private System.IntPtr hashCodePtr;
                                        private System.IntPtr toStringPtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Like every property here, this builds a delegate from
                                        /// the stored pointer on each read.
                                        /// </summary>
                                        public Func_SheetHistoryModel SheetHistoryModel => Marshal.GetDelegateForFunctionPointer<Func_SheetHistoryModel>(sheetHistoryModelPtr);
                                        /// <summary>
                                        /// Getter slots are alphabetical again: IsFavorite, Name,
                                        /// Uid.
                                        /// </summary>
                                        public Func_Get_IsFavorite Get_IsFavorite => Marshal.GetDelegateForFunctionPointer<Func_Get_IsFavorite>(get_IsFavoritePtr);
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        /// <summary>
                                        /// Copy needs the handle plus uid, name and isFavorite. A
                                        /// caller toggling only the favorite flag still passes the
                                        /// current uid and name.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// toStringPtr is the last slot. Any field added after it
                                        /// would read past the table's shown entries.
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
}
