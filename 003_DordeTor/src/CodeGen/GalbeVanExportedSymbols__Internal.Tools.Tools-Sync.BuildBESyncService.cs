/*
 * Holds native function-pointer slots for a tools table, a user-model table and a sync service's
 * asset group, and turns each slot into a callable delegate when its property is read. Each public
 * property hands one private IntPtr to Marshal.GetDelegateForFunctionPointer, so every read builds
 * a fresh delegate of the matching Func_ type, and calling that delegate runs the native function.
 * A slot must hold a valid function address before its property is read, because a zero slot makes
 * the conversion throw ArgumentNullException. The nested partial structs only give the tables
 * their names and add no behaviour here.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    // Slots and accessors of tables whose other parts are declared in the other chunks.
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct ToolsNamespace
                            {
                                internal partial struct ToolsVTable
                                {
                                    /// <summary>
                                    /// Slots are private, so code outside ToolsVTable reaches a
                                    /// native function only through an accessor property; a slot
                                    /// without an accessor can be read only from inside the struct.
                                    /// Each slot is an IntPtr whose width follows the process, so
                                    /// the 38 slots in this declaration take 38 × 8 = 304 bytes in
                                    /// a 64-bit process and 152 bytes in a 32-bit one.
                                    /// </summary>
                                    private IntPtr getToolStatePtr;
                                    /// <summary>
                                    /// Backs Get_Arrow. The property reads this field again on
                                    /// every access, so if the address stored here changes, the
                                    /// next read of Get_Arrow builds its delegate from the new
                                    /// address.
                                    /// </summary>
                                    private IntPtr get_ArrowPtr;
                                    private IntPtr get_BasicShapesMenuPtr;
                                    private IntPtr get_BoxArrowTextPtr;
                                    private IntPtr get_CalibrationPtr;
                                    private IntPtr get_ClientPtr;
                                    private IntPtr get_CloudPtr;
                                    private IntPtr get_EllipsePtr;
                                    private IntPtr get_FreeformMeasurementPtr;
                                    private IntPtr get_FreeformMenuPtr;
                                    private IntPtr get_FreeformSelectionPtr;
                                    private IntPtr get_HighlighterPtr;
                                    private IntPtr get_IssueMenuPtr;
                                    private IntPtr get_IssueStampPtr;
                                    private IntPtr get_LineMeasurementPtr;
                                    private IntPtr get_LinePtr;
                                    private IntPtr get_MeasurementMenuPtr;
                                    private IntPtr get_PenPtr;
                                    private IntPtr get_PhotoStampPtr;
                                    private IntPtr get_PolylinePtr;
                                    /// <summary>
                                    /// The slot is kept as a raw address with no offset or check.
                                    /// Whatever value sits here is exactly what a conversion to a
                                    /// delegate would use.
                                    /// </summary>
                                    private IntPtr get_ProgressTrackingToolsInOrderPtr;
                                    private IntPtr get_PtEllipsePtr;
                                    private IntPtr get_PtHighlighterPtr;
                                    private IntPtr get_PtLinePtr;
                                    private IntPtr get_PtPolygonPtr;
                                    private IntPtr get_PtPolylinePtr;
                                    private IntPtr get_PtRectanglePtr;
                                    private IntPtr get_PtShapesMenuPtr;
                                    private IntPtr get_RectAreaMeasurementPtr;
                                    private IntPtr get_RectanglePtr;
                                    private IntPtr get_RectangularSelectionPtr;
                                    private IntPtr get_SelectionMenuPtr;
                                    private IntPtr get_SelectionPtr;
                                    /// <summary>
                                    /// The spelling Seperator is shared by this slot, the
                                    /// Get_Seperator property and the Func_Get_Seperator delegate
                                    /// type, so all three must be renamed together to keep the
                                    /// pairing intact.
                                    /// </summary>
                                    private IntPtr get_SeperatorPtr;
                                    private IntPtr get_TextPtr;
                                    private IntPtr get_ToolsInOrderPtr;
                                    private IntPtr get_XPtr;
                                    /// <summary>
                                    /// Backs the Type property. Like the other slots, it is read
                                    /// only at the moment Type is accessed, not when the struct is
                                    /// created.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// GetDelegateForFunctionPointer wraps the address in a
                                    /// Func_Get_Arrow delegate without checking the native
                                    /// function's real signature. A mismatch in parameters, return
                                    /// type or calling convention is not caught here and only shows
                                    /// when the delegate is invoked.
                                    /// </summary>
                                    public Func_Get_Arrow Get_Arrow => Marshal.GetDelegateForFunctionPointer<Func_Get_Arrow>(get_ArrowPtr);
                                    public Func_Get_BasicShapesMenu Get_BasicShapesMenu => Marshal.GetDelegateForFunctionPointer<Func_Get_BasicShapesMenu>(get_BasicShapesMenuPtr);
                                    public Func_Get_BoxArrowText Get_BoxArrowText => Marshal.GetDelegateForFunctionPointer<Func_Get_BoxArrowText>(get_BoxArrowTextPtr);
                                    public Func_Get_Calibration Get_Calibration => Marshal.GetDelegateForFunctionPointer<Func_Get_Calibration>(get_CalibrationPtr);
                                    public Func_Get_Client Get_Client => Marshal.GetDelegateForFunctionPointer<Func_Get_Client>(get_ClientPtr);
                                    public Func_Get_Cloud Get_Cloud => Marshal.GetDelegateForFunctionPointer<Func_Get_Cloud>(get_CloudPtr);
                                    public Func_Get_Ellipse Get_Ellipse => Marshal.GetDelegateForFunctionPointer<Func_Get_Ellipse>(get_EllipsePtr);
                                    public Func_Get_FreeformMeasurement Get_FreeformMeasurement => Marshal.GetDelegateForFunctionPointer<Func_Get_FreeformMeasurement>(get_FreeformMeasurementPtr);
                                    public Func_Get_FreeformMenu Get_FreeformMenu => Marshal.GetDelegateForFunctionPointer<Func_Get_FreeformMenu>(get_FreeformMenuPtr);
                                    public Func_Get_FreeformSelection Get_FreeformSelection => Marshal.GetDelegateForFunctionPointer<Func_Get_FreeformSelection>(get_FreeformSelectionPtr);
                                    public Func_Get_Highlighter Get_Highlighter => Marshal.GetDelegateForFunctionPointer<Func_Get_Highlighter>(get_HighlighterPtr);
                                    public Func_Get_IssueMenu Get_IssueMenu => Marshal.GetDelegateForFunctionPointer<Func_Get_IssueMenu>(get_IssueMenuPtr);
                                    /// <summary>
                                    /// Reads get_SeperatorPtr at the moment of access. If that slot
                                    /// is still zero, the conversion throws ArgumentNullException
                                    /// before any native code runs.
                                    /// </summary>
                                    public Func_Get_Seperator Get_Seperator => Marshal.GetDelegateForFunctionPointer<Func_Get_Seperator>(get_SeperatorPtr);
                                    /// <summary>
                                    /// Reading Type only produces a delegate; the native function
                                    /// runs when that delegate is invoked, as in vtable.Type(...).
                                    /// Reading the property alone has no native side effect.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }
                            }
                        }

                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct UserNamespace
                                {
                                    internal partial struct UserModelVTable
                                    {
                                        /// <summary>
                                        /// Each read of Copy converts the pointer again, so a
                                        /// caller that copies many objects in a loop can read the
                                        /// property once and reuse the delegate. The native copy
                                        /// happens only when the delegate is invoked.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Get_AboutMe Get_AboutMe => Marshal.GetDelegateForFunctionPointer<Func_Get_AboutMe>(get_AboutMePtr);
                                        public Func_Get_AccountAdmin Get_AccountAdmin => Marshal.GetDelegateForFunctionPointer<Func_Get_AccountAdmin>(get_AccountAdminPtr);
                                        public Func_Get_AddressLine1 Get_AddressLine1 => Marshal.GetDelegateForFunctionPointer<Func_Get_AddressLine1>(get_AddressLine1Ptr);
                                        public Func_Get_AddressLine2 Get_AddressLine2 => Marshal.GetDelegateForFunctionPointer<Func_Get_AddressLine2>(get_AddressLine2Ptr);
                                        public Func_Get_AnalyticsId Get_AnalyticsId => Marshal.GetDelegateForFunctionPointer<Func_Get_AnalyticsId>(get_AnalyticsIdPtr);
                                        public Func_Get_AutodeskId Get_AutodeskId => Marshal.GetDelegateForFunctionPointer<Func_Get_AutodeskId>(get_AutodeskIdPtr);
                                        public Func_Get_City Get_City => Marshal.GetDelegateForFunctionPointer<Func_Get_City>(get_CityPtr);
                                        public Func_Get_Company Get_Company => Marshal.GetDelegateForFunctionPointer<Func_Get_Company>(get_CompanyPtr);
                                        public Func_Get_Country Get_Country => Marshal.GetDelegateForFunctionPointer<Func_Get_Country>(get_CountryPtr);
                                        public Func_Get_Email Get_Email => Marshal.GetDelegateForFunctionPointer<Func_Get_Email>(get_EmailPtr);
                                        public Func_Get_Executive Get_Executive => Marshal.GetDelegateForFunctionPointer<Func_Get_Executive>(get_ExecutivePtr);
                                        public Func_Get_FirstName Get_FirstName => Marshal.GetDelegateForFunctionPointer<Func_Get_FirstName>(get_FirstNamePtr);
                                        public Func_Get_ImageUrl Get_ImageUrl => Marshal.GetDelegateForFunctionPointer<Func_Get_ImageUrl>(get_ImageUrlPtr);
                                        public Func_Get_Industry Get_Industry => Marshal.GetDelegateForFunctionPointer<Func_Get_Industry>(get_IndustryPtr);
                                        public Func_Get_JobTitle Get_JobTitle => Marshal.GetDelegateForFunctionPointer<Func_Get_JobTitle>(get_JobTitlePtr);
                                        public Func_Get_LastName Get_LastName => Marshal.GetDelegateForFunctionPointer<Func_Get_LastName>(get_LastNamePtr);
                                        /// <summary>
                                        /// Like every accessor in this table, Get_Name is an
                                        /// expression-bodied property with no caching. Two reads
                                        /// return two delegate objects that call the same native
                                        /// address.
                                        /// </summary>
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Get_PhoneExtension Get_PhoneExtension => Marshal.GetDelegateForFunctionPointer<Func_Get_PhoneExtension>(get_PhoneExtensionPtr);
                                        public Func_Get_PhoneNumber Get_PhoneNumber => Marshal.GetDelegateForFunctionPointer<Func_Get_PhoneNumber>(get_PhoneNumberPtr);
                                        public Func_Get_PhoneType Get_PhoneType => Marshal.GetDelegateForFunctionPointer<Func_Get_PhoneType>(get_PhoneTypePtr);
                                        public Func_Get_PostalCode Get_PostalCode => Marshal.GetDelegateForFunctionPointer<Func_Get_PostalCode>(get_PostalCodePtr);
                                        public Func_Get_ProjectAdmin Get_ProjectAdmin => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectAdmin>(get_ProjectAdminPtr);
                                        public Func_Get_RelativeImagePath Get_RelativeImagePath => Marshal.GetDelegateForFunctionPointer<Func_Get_RelativeImagePath>(get_RelativeImagePathPtr);
                                        /// <summary>
                                        /// The delegate's Func_Get_Roles signature decides how the
                                        /// native result is returned to managed code. This line
                                        /// adds no conversion of its own beyond turning the pointer
                                        /// into a delegate.
                                        /// </summary>
                                        public Func_Get_Roles Get_Roles => Marshal.GetDelegateForFunctionPointer<Func_Get_Roles>(get_RolesPtr);
                                        public Func_Get_StateOrProvince Get_StateOrProvince => Marshal.GetDelegateForFunctionPointer<Func_Get_StateOrProvince>(get_StateOrProvincePtr);
                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Get_UserEmail Get_UserEmail => Marshal.GetDelegateForFunctionPointer<Func_Get_UserEmail>(get_UserEmailPtr);
                                        public Func_Get_UserName Get_UserName => Marshal.GetDelegateForFunctionPointer<Func_Get_UserName>(get_UserNamePtr);
                                        public Func_Get_UserStatus Get_UserStatus => Marshal.GetDelegateForFunctionPointer<Func_Get_UserStatus>(get_UserStatusPtr);
                                        /// <summary>
                                        /// The Kotlin prefix keeps these names apart from Equals,
                                        /// GetHashCode and ToString, which every struct inherits
                                        /// from ValueType. A property named Equals would hide that
                                        /// inherited method and break ordinary equality calls on
                                        /// the vtable struct.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        /// <summary>
                                        /// KotlinHashCode calls the native hash function for the
                                        /// object the caller passes in. The vtable struct's own
                                        /// GetHashCode stays the inherited value-type
                                        /// implementation.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// KotlinToString returns the delegate for the native
                                        /// string function. The struct's inherited ToString is
                                        /// untouched and still describes the vtable struct itself,
                                        /// not the native object.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// C# forbids a member with the same name as its enclosing
                                        /// type. A property named UserModel is allowed here only
                                        /// because the enclosing struct is named UserModelVTable.
                                        /// </summary>
                                        public Func_UserModel UserModel => Marshal.GetDelegateForFunctionPointer<Func_UserModel>(userModelPtr);
                                    }
                                }
                            }

                            internal partial struct SyncNamespace
                            {
                                internal partial struct BuildBESyncServiceVTable
                                {
                                    internal partial struct AssetsNamespace
                                    {
                                        /// <summary>
                                        /// The only slot in AssetsNamespace, which is nested inside
                                        /// BuildBESyncServiceVTable. Being private, it is reachable
                                        /// only from code inside AssetsNamespace.
                                        /// </summary>
                                        private IntPtr getPtr;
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
