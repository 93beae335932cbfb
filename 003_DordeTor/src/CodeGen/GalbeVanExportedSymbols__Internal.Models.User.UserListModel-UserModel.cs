/*
 * Declares the managed side of two native function tables for a user-list model and a full user
 * model, nested inside partial structs. UserListModelVTable declares cdecl delegate types: a
 * constructor, one getter per field, copy, equality, hash and text conversion. Its properties turn
 * a stored function pointer into a callable delegate through
 * Marshal.GetDelegateForFunctionPointer, making a new delegate on each read. Strings go out as
 * UTF-8 and come back as raw nint pointers that the caller must convert, and bools cross as one
 * byte. UserModelVTable holds only private nint slots, in sequential struct layout, so their
 * declared order sets their offsets.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CodeGen
{
    /// <Metadata>Kotlin/ExportedSymbols.txt</Metadata>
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
                            #region Models
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct UserNamespace
                                {
                                    #region UVT
                                    internal partial struct UserListModelVTable
                                    {
                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.UserListModel</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            ModelsUserUserListModel__Internal
                                            Func_UserListModel(UserUid__Internal @uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string @email, [MarshalAs(UnmanagedType.LPUTF8Str)] string @name, [MarshalAs(UnmanagedType.LPUTF8Str)] string @firstName, [MarshalAs(UnmanagedType.LPUTF8Str)] string @lastName, OxygenUid__Internal @autodeskId, [MarshalAs(UnmanagedType.LPUTF8Str)] string @analyticsId, [MarshalAs(UnmanagedType.LPUTF8Str)] string @addressLine1, [MarshalAs(UnmanagedType.LPUTF8Str)] string @addressLine2, [MarshalAs(UnmanagedType.LPUTF8Str)] string @city, [MarshalAs(UnmanagedType.LPUTF8Str)] string @stateOrProvince, [MarshalAs(UnmanagedType.LPUTF8Str)] string @postalCode, [MarshalAs(UnmanagedType.LPUTF8Str)] string @country, [MarshalAs(UnmanagedType.LPUTF8Str)] string @jobTitle, [MarshalAs(UnmanagedType.LPUTF8Str)] string @industry, [MarshalAs(UnmanagedType.LPUTF8Str)] string @aboutMe, [MarshalAs(UnmanagedType.LPUTF8Str)] string @imageUrl, [MarshalAs(UnmanagedType.LPUTF8Str)] string @phoneNumber, [MarshalAs(UnmanagedType.LPUTF8Str)] string @phoneType, [MarshalAs(UnmanagedType.LPUTF8Str)] string @phoneExtension, CompanyUid__Internal @companyId, ModelsUserUserStatus__Internal @status, [MarshalAs(UnmanagedType.U1)] bool @accountAdmin, [MarshalAs(UnmanagedType.U1)] bool @projectAdmin, [MarshalAs(UnmanagedType.U1)] bool @executive);

                                        /// <summary>
                                        /// Unlike the other delegates, this one takes no model
                                        /// instance and returns a raw pointer-sized value that the
                                        /// marshaller leaves uninterpreted, so the caller decides
                                        /// what it refers to. The Cdecl attribute has to match the
                                        /// native export's convention. On 32-bit x86, a mismatch
                                        /// unbalances the stack after the call. On x64 there is a
                                        /// single calling convention, so the setting has no effect
                                        /// there.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Type();

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_AboutMe(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.Boolean</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate
                                            bool
                                            Func_Get_AccountAdmin(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_AddressLine1(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_AddressLine2(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_AnalyticsId(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.OxygenUid</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            OxygenUid__Internal
                                            Func_Get_AutodeskId(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_City(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.CompanyUid</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            CompanyUid__Internal
                                            Func_Get_CompanyId(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_Country(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_Email(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.Boolean</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate
                                            bool
                                            Func_Get_Executive(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_FirstName(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_ImageUrl(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_Industry(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_JobTitle(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_LastName(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_Name(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_PhoneExtension(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_PhoneNumber(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_PhoneType(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_PostalCode(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.Boolean</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate
                                            bool
                                            Func_Get_ProjectAdmin(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_Get_StateOrProvince(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.UserStatus</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            ModelsUserUserStatus__Internal
                                            Func_Get_Status(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.UserUid</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            UserUid__Internal
                                            Func_Get_Uid(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.UserListModel</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            ModelsUserUserListModel__Internal
                                            Func_Copy(ModelsUserUserListModel__Internal thiz, UserUid__Internal @uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string @email, [MarshalAs(UnmanagedType.LPUTF8Str)] string @name, [MarshalAs(UnmanagedType.LPUTF8Str)] string @firstName, [MarshalAs(UnmanagedType.LPUTF8Str)] string @lastName, OxygenUid__Internal @autodeskId, [MarshalAs(UnmanagedType.LPUTF8Str)] string @analyticsId, [MarshalAs(UnmanagedType.LPUTF8Str)] string @addressLine1, [MarshalAs(UnmanagedType.LPUTF8Str)] string @addressLine2, [MarshalAs(UnmanagedType.LPUTF8Str)] string @city, [MarshalAs(UnmanagedType.LPUTF8Str)] string @stateOrProvince, [MarshalAs(UnmanagedType.LPUTF8Str)] string @postalCode, [MarshalAs(UnmanagedType.LPUTF8Str)] string @country, [MarshalAs(UnmanagedType.LPUTF8Str)] string @jobTitle, [MarshalAs(UnmanagedType.LPUTF8Str)] string @industry, [MarshalAs(UnmanagedType.LPUTF8Str)] string @aboutMe, [MarshalAs(UnmanagedType.LPUTF8Str)] string @imageUrl, [MarshalAs(UnmanagedType.LPUTF8Str)] string @phoneNumber, [MarshalAs(UnmanagedType.LPUTF8Str)] string @phoneType, [MarshalAs(UnmanagedType.LPUTF8Str)] string @phoneExtension, CompanyUid__Internal @companyId, ModelsUserUserStatus__Internal @status, [MarshalAs(UnmanagedType.U1)] bool @accountAdmin, [MarshalAs(UnmanagedType.U1)] bool @projectAdmin, [MarshalAs(UnmanagedType.U1)] bool @executive);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.Int32</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            int
                                            Func_HashCode(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate
                                            nint
                                            Func_ToString(ModelsUserUserListModel__Internal thiz);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.Boolean</Metadata>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate
                                            bool
                                            Func_Equals(ModelsUserUserListModel__Internal thiz, KotlinAny__Internal @other);

                                        #region Properties
                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_City Get_City => Marshal.GetDelegateForFunctionPointer<Func_Get_City>(get_CityPtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.CompanyUid</Metadata>
                                        public Func_Get_CompanyId Get_CompanyId => Marshal.GetDelegateForFunctionPointer<Func_Get_CompanyId>(get_CompanyIdPtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_Country Get_Country => Marshal.GetDelegateForFunctionPointer<Func_Get_Country>(get_CountryPtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_Email Get_Email => Marshal.GetDelegateForFunctionPointer<Func_Get_Email>(get_EmailPtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.Boolean</Metadata>
                                        public Func_Get_Executive Get_Executive => Marshal.GetDelegateForFunctionPointer<Func_Get_Executive>(get_ExecutivePtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_FirstName Get_FirstName => Marshal.GetDelegateForFunctionPointer<Func_Get_FirstName>(get_FirstNamePtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_ImageUrl Get_ImageUrl => Marshal.GetDelegateForFunctionPointer<Func_Get_ImageUrl>(get_ImageUrlPtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_Industry Get_Industry => Marshal.GetDelegateForFunctionPointer<Func_Get_Industry>(get_IndustryPtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_JobTitle Get_JobTitle => Marshal.GetDelegateForFunctionPointer<Func_Get_JobTitle>(get_JobTitlePtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_LastName Get_LastName => Marshal.GetDelegateForFunctionPointer<Func_Get_LastName>(get_LastNamePtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_PhoneExtension Get_PhoneExtension => Marshal.GetDelegateForFunctionPointer<Func_Get_PhoneExtension>(get_PhoneExtensionPtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_PhoneNumber Get_PhoneNumber => Marshal.GetDelegateForFunctionPointer<Func_Get_PhoneNumber>(get_PhoneNumberPtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_PhoneType Get_PhoneType => Marshal.GetDelegateForFunctionPointer<Func_Get_PhoneType>(get_PhoneTypePtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_PostalCode Get_PostalCode => Marshal.GetDelegateForFunctionPointer<Func_Get_PostalCode>(get_PostalCodePtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.Boolean</Metadata>
                                        public Func_Get_ProjectAdmin Get_ProjectAdmin => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectAdmin>(get_ProjectAdminPtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_Get_StateOrProvince Get_StateOrProvince => Marshal.GetDelegateForFunctionPointer<Func_Get_StateOrProvince>(get_StateOrProvincePtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.UserStatus</Metadata>
                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.UserUid</Metadata>
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        #endregion

                                        #region Methods
                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.UserListModel</Metadata>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.Boolean</Metadata>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.Int32</Metadata>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserListModel.type.String</Metadata>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        #endregion
                                    }

                                    #endregion

                                    #region UVT
                                    internal partial struct UserModelVTable
                                    {
                                        #region Types
                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.UserListModel</Metadata>
                                        private nint typePtr;

                                        #endregion

                                        #region Methods
                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.UserListModel</Metadata>
                                        private nint userModelPtr;

                                        #endregion

                                        #region Properties
                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_AboutMePtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.Boolean</Metadata>
                                        private nint get_AccountAdminPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_AddressLine1Ptr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_AddressLine2Ptr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_AnalyticsIdPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.OxygenUid</Metadata>
                                        private nint get_AutodeskIdPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_CityPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.CompanyModel</Metadata>
                                        private nint get_CompanyPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_CountryPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_EmailPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.Boolean</Metadata>
                                        private nint get_ExecutivePtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_FirstNamePtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_ImageUrlPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_IndustryPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_JobTitlePtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_LastNamePtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_NamePtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_PhoneExtensionPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_PhoneNumberPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_PhoneTypePtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_PostalCodePtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.Boolean</Metadata>
                                        private nint get_ProjectAdminPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_RelativeImagePathPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.Set`1[[com.dordetor.galbevan.models.user/UserRole, Kotlin]]</Metadata>
                                        private nint get_RolesPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_StateOrProvincePtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.UserStatus</Metadata>
                                        private nint get_StatusPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.UserUid</Metadata>
                                        private nint get_UidPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_UserEmailPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint get_UserNamePtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.UserStatus</Metadata>
                                        private nint get_UserStatusPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.UserUid</Metadata>
                                        private nint component1;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component10;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component11;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component12;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component13;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component14;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component15;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component16;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component17;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.CompanyModel</Metadata>
                                        private nint component18;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.UserStatus</Metadata>
                                        private nint component19;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component2;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.Boolean</Metadata>
                                        private nint component20;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.UserStatus</Metadata>
                                        private nint component21;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.Set`1[[com.dordetor.galbevan.models.user/UserRole, Kotlin]]</Metadata>
                                        private nint component22;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component23;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component24;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component25;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component26;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component27;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component3;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component4;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.OxygenUid</Metadata>
                                        private nint component5;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component6;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component7;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component8;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint component9;
                                        #endregion

                                        #region Methods
                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.UserModel</Metadata>
                                        private nint copyPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.Boolean</Metadata>
                                        private nint equalsPtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.Int32</Metadata>
                                        private nint hashCodePtr;

                                        /// <Metadata>com.dordetor.galbevan.models.user/UserModel.type.String</Metadata>
                                        private nint toStringPtr;

                                        #endregion
                                    }

                                    #endregion
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
        }
    }
}
