/*
 * Binds a native library's exported function tables to C#. Each table struct mirrors one native
 * table of raw function pointers. Its read-only properties turn a stored pointer into a callable
 * delegate through Marshal.GetDelegateForFunctionPointer. The nested structs follow the nesting of
 * the native tables, so an outer table such as LicenseNamespace holds its inner tables by value,
 * one after another. Calls go out through the Cdecl delegate types declared beside each table, and
 * these types fix how bools and strings cross the boundary. Native objects travel as the
 * __Internal handle structs, and string results come back as raw IntPtr values for the caller to
 * read.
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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct IssuesNamespace
                                {
                                    internal partial struct RootCauseNamespace
                                    {
                                        internal partial struct GGRootCauseModelVTable
                                        {
                                            /// <summary>
                                            /// Reads get_CreatedAtPtr and wraps it as a
                                            /// Func_Get_CreatedAt delegate on every access. Callers
                                            /// that invoke it repeatedly can keep the delegate in a
                                            /// local. If the pointer is still zero,
                                            /// GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_CreatedAt>(get_CreatedAtPtr);

                                            /// <summary>
                                            /// Wraps get_CreatedByUidPtr. The delegate takes a
                                            /// model handle and returns an OxygenUid__Internal, by
                                            /// the same pattern as Get_CreatedAt.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_CreatedByUid Get_CreatedByUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_CreatedByUid>(get_CreatedByUidPtr);

                                            /// <summary>
                                            /// Wraps get_DeletedAtPtr. It returns the same
                                            /// DatetimeAbsoluteDateTime__Internal handle type as
                                            /// Get_CreatedAt, so the compiler cannot catch a mix-up
                                            /// between the two.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_DeletedAt Get_DeletedAt => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_DeletedAt>(get_DeletedAtPtr);

                                            /// <summary>
                                            /// Wraps get_DeletedByUidPtr, which pairs with
                                            /// Get_DeletedAt in the same way Get_CreatedByUid pairs
                                            /// with Get_CreatedAt.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_DeletedByUid Get_DeletedByUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_DeletedByUid>(get_DeletedByUidPtr);

                                            /// <summary>
                                            /// Wraps get_IsActivePtr. The delegate's return is
                                            /// marshalled as a single byte (see Func_Get_IsActive),
                                            /// not as a four-byte BOOL.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_IsActive Get_IsActive => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_IsActive>(get_IsActivePtr);

                                            /// <summary>
                                            /// Wraps get_TitlePtr. The delegate returns an IntPtr
                                            /// to text rather than a string, so the caller must
                                            /// read the characters from that pointer itself.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_Title Get_Title => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_Title>(get_TitlePtr);

                                            /// <summary>
                                            /// Wraps get_UidPtr, which yields the model's
                                            /// GGRootCauseUid__Internal handle.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_Uid>(get_UidPtr);

                                            /// <summary>
                                            /// Wraps get_UpdatedAtPtr, another
                                            /// DatetimeAbsoluteDateTime__Internal getter alongside
                                            /// the created and deleted ones.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_UpdatedAt>(get_UpdatedAtPtr);

                                            /// <summary>
                                            /// Wraps get_UpdatedByUidPtr, completing the three
                                            /// audit pairs of time and OxygenUid.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_UpdatedByUid Get_UpdatedByUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Get_UpdatedByUid>(get_UpdatedByUidPtr);

                                            /// <summary>
                                            /// Wraps copyPtr. The resulting Func_Copy needs every
                                            /// field value passed explicitly along with the source
                                            /// handle.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Copy>(copyPtr);

                                            /// <summary>
                                            /// Exposed as KotlinEquals, so the struct's inherited
                                            /// Equals(object) keeps its normal managed meaning and
                                            /// this name reaches the native comparison.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_Equals>(equalsPtr);

                                            /// <summary>
                                            /// KotlinHashCode wraps the native hash function. It is
                                            /// kept apart from the struct's inherited GetHashCode,
                                            /// which does not call it.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_HashCode>(hashCodePtr);

                                            /// <summary>
                                            /// KotlinToString wraps the native text conversion. It
                                            /// returns an IntPtr, whereas the inherited ToString
                                            /// returns a managed string.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.RootCauseNamespace.GGRootCauseModelVTable.Func_ToString>(toStringPtr);

                                            /// <summary>
                                            /// Arguments are pushed by position under Cdecl, so
                                            /// their order must match the native signature exactly.
                                            /// createdAt, deletedAt and updatedAt share one type,
                                            /// as do the three OxygenUid arguments, so swapping two
                                            /// of them compiles but sends wrong values. Each string
                                            /// argument is marshalled as a temporary
                                            /// null-terminated UTF-8 copy. For example, "é" arrives
                                            /// as two bytes.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesRootCauseGGRootCauseModel__Internal Func_Copy(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz, GGRootCauseUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.U1)] bool isActive, GGRootCauseCategoryUid__Internal categoryUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string categoryTitle, DatetimeAbsoluteDateTime__Internal createdAt, OxygenUid__Internal createdByUid, DatetimeAbsoluteDateTime__Internal deletedAt, OxygenUid__Internal deletedByUid, DatetimeAbsoluteDateTime__Internal updatedAt, OxygenUid__Internal updatedByUid);

                                            /// <summary>
                                            /// Both the isActive-style bools and this return use
                                            /// UnmanagedType.U1, so one byte carries the value. A
                                            /// native result of 0 reads as false, and any non-zero
                                            /// byte such as 1 reads as true. The other argument is
                                            /// typed KotlinAny__Internal, so it may be any native
                                            /// object, not only another model.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// Takes the same eleven values as Func_Copy in the
                                            /// same order, minus the thiz handle. It builds a model
                                            /// from scratch instead of from an existing one.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesRootCauseGGRootCauseModel__Internal Func_GGRootCauseModel(GGRootCauseUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.U1)] bool isActive, GGRootCauseCategoryUid__Internal categoryUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string categoryTitle, DatetimeAbsoluteDateTime__Internal createdAt, OxygenUid__Internal createdByUid, DatetimeAbsoluteDateTime__Internal deletedAt, OxygenUid__Internal deletedByUid, DatetimeAbsoluteDateTime__Internal updatedAt, OxygenUid__Internal updatedByUid);

                                            /// <summary>
                                            /// Returns the category title as a raw pointer rather
                                            /// than a marshalled string.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_CategoryTitle(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the category's
                                            /// GGRootCauseCategoryUid__Internal handle, a different
                                            /// type from the model's own GGRootCauseUid__Internal.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGRootCauseCategoryUid__Internal Func_Get_CategoryUid(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz);

                                            /// <summary>
                                            /// Each getter below takes only the model handle and
                                            /// uses Cdecl, matching the native function's calling
                                            /// convention.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the creator's OxygenUid__Internal handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate OxygenUid__Internal Func_Get_CreatedByUid(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz);

                                            /// <summary>
                                            /// Same shape as Func_Get_CreatedAt, for the deletion
                                            /// time.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DeletedAt(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz);

                                            /// <summary>
                                            /// Same shape as Func_Get_CreatedByUid, for the
                                            /// deleting user.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate OxygenUid__Internal Func_Get_DeletedByUid(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz);

                                            /// <summary>
                                            /// The U1 return attribute is what makes a native
                                            /// one-byte bool read correctly. Without it, the
                                            /// default four-byte BOOL marshalling would also read
                                            /// three bytes the native side did not set.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Get_IsActive(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the title as an IntPtr. The marshaller does
                                            /// not convert it, so the caller reads the text from
                                            /// the pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Title(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the model's own uid handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGRootCauseUid__Internal Func_Get_Uid(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz);

                                            /// <summary>
                                            /// Same shape as the other time getters, for the last
                                            /// update.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz);

                                            /// <summary>
                                            /// Same shape as the other OxygenUid getters, for the
                                            /// last updater.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate OxygenUid__Internal Func_Get_UpdatedByUid(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz);

                                            /// <summary>
                                            /// Returns a 32-bit int, which matches the width of a
                                            /// C# int hash.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the native text form as a raw pointer. Use
                                            /// the KotlinToString property, not the inherited
                                            /// ToString, to reach it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsIssuesRootCauseGGRootCauseModel__Internal thiz);

                                            /// <summary>
                                            /// Takes no arguments, so it reports on the model type
                                            /// itself rather than on any one instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                    }
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct LicenseNamespace
                                {
                                    /// <summary>
                                    /// With sequential layout, each field's offset is the sum of
                                    /// the sizes of the tables before it. Reordering these seven
                                    /// fields, or adding one, would shift every later table off its
                                    /// native position.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable buildLicenseState;

                                    /// <summary>
                                    /// Sits directly after the whole BuildLicenseStateVTable,
                                    /// including the four tables nested inside it.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseCategoryVTable licenseCategory;

                                    /// <summary>
                                    /// Each of these is embedded by value, not by pointer, so its
                                    /// full size counts toward the offsets of the ones after it.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseKeyVTable licenseKey;

                                    /// <summary>
                                    /// Same by-value rule as the neighbouring table fields.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseModelVTable licenseModel;

                                    /// <summary>
                                    /// Same by-value rule as the neighbouring table fields.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseProductTypeVTable licenseProductType;

                                    /// <summary>
                                    /// Same by-value rule as the neighbouring table fields.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseStatusVTable licenseStatus;

                                    /// <summary>
                                    /// Last table in this group, so it ends the LicenseNamespace
                                    /// layout.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseTypeVTable licenseType;

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct BuildLicenseStateVTable
                                    {
                                        /// <summary>
                                        /// First pointer slot of the table. It is read by the Type
                                        /// property below.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Second slot. It is read by the BuildLicenseState
                                        /// property.
                                        /// </summary>
                                        private IntPtr buildLicenseStatePtr;

                                        /// <summary>
                                        /// The four case tables follow the two pointers in this
                                        /// fixed order: active, expired, expiring, then
                                        /// sheetLimitExceeded. They must stay in that order for the
                                        /// native offsets to line up.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ActiveVTable active;

                                        /// <summary>
                                        /// Embedded after ActiveVTable, so its offset is two
                                        /// pointers plus ActiveVTable's size from the start of this
                                        /// table.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable expired;

                                        /// <summary>
                                        /// Embedded after ExpiredVTable's eight pointer slots.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiringVTable expiring;

                                        /// <summary>
                                        /// Last nested case table. Its offset depends on
                                        /// ExpiringVTable's ten slots coming before it.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.SheetLimitExceededVTable sheetLimitExceeded;

                                        /// <summary>
                                        /// Wraps typePtr. Like every property here, it throws
                                        /// ArgumentNullException if the slot holds zero.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.Func_Type>(typePtr);

                                        /// <summary>
                                        /// Wraps buildLicenseStatePtr into a Func_BuildLicenseState
                                        /// delegate.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.Func_BuildLicenseState BuildLicenseState => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.Func_BuildLicenseState>(buildLicenseStatePtr);

                                        /// <summary>
                                        /// Two-slot table. It offers only type information and a
                                        /// no-argument way to obtain a handle.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct ActiveVTable
                                        {
                                            /// <summary>
                                            /// Slot zero, for type information.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Slot one, for obtaining the handle.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Wraps typePtr for this case.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ActiveVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ActiveVTable.Func_Type>(typePtr);

                                            /// <summary>
                                            /// Wraps instancePtr. The delegate takes no input, so
                                            /// every call asks the native side for a handle without
                                            /// passing any value.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ActiveVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ActiveVTable.Func_Instance>(instancePtr);

                                            /// <summary>
                                            /// Returns a
                                            /// ModelsLicenseBuildLicenseStateActive__Internal
                                            /// handle, the only handle type this table produces.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseBuildLicenseStateActive__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns a raw pointer describing the type. The
                                            /// caller interprets it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Eight pointer slots in fixed order. The native table is
                                        /// read by position, so no slot may be removed even if it
                                        /// has no property here.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct ExpiredVTable
                                        {
                                            /// <summary>
                                            /// Slot zero, read by Type.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Slot one, read by Expired.
                                            /// </summary>
                                            private IntPtr expiredPtr;

                                            /// <summary>
                                            /// Slot two, read by Get_IsTrial.
                                            /// </summary>
                                            private IntPtr get_IsTrialPtr;

                                            /// <summary>
                                            /// Holds slot three and has no property of its own.
                                            /// Keeping it is what places copyPtr, equalsPtr,
                                            /// hashCodePtr and toStringPtr at their native offsets.
                                            /// Removing it would shift each of them one pointer
                                            /// earlier.
                                            /// </summary>
                                            private IntPtr component1;

                                            /// <summary>
                                            /// Slot four, read by Copy.
                                            /// </summary>
                                            private IntPtr copyPtr;

                                            /// <summary>
                                            /// Slot five, read by KotlinEquals.
                                            /// </summary>
                                            private IntPtr equalsPtr;

                                            /// <summary>
                                            /// Slot six, read by KotlinHashCode.
                                            /// </summary>
                                            private IntPtr hashCodePtr;

                                            /// <summary>
                                            /// Slot seven, the last one, read by KotlinToString.
                                            /// </summary>
                                            private IntPtr toStringPtr;

                                            /// <summary>
                                            /// Wraps typePtr for this case.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_Type>(typePtr);

                                            /// <summary>
                                            /// Wraps expiredPtr. The delegate builds a new handle
                                            /// from a single isTrial flag.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_Expired Expired => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_Expired>(expiredPtr);

                                            /// <summary>
                                            /// Wraps get_IsTrialPtr and reads the flag back from a
                                            /// handle.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_Get_IsTrial Get_IsTrial => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_Get_IsTrial>(get_IsTrialPtr);

                                            /// <summary>
                                            /// Wraps copyPtr. The delegate returns a handle that
                                            /// takes its isTrial from the argument, not from thiz.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_Copy>(copyPtr);

                                            /// <summary>
                                            /// Wraps equalsPtr under the KotlinEquals name, leaving
                                            /// the inherited Equals(object) as it is.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_Equals>(equalsPtr);

                                            /// <summary>
                                            /// Wraps hashCodePtr under the KotlinHashCode name.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_HashCode>(hashCodePtr);

                                            /// <summary>
                                            /// Wraps toStringPtr under the KotlinToString name.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiredVTable.Func_ToString>(toStringPtr);

                                            /// <summary>
                                            /// The only field is isTrial, so Copy takes just that
                                            /// besides the source handle. It is sent as one byte:
                                            /// true becomes 1.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseBuildLicenseStateExpired__Internal Func_Copy(ModelsLicenseBuildLicenseStateExpired__Internal thiz, [MarshalAs(UnmanagedType.U1)] bool isTrial);

                                            /// <summary>
                                            /// Compares against any native object through
                                            /// KotlinAny__Internal. The one-byte return follows the
                                            /// same U1 rule as the other bools here.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsLicenseBuildLicenseStateExpired__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// Creates a handle directly from the flag. Calling it
                                            /// with false yields a handle whose Get_IsTrial returns
                                            /// false.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseBuildLicenseStateExpired__Internal Func_Expired([MarshalAs(UnmanagedType.U1)] bool isTrial);

                                            /// <summary>
                                            /// Reads the one-byte flag back as a managed bool.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Get_IsTrial(ModelsLicenseBuildLicenseStateExpired__Internal thiz);

                                            /// <summary>
                                            /// Returns a 32-bit hash computed on the native side.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsLicenseBuildLicenseStateExpired__Internal thiz);

                                            /// <summary>
                                            /// Returns the text form as an unconverted pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsLicenseBuildLicenseStateExpired__Internal thiz);

                                            /// <summary>
                                            /// No arguments. It reports type information for this
                                            /// case.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct ExpiringVTable
                                        {
                                            /// <summary>
                                            /// Ten pointer slots in fixed order: type, constructor,
                                            /// the two getters, two unnamed slots, copy, equals,
                                            /// hash and text.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Slot one, used to create this case.
                                            /// </summary>
                                            private IntPtr expiringPtr;

                                            /// <summary>
                                            /// Slot two, the expiration getter.
                                            /// </summary>
                                            private IntPtr get_ExpirationPtr;

                                            /// <summary>
                                            /// Slot three, the trial-flag getter, sitting after the
                                            /// expiration getter in this table.
                                            /// </summary>
                                            private IntPtr get_IsTrialPtr;

                                            /// <summary>
                                            /// Holds slot four so that the slots after it stay at
                                            /// their native offsets.
                                            /// </summary>
                                            private IntPtr component1;

                                            /// <summary>
                                            /// Holds slot five for the same reason. With both
                                            /// present, copyPtr lands at slot six.
                                            /// </summary>
                                            private IntPtr component2;

                                            /// <summary>
                                            /// Slot six.
                                            /// </summary>
                                            private IntPtr copyPtr;

                                            /// <summary>
                                            /// Slot seven.
                                            /// </summary>
                                            private IntPtr equalsPtr;

                                            /// <summary>
                                            /// Slot eight.
                                            /// </summary>
                                            private IntPtr hashCodePtr;

                                            /// <summary>
                                            /// Slot nine, the last in this table.
                                            /// </summary>
                                            private IntPtr toStringPtr;

                                            /// <summary>
                                            /// Wraps typePtr for this case, in the same way as the
                                            /// other tables' Type properties.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiringVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.BuildLicenseStateVTable.ExpiringVTable.Func_Type>(typePtr);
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
