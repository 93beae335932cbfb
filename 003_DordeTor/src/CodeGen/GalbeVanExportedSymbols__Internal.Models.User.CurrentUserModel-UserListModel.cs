/*
 * Describes, as C# structs and delegate types, tables of native function pointers for user-related
 * models and providers, and turns each stored pointer into a callable delegate when it is read.
 * Each table keeps IntPtr slots in sequential layout, and a public property per slot passes its
 * slot to Marshal.GetDelegateForFunctionPointer with the matching Cdecl delegate type. A caller
 * reads a property, gets a delegate, then invokes it with the receiver handle named thiz and any
 * further arguments. String arguments go out as UTF-8, while string-like results come back as raw
 * IntPtr values. The tables keep no state beyond their pointer fields.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct UserNamespace
                                {
                                    internal unsafe partial struct CurrentUserModelVTable
                                    {
                                        /// <summary>
                                        /// Wraps toStringPtr as a Func_ToString each time the
                                        /// property is read. The wrapped function returns an
                                        /// IntPtr, not a string, so the caller must turn the text
                                        /// into a string itself. If the slot holds a zero pointer,
                                        /// GetDelegateForFunctionPointer throws instead of
                                        /// returning a delegate.
                                        /// </summary>
                                        public Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Takes a receiver plus eight values, in the order uid,
                                        /// email, name, firstName, lastName, the
                                        /// OxygenUid__Internal identifier, analyticsId and
                                        /// imageUrl, and returns a new model handle. Each string is
                                        /// passed as a null-terminated UTF-8 buffer that the
                                        /// marshaller builds for the call. The parameter order must
                                        /// match the native function exactly, because Cdecl
                                        /// arguments are matched by position, not by name.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsUserCurrentUserModel__Internal Func_Copy(ModelsUserCurrentUserModel__Internal thiz, UserUid__Internal uid, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string email, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string firstName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string lastName, OxygenUid__Internal autodeskId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string analyticsId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string imageUrl);
                                        /// <summary>
                                        /// Takes the same eight values in the same order as
                                        /// Func_Copy but no receiver, so it produces a model handle
                                        /// from the values alone. Swapping two string parameters
                                        /// would still compile, yet it would silently put, for
                                        /// example, the email into the name.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsUserCurrentUserModel__Internal Func_CurrentUserModel(UserUid__Internal uid, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string email, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string firstName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string lastName, OxygenUid__Internal autodeskId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string analyticsId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string imageUrl);
                                        /// <summary>
                                        /// The U1 return marshalling reads exactly one byte as the
                                        /// bool. Default bool marshalling reads a four-byte value,
                                        /// and any stray bits in the upper three bytes could then
                                        /// turn false into true. The other argument is a
                                        /// KotlinAny__Internal handle, so the comparison can
                                        /// receive a value of any exported type, not only another
                                        /// model.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsUserCurrentUserModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Like the other text getters here, this returns IntPtr
                                        /// rather than string. The marshaller therefore neither
                                        /// converts nor frees the returned pointer, and reading and
                                        /// releasing it is left to the caller.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_AnalyticsId(ModelsUserCurrentUserModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the identifier as an OxygenUid__Internal struct
                                        /// by value rather than as a text pointer. This matches the
                                        /// struct type that Func_Copy and Func_CurrentUserModel
                                        /// accept for the same field.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate OxygenUid__Internal Func_Get_AutodeskId(ModelsUserCurrentUserModel__Internal thiz);
                                        /// <summary>
                                        /// The first argument is the model handle. Passing a handle
                                        /// of another type compiles only if it is converted to
                                        /// ModelsUserCurrentUserModel__Internal, and the native
                                        /// side reads it as this model.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_Email(ModelsUserCurrentUserModel__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_FirstName(ModelsUserCurrentUserModel__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_ImageUrl(ModelsUserCurrentUserModel__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_LastName(ModelsUserCurrentUserModel__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_Name(ModelsUserCurrentUserModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the uid as a UserUid__Internal struct by value.
                                        /// This is the same type that Func_Copy and
                                        /// Func_CurrentUserModel take as their first field, so a
                                        /// value read here can be passed straight back in.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate UserUid__Internal Func_Get_Uid(ModelsUserCurrentUserModel__Internal thiz);
                                        /// <summary>
                                        /// The same operation name also appears in
                                        /// DisplayNameProviderVTable and
                                        /// MarketingFormUserJSProviderVTable, but with different
                                        /// receiver types. Each one is a distinct delegate type, so
                                        /// a delegate built from one table cannot be assigned to
                                        /// another table's type, even though all of them return
                                        /// IntPtr.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_UserEmail(ModelsUserCurrentUserModel__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_UserFirstName(ModelsUserCurrentUserModel__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_UserLastName(ModelsUserCurrentUserModel__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_UserOxygenId(ModelsUserCurrentUserModel__Internal thiz);
                                        /// <summary>
                                        /// Returns a 32-bit int, so hash values are limited to
                                        /// int's range. It pairs with Func_Equals, which takes the
                                        /// same receiver type.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsUserCurrentUserModel__Internal thiz);
                                        /// <summary>
                                        /// Takes the receiver and returns an IntPtr to text, just
                                        /// as the getters do. It matches the signature of the slot
                                        /// with the same name in MarketingFormUserJSProviderVTable,
                                        /// apart from the receiver type.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_MarketingFormJavaScript(ModelsUserCurrentUserModel__Internal thiz);
                                        /// <summary>
                                        /// This is the delegate type that the KotlinToString
                                        /// property produces. Its IntPtr result needs the same
                                        /// handling by the caller as the text getters.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_ToString(ModelsUserCurrentUserModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments, so the type pointer it returns does
                                        /// not depend on any instance.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Type();
                                    }

                                    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    internal unsafe partial struct DisplayNameProviderVTable
                                    {
                                        /// <summary>
                                        /// With sequential layout the five slots sit one after
                                        /// another in declaration order. On a 64-bit process
                                        /// typePtr is at byte 0, get_DisplayNamePtr at 8,
                                        /// get_UserEmailPtr at 16, get_UserNamePtr at 24 and
                                        /// get_UserStatusPtr at 32. Adding, removing or reordering
                                        /// a field shifts every later offset, and each property
                                        /// would then wrap the wrong function.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr get_DisplayNamePtr;
                                        private IntPtr get_UserEmailPtr;
                                        private IntPtr get_UserNamePtr;
                                        private IntPtr get_UserStatusPtr;
                                        /// <summary>
                                        /// Each read makes a delegate for the slot's current
                                        /// pointer. To call the function several times, a caller
                                        /// can keep the delegate instead of reading the property
                                        /// again.
                                        /// </summary>
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Get_DisplayName Get_DisplayName => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_DisplayName>(get_DisplayNamePtr);
                                        public Func_Get_UserEmail Get_UserEmail => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UserEmail>(get_UserEmailPtr);
                                        public Func_Get_UserName Get_UserName => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UserName>(get_UserNamePtr);
                                        public Func_Get_UserStatus Get_UserStatus => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UserStatus>(get_UserStatusPtr);
                                        /// <summary>
                                        /// Each function in this table takes a
                                        /// ModelsUserDisplayNameProvider__Internal handle as its
                                        /// receiver. A provider handle is therefore needed, not a
                                        /// model handle typed for another table.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_DisplayName(ModelsUserDisplayNameProvider__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_UserEmail(ModelsUserDisplayNameProvider__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_UserName(ModelsUserDisplayNameProvider__Internal thiz);
                                        /// <summary>
                                        /// Returns a ModelsUserUserStatus__Internal by value
                                        /// instead of a text pointer. It is the only slot in this
                                        /// table whose result is not an IntPtr.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsUserUserStatus__Internal Func_Get_UserStatus(ModelsUserDisplayNameProvider__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver, like the Type delegates of the other
                                        /// tables.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Type();
                                    }

                                    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    internal unsafe partial struct MarketingFormUserJSProviderVTable
                                    {
                                        /// <summary>
                                        /// There are six slots in declaration order. On a 64-bit
                                        /// process they sit at byte offsets 0, 8, 16, 24, 32 and
                                        /// 40, ending with marketingFormJavaScriptPtr at 40. The
                                        /// field order must match the memory the struct is read
                                        /// from.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr get_UserEmailPtr;
                                        private IntPtr get_UserFirstNamePtr;
                                        private IntPtr get_UserLastNamePtr;
                                        private IntPtr get_UserOxygenIdPtr;
                                        private IntPtr marketingFormJavaScriptPtr;
                                        /// <summary>
                                        /// Reading any of these properties wraps the slot's pointer
                                        /// as the named delegate type. A zero slot makes the read
                                        /// throw rather than return a delegate.
                                        /// </summary>
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Get_UserEmail Get_UserEmail => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UserEmail>(get_UserEmailPtr);
                                        public Func_Get_UserFirstName Get_UserFirstName => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UserFirstName>(get_UserFirstNamePtr);
                                        public Func_Get_UserLastName Get_UserLastName => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UserLastName>(get_UserLastNamePtr);
                                        public Func_Get_UserOxygenId Get_UserOxygenId => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UserOxygenId>(get_UserOxygenIdPtr);
                                        /// <summary>
                                        /// This slot is last in the table, at 40 bytes on a 64-bit
                                        /// process. It holds the function that takes the provider
                                        /// handle and returns an IntPtr to text.
                                        /// </summary>
                                        public Func_MarketingFormJavaScript MarketingFormJavaScript => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_MarketingFormJavaScript>(marketingFormJavaScriptPtr);
                                        /// <summary>
                                        /// Every function in this table takes a
                                        /// ModelsUserMarketingFormUserJSProvider__Internal receiver
                                        /// and returns an IntPtr, which the caller reads.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_UserEmail(ModelsUserMarketingFormUserJSProvider__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_UserFirstName(ModelsUserMarketingFormUserJSProvider__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_UserLastName(ModelsUserMarketingFormUserJSProvider__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_UserOxygenId(ModelsUserMarketingFormUserJSProvider__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_MarketingFormJavaScript(ModelsUserMarketingFormUserJSProvider__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver and returns an IntPtr, as the other
                                        /// Type delegates do.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Type();
                                    }

                                    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    internal unsafe partial struct ReferenceTypeVTable
                                    {
                                        /// <summary>
                                        /// The slot at offset 0 is followed by four embedded
                                        /// structs that each hold one pointer. Because the layout
                                        /// is sequential, those four pointers follow typePtr
                                        /// directly. On a 64-bit process the pointers are at 8 for
                                        /// item, 16 for package, 24 for review and 32 for review
                                        /// response.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Embedding each single-pointer struct as a field, instead
                                        /// of storing bare IntPtr slots, groups each value under
                                        /// its own member. For example, submittal_Item.Get gives
                                        /// the delegate for the slot at offset 8.
                                        /// </summary>
                                        public SubmittalItemNamespace submittal_Item;
                                        public SubmittalPackageNamespace submittal_Package;
                                        public SubmittalReviewNamespace submittal_Review;
                                        public SubmittalReviewResponseNamespace submittal_Review_Response;
                                        /// <summary>
                                        /// Wraps the slot at offset 0. The four entry structs below
                                        /// are reached through the public fields, not through
                                        /// properties of this struct.
                                        /// </summary>
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                        internal unsafe partial struct SubmittalItemNamespace
                                        {
                                            /// <summary>
                                            /// This is the only field, so the struct is exactly one
                                            /// pointer wide. That is what lets it stand in for one
                                            /// slot of ReferenceTypeVTable.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// Wraps getPtr as a Func_Get on each read.
                                            /// </summary>
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            /// <summary>
                                            /// Takes no arguments and returns a
                                            /// ModelsUserReferenceType__Internal. The value it
                                            /// gives depends only on which slot is called, not on
                                            /// any receiver.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsUserReferenceType__Internal Func_Get();
                                        }

                                        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                        internal unsafe partial struct SubmittalPackageNamespace
                                        {
                                            /// <summary>
                                            /// This is a single pointer, the second of the four
                                            /// entry slots, at byte 16 on a 64-bit process.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// Builds the delegate from getPtr on each read, as the
                                            /// other entry structs do.
                                            /// </summary>
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsUserReferenceType__Internal Func_Get();
                                        }

                                        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                        internal unsafe partial struct SubmittalReviewNamespace
                                        {
                                            /// <summary>
                                            /// This is a single pointer, the third entry slot, at
                                            /// byte 24 on a 64-bit process.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// Wraps getPtr as this struct's own Func_Get type.
                                            /// That type is separate from the Func_Get types of the
                                            /// other entry structs.
                                            /// </summary>
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsUserReferenceType__Internal Func_Get();
                                        }

                                        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                        internal unsafe partial struct SubmittalReviewResponseNamespace
                                        {
                                            /// <summary>
                                            /// This is a single pointer, the fourth and last entry
                                            /// slot, at byte 32 on a 64-bit process.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// A zero getPtr makes this read throw instead of
                                            /// returning a delegate.
                                            /// </summary>
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsUserReferenceType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// This is the delegate type for the ReferenceTypeVTable
                                        /// slot at offset 0. It takes no receiver.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Type();
                                    }

                                    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    internal unsafe partial struct UserListModelVTable
                                    {
                                        /// <summary>
                                        /// The table has 56 pointer slots in declaration order: 448
                                        /// bytes on a 64-bit process and 224 bytes on a 32-bit one.
                                        /// typePtr is slot 0 and userListModelPtr is slot 1. Then
                                        /// come 25 getter slots, 25 component slots, and finally
                                        /// copyPtr, equalsPtr, hashCodePtr and toStringPtr in slots
                                        /// 52 to 55. Any change to the field list moves every slot
                                        /// after it.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Slot 1 sits at byte 8 on a 64-bit process and is wrapped
                                        /// by the UserListModel property.
                                        /// </summary>
                                        private IntPtr userListModelPtr;
                                        /// <summary>
                                        /// The getter slots, from slot 2 at get_AboutMePtr through
                                        /// slot 26 at get_UidPtr, are in alphabetical order of
                                        /// field name. A getter added in alphabetical position
                                        /// would move every getter, component and trailing slot
                                        /// after it.
                                        /// </summary>
                                        private IntPtr get_AboutMePtr;
                                        private IntPtr get_AccountAdminPtr;
                                        private IntPtr get_AddressLine1Ptr;
                                        private IntPtr get_AddressLine2Ptr;
                                        private IntPtr get_AnalyticsIdPtr;
                                        private IntPtr get_AutodeskIdPtr;
                                        private IntPtr get_CityPtr;
                                        private IntPtr get_CompanyIdPtr;
                                        private IntPtr get_CountryPtr;
                                        private IntPtr get_EmailPtr;
                                        private IntPtr get_ExecutivePtr;
                                        private IntPtr get_FirstNamePtr;
                                        private IntPtr get_ImageUrlPtr;
                                        private IntPtr get_IndustryPtr;
                                        private IntPtr get_JobTitlePtr;
                                        private IntPtr get_LastNamePtr;
                                        private IntPtr get_NamePtr;
                                        private IntPtr get_PhoneExtensionPtr;
                                        private IntPtr get_PhoneNumberPtr;
                                        private IntPtr get_PhoneTypePtr;
                                        private IntPtr get_PostalCodePtr;
                                        private IntPtr get_ProjectAdminPtr;
                                        private IntPtr get_StateOrProvincePtr;
                                        private IntPtr get_StatusPtr;
                                        private IntPtr get_UidPtr;
                                        /// <summary>
                                        /// The component slots are ordered as text sorts, not as
                                        /// numbers: component1, then component10 through
                                        /// component19, then component2, then component20 through
                                        /// component25, then component3 through component9. So
                                        /// component1 is slot 27, component10 is slot 28 and
                                        /// component9 is slot 51.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component10;
                                        private IntPtr component11;
                                        private IntPtr component12;
                                        private IntPtr component13;
                                        private IntPtr component14;
                                        private IntPtr component15;
                                        private IntPtr component16;
                                        private IntPtr component17;
                                        private IntPtr component18;
                                        private IntPtr component19;
                                        /// <summary>
                                        /// component2 is slot 38, after the ten slots from
                                        /// component1 to component19. Putting it right after
                                        /// component1 would shift component10 through component19
                                        /// by one slot each.
                                        /// </summary>
                                        private IntPtr component2;
                                        private IntPtr component20;
                                        private IntPtr component21;
                                        private IntPtr component22;
                                        private IntPtr component23;
                                        private IntPtr component24;
                                        private IntPtr component25;
                                        /// <summary>
                                        /// component3 is slot 45, after component20 through
                                        /// component25. The remaining single-digit components,
                                        /// component4 through component9, then fill slots 46 to 51.
                                        /// </summary>
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        /// <summary>
                                        /// copyPtr is slot 52, at byte 416 on a 64-bit process. Its
                                        /// offset depends on all 25 component fields before it
                                        /// being present.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        /// <summary>
                                        /// equalsPtr is slot 53 and hashCodePtr is slot 54, at
                                        /// bytes 424 and 432 on a 64-bit process.
                                        /// </summary>
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// Each property wraps its own slot. The remaining getter
                                        /// slots and the component slots have no wrapping property
                                        /// here, although they still occupy space in the layout.
                                        /// </summary>
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Wraps slot 1, at byte 8 on a 64-bit process, as
                                        /// Func_UserListModel. A zero slot makes the read throw.
                                        /// </summary>
                                        public Func_UserListModel UserListModel => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_UserListModel>(userListModelPtr);
                                        /// <summary>
                                        /// Wraps slot 2, at byte 16 on a 64-bit process.
                                        /// </summary>
                                        public Func_Get_AboutMe Get_AboutMe => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_AboutMe>(get_AboutMePtr);
                                        /// <summary>
                                        /// Wraps slot 3, at byte 24 on a 64-bit process.
                                        /// </summary>
                                        public Func_Get_AccountAdmin Get_AccountAdmin => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_AccountAdmin>(get_AccountAdminPtr);
                                        public Func_Get_AddressLine1 Get_AddressLine1 => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_AddressLine1>(get_AddressLine1Ptr);
                                        public Func_Get_AddressLine2 Get_AddressLine2 => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_AddressLine2>(get_AddressLine2Ptr);
                                        /// <summary>
                                        /// Wraps slot 6, at byte 48 on a 64-bit process.
                                        /// </summary>
                                        public Func_Get_AnalyticsId Get_AnalyticsId => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_AnalyticsId>(get_AnalyticsIdPtr);
                                        /// <summary>
                                        /// Wraps slot 7, at byte 56 on a 64-bit process. Slot 7
                                        /// holds the identifier getter.
                                        /// </summary>
                                        public Func_Get_AutodeskId Get_AutodeskId => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_AutodeskId>(get_AutodeskIdPtr);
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
