/*
 * Declares the managed signatures and pointer tables through which native sheet model objects are
 * built, queried, copied, compared and printed across an unmanaged boundary. Each table struct is
 * a run of raw function-pointer fields, and each public property turns one of those pointers into
 * a typed cdecl delegate when it is read. The pointer fields are never assigned in this code, so
 * their values come from whatever memory the struct is read from, which makes field order part of
 * the contract. Calls on an existing object pass its handle struct first as thiz, while
 * constructor-style and type entries take no handle.
 */
using System;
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
                                    internal partial struct SheetHistoryModelVTable
                                    {
                                        /// <summary>
                                        /// Builds a new history model handle from a uid struct, a
                                        /// name and a favorite flag. The name goes out as a
                                        /// null-terminated UTF-8 buffer that exists only for the
                                        /// length of the call, and a null string goes out as a null
                                        /// pointer. U1 sends the flag as a single byte, 1 or 0, in
                                        /// place of the four-byte Win32 BOOL that a bool parameter
                                        /// gets by default.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetHistoryModel__Internal
                                            Func_SheetHistoryModel(
                                                SheetHistoryUid__Internal uid,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)]
                                                string name,
                                                [MarshalAs(UnmanagedType.U1)]
                                                bool isFavorite);

                                        /// <summary>
                                        /// The text comes back as a raw address rather than a
                                        /// string, so the caller has to read the UTF-8 bytes from
                                        /// it, for example with Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(
                                            SheetsModelsSheetHistoryModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no handle, so its result concerns the type as a
                                        /// whole rather than any one instance, and it arrives as an
                                        /// untyped pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Laid out as 42 pointer-sized fields in declaration order: on
                                    /// a 64-bit process typePtr sits at offset 0, copyPtr at 304
                                    /// and toStringPtr at 328, for 336 bytes in all, or 168 on
                                    /// 32-bit. Adding, removing or reordering any field shifts
                                    /// every later offset, so properties would call the wrong
                                    /// native function under the wrong signature.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct SheetListModelVTable
                                    {
                                        /// <summary>
                                        /// Slot 0, read by Type. Like every field here it holds a
                                        /// bare address, and nothing is checked about it until a
                                        /// property converts it.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Slot 1, behind SheetListModel, the entry that takes all
                                        /// 18 model values and returns a new handle without needing
                                        /// an existing one.
                                        /// </summary>
                                        private IntPtr sheetListModelPtr;

                                        /// <summary>
                                        /// The getter slots run from here through
                                        /// get_VersionSetNamePtr, 18 in all, at slots 2 to 19. They
                                        /// follow the string order of their names, not the
                                        /// constructor's parameter order, so AiaKey is slot 2 while
                                        /// aiaKey is the constructor's last argument.
                                        /// </summary>
                                        private IntPtr get_AiaKeyPtr;

                                        private IntPtr get_IsFavoritePtr;

                                        private IntPtr get_IsRecentPtr;

                                        private IntPtr get_MatchesNamePtr;

                                        private IntPtr get_MatchesTitlePtr;

                                        private IntPtr get_NamePtr;

                                        private IntPtr get_NumSheetTextMatchesPtr;

                                        private IntPtr get_PersonalMarkupCountPtr;

                                        private IntPtr get_ProjectUidPtr;

                                        private IntPtr get_PublishedMarkupCountPtr;

                                        private IntPtr get_PugFilePathPtr;

                                        private IntPtr get_SheetHistoryUidPtr;

                                        private IntPtr get_ThumbnailFilePathPtr;

                                        private IntPtr get_ThumbnailSizePtr;

                                        private IntPtr get_TitlePtr;

                                        private IntPtr get_UidPtr;

                                        private IntPtr get_VersionCountPtr;

                                        private IntPtr get_VersionSetNamePtr;

                                        /// <summary>
                                        /// These 18 slots, 20 through 37, hold their places in the
                                        /// layout; removing any of them would move copyPtr and
                                        /// every field after it.
                                        /// </summary>
                                        private IntPtr component1;

                                        /// <summary>
                                        /// component10 through component18 come before component2
                                        /// because the slots follow the string order of the names.
                                        /// Reordering them into numeric order would make each name
                                        /// read a different native entry even though the count
                                        /// stays 18.
                                        /// </summary>
                                        private IntPtr component10;

                                        private IntPtr component11;

                                        private IntPtr component12;

                                        private IntPtr component13;

                                        private IntPtr component14;

                                        private IntPtr component15;

                                        private IntPtr component16;

                                        private IntPtr component17;

                                        private IntPtr component18;

                                        /// <summary>
                                        /// component2 lands at slot 30, right after component18 at
                                        /// slot 29, which is byte offset 240 on a 64-bit process.
                                        /// </summary>
                                        private IntPtr component2;

                                        private IntPtr component3;

                                        private IntPtr component4;

                                        private IntPtr component5;

                                        private IntPtr component6;

                                        private IntPtr component7;

                                        private IntPtr component8;

                                        private IntPtr component9;

                                        /// <summary>
                                        /// Slot 38, offset 304 on 64-bit, behind Copy, which takes
                                        /// an existing handle plus a full set of 18 values.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        /// <summary>
                                        /// Slots 39 to 41 back KotlinEquals, KotlinHashCode and
                                        /// KotlinToString. The prefix keeps those properties apart
                                        /// from the struct's own Equals, GetHashCode and ToString,
                                        /// which work on the managed table struct rather than on
                                        /// any native object.
                                        /// </summary>
                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Slot 41, the last one, so the table ends at byte 336 on
                                        /// 64-bit.
                                        /// </summary>
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Every access calls Marshal.GetDelegateForFunctionPointer
                                        /// again and so reads the field's current value; a caller
                                        /// that invokes an entry many times can keep the delegate
                                        /// in a local. A zero field makes the conversion throw
                                        /// ArgumentNullException instead of returning a delegate.
                                        /// </summary>
                                        public Func_Type Type =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Type>(
                                                typePtr);

                                        /// <summary>
                                        /// Arguments are positional and many share a type: name,
                                        /// title, versionSetName, pugFilePath, thumbnailFilePath
                                        /// and aiaKey are all strings, and the four counts are all
                                        /// ints. Swapping name and title therefore compiles and
                                        /// stores each value in the other's place.
                                        /// </summary>
                                        public Func_SheetListModel SheetListModel =>
                                            Marshal.GetDelegateForFunctionPointer<
                                                Func_SheetListModel>(
                                                sheetListModelPtr);

                                        /// <summary>
                                        /// The delegate returns an address, not a string. The text
                                        /// must be read from it by the caller, and the same holds
                                        /// for Name, PugFilePath, ThumbnailFilePath, Title and
                                        /// VersionSetName.
                                        /// </summary>
                                        public Func_Get_AiaKey Get_AiaKey =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_AiaKey>(
                                                get_AiaKeyPtr);

                                        /// <summary>
                                        /// Because of the U1 return attribute on
                                        /// Func_Get_IsFavorite, the delegate reads one byte on
                                        /// return, and any nonzero byte becomes true; IsRecent,
                                        /// MatchesName and MatchesTitle work the same way.
                                        /// </summary>
                                        public Func_Get_IsFavorite Get_IsFavorite =>
                                            Marshal
                                               .GetDelegateForFunctionPointer<Func_Get_IsFavorite>(
                                                    get_IsFavoritePtr);

                                        public Func_Get_IsRecent Get_IsRecent =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_IsRecent
                                            >(
                                                get_IsRecentPtr);

                                        public Func_Get_MatchesName Get_MatchesName =>
                                            Marshal
                                               .GetDelegateForFunctionPointer<Func_Get_MatchesName>(
                                                    get_MatchesNamePtr);

                                        public Func_Get_MatchesTitle Get_MatchesTitle =>
                                            Marshal
                                               .GetDelegateForFunctionPointer<Func_Get_MatchesTitle
                                                >(get_MatchesTitlePtr);

                                        public Func_Get_Name Get_Name =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(
                                                get_NamePtr);

                                        /// <summary>
                                        /// The count getters return a plain 32-bit int with no
                                        /// conversion; the same goes for PersonalMarkupCount,
                                        /// PublishedMarkupCount and VersionCount.
                                        /// </summary>
                                        public Func_Get_NumSheetTextMatches
                                            Get_NumSheetTextMatches => Marshal
                                              .GetDelegateForFunctionPointer<
                                                    Func_Get_NumSheetTextMatches>(
                                                    get_NumSheetTextMatchesPtr);

                                        public Func_Get_PersonalMarkupCount
                                            Get_PersonalMarkupCount => Marshal
                                              .GetDelegateForFunctionPointer<
                                                    Func_Get_PersonalMarkupCount>(
                                                    get_PersonalMarkupCountPtr);

                                        /// <summary>
                                        /// The struct-returning getters, ProjectUid,
                                        /// SheetHistoryUid, ThumbnailSize and Uid, return by value,
                                        /// so each returned struct's managed layout must match the
                                        /// native one field for field.
                                        /// </summary>
                                        public Func_Get_ProjectUid Get_ProjectUid =>
                                            Marshal
                                               .GetDelegateForFunctionPointer<Func_Get_ProjectUid>(
                                                    get_ProjectUidPtr);

                                        public Func_Get_PublishedMarkupCount
                                            Get_PublishedMarkupCount => Marshal
                                              .GetDelegateForFunctionPointer<
                                                    Func_Get_PublishedMarkupCount>(
                                                    get_PublishedMarkupCountPtr);

                                        public Func_Get_PugFilePath Get_PugFilePath =>
                                            Marshal
                                               .GetDelegateForFunctionPointer<Func_Get_PugFilePath>(
                                                    get_PugFilePathPtr);

                                        public Func_Get_SheetHistoryUid Get_SheetHistoryUid =>
                                            Marshal
                                               .GetDelegateForFunctionPointer<
                                                    Func_Get_SheetHistoryUid>(
                                                    get_SheetHistoryUidPtr);

                                        public Func_Get_ThumbnailFilePath
                                            Get_ThumbnailFilePath => Marshal
                                              .GetDelegateForFunctionPointer<
                                                    Func_Get_ThumbnailFilePath>(
                                                    get_ThumbnailFilePathPtr);

                                        public Func_Get_ThumbnailSize Get_ThumbnailSize =>
                                            Marshal
                                               .GetDelegateForFunctionPointer<Func_Get_ThumbnailSize
                                                >(get_ThumbnailSizePtr);

                                        public Func_Get_Title Get_Title =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(
                                                get_TitlePtr);

                                        public Func_Get_Uid Get_Uid => Marshal
                                           .GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        public Func_Get_VersionCount Get_VersionCount =>
                                            Marshal
                                               .GetDelegateForFunctionPointer<Func_Get_VersionCount
                                                >(get_VersionCountPtr);

                                        public Func_Get_VersionSetName Get_VersionSetName =>
                                            Marshal
                                               .GetDelegateForFunctionPointer<
                                                    Func_Get_VersionSetName>(
                                                    get_VersionSetNamePtr);

                                        /// <summary>
                                        /// thiz is passed by value, so the caller's own handle
                                        /// variable is not updated by the call; values of the copy
                                        /// are read through the handle it returns.
                                        /// </summary>
                                        public Func_Copy Copy =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Copy>(
                                                copyPtr);

                                        /// <summary>
                                        /// The other side is typed as a general object handle, so
                                        /// any object handle can be passed for comparison, and the
                                        /// result comes back as one byte.
                                        /// </summary>
                                        public Func_Equals KotlinEquals =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Equals>(
                                                equalsPtr);

                                        /// <summary>
                                        /// The hash is a 32-bit int computed behind the native
                                        /// pointer and has no tie to the managed GetHashCode of the
                                        /// handle struct.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode =>
                                            Marshal.GetDelegateForFunctionPointer<Func_HashCode>(
                                                hashCodePtr);

                                        /// <summary>
                                        /// As with the string getters, the text comes back as an
                                        /// address and is not converted here.
                                        /// </summary>
                                        public Func_ToString KotlinToString =>
                                            Marshal.GetDelegateForFunctionPointer<Func_ToString>(
                                                toStringPtr);

                                        /// <summary>
                                        /// Takes the handle first and then the same 18 values, in
                                        /// the same order and with the same marshalling, as
                                        /// Func_SheetListModel. The signature is not checked when
                                        /// the pointer is converted, so any mismatch in count,
                                        /// order or width with the native function corrupts the
                                        /// call instead of failing cleanly.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetListModel__Internal
                                            Func_Copy(
                                                SheetsModelsSheetListModel__Internal thiz,
                                                SheetUid__Internal uid,
                                                ProjectUid__Internal projectUid,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)]
                                                string name,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)]
                                                string title,
                                                [MarshalAs(UnmanagedType.U1)]
                                                bool isFavorite,
                                                [MarshalAs(UnmanagedType.U1)]
                                                bool isRecent,
                                                SheetHistoryUid__Internal sheetHistoryUid,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)]
                                                string versionSetName,
                                                int versionCount,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)]
                                                string pugFilePath,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)]
                                                string thumbnailFilePath,
                                                ModelsGraphicsSize__Internal thumbnailSize,
                                                [MarshalAs(UnmanagedType.U1)]
                                                bool matchesName,
                                                [MarshalAs(UnmanagedType.U1)]
                                                bool matchesTitle,
                                                int personalMarkupCount,
                                                int publishedMarkupCount,
                                                int numSheetTextMatches,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)]
                                                string aiaKey);

                                        /// <summary>
                                        /// U1 on the return reads the answer as a single byte, so a
                                        /// one-byte native bool is not read as four bytes whose
                                        /// upper part is undefined.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(
                                            SheetsModelsSheetListModel__Internal thiz,
                                            KotlinAny__Internal other);

                                        /// <summary>
                                        /// The key comes back as a raw address; reading it is up to
                                        /// the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_AiaKey(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        /// <summary>
                                        /// One byte on return, nonzero meaning true, as with the
                                        /// other flag getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsFavorite(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsRecent(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_MatchesName(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_MatchesTitle(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        /// <summary>
                                        /// A plain int with no marshalling attributes, passed
                                        /// through as returned.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_NumSheetTextMatches(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_PersonalMarkupCount(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        /// <summary>
                                        /// Returns ProjectUid__Internal by value, the same struct
                                        /// type the constructor and Copy take as projectUid.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ProjectUid__Internal Func_Get_ProjectUid(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_PublishedMarkupCount(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_PugFilePath(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetHistoryUid__Internal
                                            Func_Get_SheetHistoryUid(
                                                SheetsModelsSheetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ThumbnailFilePath(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        /// <summary>
                                        /// Returns ModelsGraphicsSize__Internal by value, the type
                                        /// that Func_SheetListModel and Func_Copy take as
                                        /// thumbnailSize, so a size read here can be passed
                                        /// straight back into either of them.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsGraphicsSize__Internal
                                            Func_Get_ThumbnailSize(
                                                SheetsModelsSheetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Title(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetUid__Internal Func_Get_Uid(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_VersionCount(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_VersionSetName(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        /// <summary>
                                        /// The int result is passed through unchanged; equal
                                        /// objects under Func_Equals are not checked here to share
                                        /// a hash.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        /// <summary>
                                        /// The only list-model entry besides Func_Type with no
                                        /// thiz, so it is how a handle is first obtained. Each
                                        /// string is converted to a temporary UTF-8 buffer for the
                                        /// call, and each of the four flags travels as one byte
                                        /// under U1.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetListModel__Internal
                                            Func_SheetListModel(
                                                SheetUid__Internal uid,
                                                ProjectUid__Internal projectUid,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)]
                                                string name,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)]
                                                string title,
                                                [MarshalAs(UnmanagedType.U1)]
                                                bool isFavorite,
                                                [MarshalAs(UnmanagedType.U1)]
                                                bool isRecent,
                                                SheetHistoryUid__Internal sheetHistoryUid,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)]
                                                string versionSetName,
                                                int versionCount,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)]
                                                string pugFilePath,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)]
                                                string thumbnailFilePath,
                                                ModelsGraphicsSize__Internal thumbnailSize,
                                                [MarshalAs(UnmanagedType.U1)]
                                                bool matchesName,
                                                [MarshalAs(UnmanagedType.U1)]
                                                bool matchesTitle,
                                                int personalMarkupCount,
                                                int publishedMarkupCount,
                                                int numSheetTextMatches,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)]
                                                string aiaKey);

                                        /// <summary>
                                        /// Returns the text form as an address; no string
                                        /// conversion happens at this boundary.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(
                                            SheetsModelsSheetListModel__Internal thiz);

                                        /// <summary>
                                        /// Takes nothing and returns an untyped pointer, so the
                                        /// caller needs no handle to call it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SheetLogFilterVTable
                                    {
                                        /// <summary>
                                        /// Slot 0 of the filter table, read by Type. As in the list
                                        /// table, the declaration order here is the order in which
                                        /// the pointers are read, so moving a field moves the entry
                                        /// its property reaches.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// The next slot, behind SheetLogFilter.
                                        /// </summary>
                                        private IntPtr sheetLogFilterPtr;










                                        /// <summary>
                                        /// component1 to component7 follow in order. With
                                        /// single-digit names their string order and numeric order
                                        /// agree, so these slots do not interleave the way the list
                                        /// table's do, but each one still fixes the place of the
                                        /// fields after it.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr component3;

                                        private IntPtr component4;

                                        private IntPtr component5;

                                        private IntPtr component6;

                                        private IntPtr component7;





                                        /// <summary>
                                        /// Works like the list table's properties: a new delegate
                                        /// on each access, and an ArgumentNullException if the slot
                                        /// is zero.
                                        /// </summary>
                                        public Func_Type Type =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Type>(
                                                typePtr);

                                        /// <summary>
                                        /// Converts the second slot. Invoking the result with
                                        /// arguments that do not match what the native function
                                        /// expects corrupts the call, because nothing checks the
                                        /// pointer against the delegate type.
                                        /// </summary>
                                        public Func_SheetLogFilter SheetLogFilter =>
                                            Marshal.GetDelegateForFunctionPointer<
                                                Func_SheetLogFilter>(
                                                sheetLogFilterPtr);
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
