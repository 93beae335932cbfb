/*
 * Declares managed views of native function tables for sheet models, sheet log filters and sheet
 * log orders, nested in structs that follow a Kotlin-style package path. Each table holds raw
 * function addresses in private nint fields. Public properties turn an address into a typed Cdecl
 * delegate through Marshal.GetDelegateForFunctionPointer each time they are read. The delegate
 * types fix how values cross the boundary: strings go out as UTF-8, bools as one byte, and objects
 * as __Internal handle structs passed first as thiz. A caller reads a property from a populated
 * table and then invokes the delegate it returns.
 */
namespace CodeGen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// <para>Struct used to hold references to symbols.</para>
    /// </summary>
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        #region KotlinNamespace

        internal partial struct KotlinNamespace
        {
            #region RootNamespace

            internal partial struct RootNamespace
            {
                #region ComNamespace

                internal partial struct ComNamespace
                {
                    #region DordetorNamespace

                    internal partial struct DordetorNamespace
                    {
                        #region GalbevanNamespace

                        internal partial struct GalbevanNamespace
                        {
                            #region SheetsNamespace

                            internal partial struct SheetsNamespace
                            {
                                #region ModelsNamespace

                                internal partial struct ModelsNamespace
                                {
                                    #region SheetModelVTable

                                    internal partial struct SheetModelVTable
                                    {
                                        /// <summary>
                                        /// Address of the runtime-type entry, held as nint so it is
                                        /// always pointer-sized: 8 bytes in a 64-bit process and 4
                                        /// in a 32-bit one.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>
                                        /// Each read calls Marshal.GetDelegateForFunctionPointer
                                        /// again and yields a new delegate over typePtr, so a
                                        /// caller invoking it in a loop can keep the delegate in a
                                        /// local instead of re-reading the property.
                                        /// </summary>
                                        public SheetModelVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Type>(typePtr);
                                        /// <summary>
                                        /// Address behind the SheetModel delegate, paired with the
                                        /// property below in the same field-then-property pattern
                                        /// used throughout this table.
                                        /// </summary>
                                        private nint sheetModelPtr;

                                        /// <summary>
                                        /// The generic argument, not the address, decides how
                                        /// arguments and results are marshalled; the call does not
                                        /// check that the delegate signature matches the native
                                        /// function, so a mismatch shows up only when the delegate
                                        /// runs.
                                        /// </summary>
                                        public SheetModelVTable.Func_SheetModel SheetModel => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_SheetModel>(sheetModelPtr);
                                        /// <summary>
                                        /// Address of the created-at getter, read only through
                                        /// Get_CreatedAt.
                                        /// </summary>
                                        private nint get_CreatedAtPtr;

                                        /// <summary>
                                        /// Like every property here, this returns a delegate and
                                        /// does not call the native getter; the getter runs only
                                        /// when that delegate is invoked.
                                        /// </summary>
                                        public SheetModelVTable.Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        private nint get_CreatedByPtr;

                                        /// <summary>
                                        /// A delegate over get_CreatedByPtr, obtained the same way
                                        /// as Get_CreatedAt.
                                        /// </summary>
                                        public SheetModelVTable.Func_Get_CreatedBy Get_CreatedBy => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_CreatedBy>(get_CreatedByPtr);
                                        private nint get_CreatedByNamePtr;

                                        /// <summary>
                                        /// Returns a delegate over the created-by-name address; the
                                        /// Func_Get_CreatedByName signature governs how its result
                                        /// is marshalled.
                                        /// </summary>
                                        public SheetModelVTable.Func_Get_CreatedByName Get_CreatedByName => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_CreatedByName>(get_CreatedByNamePtr);
                                        private nint get_IsCurrentPtr;

                                        /// <summary>
                                        /// Delegate for the is-current getter, built fresh from
                                        /// get_IsCurrentPtr on each access.
                                        /// </summary>
                                        public SheetModelVTable.Func_Get_IsCurrent Get_IsCurrent => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_IsCurrent>(get_IsCurrentPtr);
                                        private nint get_IsFavoritePtr;

                                        public SheetModelVTable.Func_Get_IsFavorite Get_IsFavorite => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_IsFavorite>(get_IsFavoritePtr);
                                        private nint get_NamePtr;

                                        /// <summary>
                                        /// Wraps get_NamePtr; Get_NaturalSortName below is a
                                        /// separate getter with its own address, so the two values
                                        /// can differ.
                                        /// </summary>
                                        public SheetModelVTable.Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_Name>(get_NamePtr);
                                        private nint get_NaturalSortNamePtr;

                                        public SheetModelVTable.Func_Get_NaturalSortName Get_NaturalSortName => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_NaturalSortName>(get_NaturalSortNamePtr);
                                        private nint get_PaperSizeInInchesPtr;

                                        /// <summary>
                                        /// Paper-size getter delegate; its return type comes from
                                        /// Func_Get_PaperSizeInInches.
                                        /// </summary>
                                        public SheetModelVTable.Func_Get_PaperSizeInInches Get_PaperSizeInInches => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_PaperSizeInInches>(get_PaperSizeInInchesPtr);
                                        private nint get_PugAssetPathPtr;

                                        public SheetModelVTable.Func_Get_PugAssetPath Get_PugAssetPath => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_PugAssetPath>(get_PugAssetPathPtr);
                                        private nint get_PugSizePtr;

                                        /// <summary>
                                        /// Wraps get_PugSizePtr, fetched separately from the asset
                                        /// path and URN getters around it.
                                        /// </summary>
                                        public SheetModelVTable.Func_Get_PugSize Get_PugSize => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_PugSize>(get_PugSizePtr);
                                        private nint get_PugUrnPtr;

                                        public SheetModelVTable.Func_Get_PugUrn Get_PugUrn => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_PugUrn>(get_PugUrnPtr);
                                        private nint get_SheetHistoryUidPtr;

                                        /// <summary>
                                        /// Delegate for the sheet history uid getter, built from
                                        /// get_SheetHistoryUidPtr on each read.
                                        /// </summary>
                                        public SheetModelVTable.Func_Get_SheetHistoryUid Get_SheetHistoryUid => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_SheetHistoryUid>(get_SheetHistoryUidPtr);
                                        private nint get_ThumbnailAssetPathPtr;

                                        public SheetModelVTable.Func_Get_ThumbnailAssetPath Get_ThumbnailAssetPath => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_ThumbnailAssetPath>(get_ThumbnailAssetPathPtr);
                                        private nint get_ThumbnailSizePtr;

                                        /// <summary>
                                        /// Last delegate property in this table; each one reads
                                        /// only its own address field.
                                        /// </summary>
                                        public SheetModelVTable.Func_Get_ThumbnailSize Get_ThumbnailSize => Marshal.GetDelegateForFunctionPointer<SheetModelVTable.Func_Get_ThumbnailSize>(get_ThumbnailSizePtr);
                                        private nint get_ThumbnailUrnPtr;

                                        private nint get_TitlePtr;

                                        private nint get_UidPtr;

                                        private nint get_UpdatedAtPtr;

                                        private nint get_UpdatedByPtr;

                                        private nint get_UpdatedByNamePtr;

                                        private nint get_VersionSetIssuanceDatePtr;

                                        private nint get_VersionSetNamePtr;

                                        private nint get_VersionSetUidPtr;

                                        private nint component1;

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

                                        private nint component3;

                                        private nint component4;

                                        private nint component5;

                                        private nint component6;

                                        private nint component7;

                                        private nint component8;

                                        private nint component9;

                                        /// <summary>
                                        /// Address of the native copy function for sheet models.
                                        /// </summary>
                                        private nint copyPtr;

                                        private nint equalsPtr;

                                        private nint hashCodePtr;

                                        /// <summary>
                                        /// Address of the native toString function for sheet
                                        /// models.
                                        /// </summary>
                                        private nint toStringPtr;
                                    }

                                    #endregion

                                    #region SheetLogFilterVTable

                                    internal partial struct SheetLogFilterVTable
                                    {
                                        /// <summary>
                                        /// <para>Magic method used to get runtime type information.</para>
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Builds a filter from seven values in this order; both
                                        /// strings are passed as null-terminated UTF-8 copies that
                                        /// last for the call, a null string goes as a null pointer,
                                        /// and each bool crosses as one byte, 0 or 1; tagNames goes
                                        /// as a list handle, not a managed collection.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetLogFilter__Internal Func_SheetLogFilter([MarshalAs(UnmanagedType.LPUTF8Str)] string nameTitleFilter, [MarshalAs(UnmanagedType.U1)] bool hasPersonalMarkups, [MarshalAs(UnmanagedType.U1)] bool hasPublishedMarkups, KotlinCollectionsList__Internal tagNames, [MarshalAs(UnmanagedType.LPUTF8Str)] string versionSetName, [MarshalAs(UnmanagedType.U1)] bool isFavorite, [MarshalAs(UnmanagedType.U1)] bool isRecentlyViewed);
                                        /// <summary>
                                        /// Takes the filter handle as thiz, the receiver, and reads
                                        /// the one-byte result as a bool, with any nonzero byte
                                        /// mapped to true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_HasPersonalMarkups(SheetsModelsSheetLogFilter__Internal thiz);
                                        /// <summary>
                                        /// Same shape as the personal-markups getter: filter handle
                                        /// in, one-byte bool out.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_HasPublishedMarkups(SheetsModelsSheetLogFilter__Internal thiz);
                                        /// <summary>
                                        /// Reads the favorite flag that Func_SheetLogFilter and
                                        /// Func_Copy accept as isFavorite.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsFavorite(SheetsModelsSheetLogFilter__Internal thiz);
                                        /// <summary>
                                        /// Reads the flag that the constructor takes as its last
                                        /// parameter, isRecentlyViewed.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsRecentlyViewed(SheetsModelsSheetLogFilter__Internal thiz);
                                        /// <summary>
                                        /// Returns the string property as a raw nint address rather
                                        /// than a marshalled string, so turning it into a managed
                                        /// string is left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_NameTitleFilter(SheetsModelsSheetLogFilter__Internal thiz);
                                        /// <summary>
                                        /// Func_SheetLogFilter has no nameTitleQuery parameter, so
                                        /// this value is not supplied directly when a filter is
                                        /// built from this table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_NameTitleQuery(SheetsModelsSheetLogFilter__Internal thiz);
                                        /// <summary>
                                        /// Func_SheetLogFilter has no sheetTextQuery parameter
                                        /// either; this getter also returns a raw address.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_SheetTextQuery(SheetsModelsSheetLogFilter__Internal thiz);
                                        /// <summary>
                                        /// Returns the tag list as the same
                                        /// KotlinCollectionsList__Internal handle type the
                                        /// constructor takes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_TagNames(SheetsModelsSheetLogFilter__Internal thiz);
                                        /// <summary>
                                        /// Raw address of the version set name, passed in as UTF-8
                                        /// when the filter was built.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_VersionSetName(SheetsModelsSheetLogFilter__Internal thiz);
                                        /// <summary>
                                        /// Takes thiz and then all seven constructor values in the
                                        /// same order, returning a new handle; delegate parameters
                                        /// have no defaults, so changing only isFavorite still
                                        /// means reading the other six through the getters and
                                        /// passing them back.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetLogFilter__Internal Func_Copy(SheetsModelsSheetLogFilter__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string nameTitleFilter, [MarshalAs(UnmanagedType.U1)] bool hasPersonalMarkups, [MarshalAs(UnmanagedType.U1)] bool hasPublishedMarkups, KotlinCollectionsList__Internal tagNames, [MarshalAs(UnmanagedType.LPUTF8Str)] string versionSetName, [MarshalAs(UnmanagedType.U1)] bool isFavorite, [MarshalAs(UnmanagedType.U1)] bool isRecentlyViewed);
                                        /// <summary>
                                        /// The other argument is typed as KotlinAny__Internal, so a
                                        /// filter can be compared with any object handle, and the
                                        /// result comes back as a one-byte bool.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SheetsModelsSheetLogFilter__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Hash code comes back as a 32-bit int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SheetsModelsSheetLogFilter__Internal thiz);
                                        /// <summary>
                                        /// The text form comes back as a raw address, like the
                                        /// other string getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(SheetsModelsSheetLogFilter__Internal thiz);
                                        /// <summary>
                                        /// Private address fields; callers reach them only through
                                        /// the matching properties below.
                                        /// </summary>
                                        private nint get_HasPersonalMarkupsPtr;

                                        private nint get_HasPublishedMarkupsPtr;

                                        private nint get_IsFavoritePtr;

                                        private nint get_IsRecentlyViewedPtr;

                                        private nint get_NameTitleFilterPtr;

                                        private nint get_NameTitleQueryPtr;

                                        private nint get_SheetTextQueryPtr;

                                        private nint get_TagNamesPtr;

                                        private nint get_VersionSetNamePtr;

                                        /// <summary>
                                        /// Address of the native Copy function, exposed through the
                                        /// Copy property.
                                        /// </summary>
                                        private nint copyPtr;

                                        /// <summary>
                                        /// Address behind KotlinEquals, not behind the .NET Equals
                                        /// method.
                                        /// </summary>
                                        private nint equalsPtr;

                                        private nint hashCodePtr;

                                        private nint toStringPtr;

                                        /// <summary>
                                        /// Each property pairs one address field with its delegate
                                        /// type; reading one creates a delegate and calls nothing
                                        /// native.
                                        /// </summary>
                                        public SheetLogFilterVTable.Func_Get_HasPersonalMarkups Get_HasPersonalMarkups => Marshal.GetDelegateForFunctionPointer<SheetLogFilterVTable.Func_Get_HasPersonalMarkups>(get_HasPersonalMarkupsPtr);
                                        public SheetLogFilterVTable.Func_Get_HasPublishedMarkups Get_HasPublishedMarkups => Marshal.GetDelegateForFunctionPointer<SheetLogFilterVTable.Func_Get_HasPublishedMarkups>(get_HasPublishedMarkupsPtr);
                                        public SheetLogFilterVTable.Func_Get_IsFavorite Get_IsFavorite => Marshal.GetDelegateForFunctionPointer<SheetLogFilterVTable.Func_Get_IsFavorite>(get_IsFavoritePtr);
                                        public SheetLogFilterVTable.Func_Get_IsRecentlyViewed Get_IsRecentlyViewed => Marshal.GetDelegateForFunctionPointer<SheetLogFilterVTable.Func_Get_IsRecentlyViewed>(get_IsRecentlyViewedPtr);
                                        public SheetLogFilterVTable.Func_Get_NameTitleFilter Get_NameTitleFilter => Marshal.GetDelegateForFunctionPointer<SheetLogFilterVTable.Func_Get_NameTitleFilter>(get_NameTitleFilterPtr);
                                        public SheetLogFilterVTable.Func_Get_NameTitleQuery Get_NameTitleQuery => Marshal.GetDelegateForFunctionPointer<SheetLogFilterVTable.Func_Get_NameTitleQuery>(get_NameTitleQueryPtr);
                                        public SheetLogFilterVTable.Func_Get_SheetTextQuery Get_SheetTextQuery => Marshal.GetDelegateForFunctionPointer<SheetLogFilterVTable.Func_Get_SheetTextQuery>(get_SheetTextQueryPtr);
                                        public SheetLogFilterVTable.Func_Get_TagNames Get_TagNames => Marshal.GetDelegateForFunctionPointer<SheetLogFilterVTable.Func_Get_TagNames>(get_TagNamesPtr);
                                        public SheetLogFilterVTable.Func_Get_VersionSetName Get_VersionSetName => Marshal.GetDelegateForFunctionPointer<SheetLogFilterVTable.Func_Get_VersionSetName>(get_VersionSetNamePtr);
                                        /// <summary>
                                        /// Callers get a delegate with the full eight-argument
                                        /// Func_Copy signature.
                                        /// </summary>
                                        public SheetLogFilterVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<SheetLogFilterVTable.Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// The Kotlin prefix keeps this property apart from the
                                        /// Equals method every struct inherits, so Equals on the
                                        /// table still means the .NET method.
                                        /// </summary>
                                        public SheetLogFilterVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<SheetLogFilterVTable.Func_Equals>(equalsPtr);
                                        /// <summary>
                                        /// Kept apart from the inherited GetHashCode in the same
                                        /// way; the native hash is reached only through this
                                        /// delegate.
                                        /// </summary>
                                        public SheetLogFilterVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<SheetLogFilterVTable.Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// Kept apart from the inherited ToString; invoking the
                                        /// delegate returns an address, not a string.
                                        /// </summary>
                                        public SheetLogFilterVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<SheetLogFilterVTable.Func_ToString>(toStringPtr);
                                    }

                                    #endregion

                                    #region SheetLogOrderVTable

                                    /// <summary>
                                    /// Not partial, so its fields lie in declaration order: on
                                    /// 64-bit, lexicographic sits at offset 0, aia_Discipline at 8
                                    /// and typePtr at 16, making 24 bytes; reordering the fields
                                    /// changes which slot each one reads.
                                    /// </summary>
                                    internal struct SheetLogOrderVTable
                                    {
                                        /// <summary>
                                        /// <para>Magic method used to get runtime type information.</para>
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Nested struct holding one address, which puts it inline
                                        /// in the table rather than behind a reference.
                                        /// </summary>
                                        public SheetLogOrderVTable.LexicographicNamespace lexicographic;

                                        /// <summary>
                                        /// Second inline slot, directly after lexicographic and
                                        /// before typePtr.
                                        /// </summary>
                                        public SheetLogOrderVTable.AiaDisciplineNamespace aia_Discipline;
                                        /// <summary>
                                        /// Runtime-type address; it comes after the two nested
                                        /// structs, so it is the third pointer-sized slot.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>
                                        /// Built on each read, like every other delegate property
                                        /// in this file.
                                        /// </summary>
                                        public SheetLogOrderVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<SheetLogOrderVTable.Func_Type>(typePtr);
                                        #region LexicographicNamespace

                                        /// <summary>
                                        /// Wraps the single address that yields the lexicographic
                                        /// order value.
                                        /// </summary>
                                        internal struct LexicographicNamespace
                                        {
                                            /// <summary>
                                            /// Takes no arguments and returns an order handle, so
                                            /// this order is fetched as a ready-made value rather
                                            /// than built from parameters.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SheetsModelsSheetLogOrder__Internal Func_Get();
                                            /// <summary>
                                            /// Only field, so this struct is exactly one pointer
                                            /// wide.
                                            /// </summary>
                                            private nint getPtr;

                                            /// <summary>
                                            /// Fully qualified delegate type, because
                                            /// AiaDisciplineNamespace declares its own Func_Get
                                            /// with the same name.
                                            /// </summary>
                                            public SheetLogOrderVTable.LexicographicNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<SheetLogOrderVTable.LexicographicNamespace.Func_Get>(getPtr);
                                        }

                                        #endregion

                                        #region AiaDisciplineNamespace

                                        /// <summary>
                                        /// Same shape as LexicographicNamespace, but with its own
                                        /// address and its own Func_Get type.
                                        /// </summary>
                                        internal struct AiaDisciplineNamespace
                                        {
                                            /// <summary>
                                            /// Also parameterless and returns an order handle, so
                                            /// both orders arrive through the same kind of call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SheetsModelsSheetLogOrder__Internal Func_Get();
                                            /// <summary>
                                            /// One pointer-sized field, which makes aia_Discipline
                                            /// occupy a single slot in the outer table.
                                            /// </summary>
                                            private nint getPtr;

                                            /// <summary>
                                            /// Reads getPtr from this nested struct, so it calls a
                                            /// different native function than lexicographic.Get.
                                            /// </summary>
                                            public SheetLogOrderVTable.AiaDisciplineNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<SheetLogOrderVTable.AiaDisciplineNamespace.Func_Get>(getPtr);
                                        }

                                        #endregion
                                    }

                                    #endregion
                                }

                                #endregion
                            }

                            #endregion
                        }

                        #endregion
                    }

                    #endregion
                }

                #endregion
            }

            #endregion
        }

        #endregion
    }
}
