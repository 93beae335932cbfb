/*
 * Declares the delegate signatures for a table of native callbacks on a user model: property
 * getters plus copy and equality operations. Each delegate uses the C calling convention and takes
 * the model handle `thiz` as its first argument, standing in for the object the call acts on. The
 * nested partial structs only scope these types and hold no state of their own. Getters return a
 * raw nint, a one-byte bool, or another handle struct, and Copy builds a new model from a full set
 * of field values.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                                    internal unsafe partial struct UserModelVTable
                                    {
                                        /// <summary>
                                        /// The nint return is a raw native-sized value that the
                                        /// delegate passes through unconverted, so the caller must
                                        /// interpret it. Unlike Copy's string parameters, it is
                                        /// never turned into a managed string automatically.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_AboutMe(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// U1 marshals the result as a single byte, where zero is
                                        /// false and any other value is true. Without it, default
                                        /// bool marshaling expects a four-byte value and would read
                                        /// bytes the native side never set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_AccountAdmin(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a raw nint like the other text-like getters, and
                                        /// the caller interprets it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_AddressLine1(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Has the same shape as the first address line: the model
                                        /// handle goes in and a raw nint comes out.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_AddressLine2(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Has the same nint return, and Copy's analyticsId
                                        /// parameter is its counterpart on the way in.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_AnalyticsId(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a handle struct by value rather than an nint.
                                        /// The same type is passed back in as Copy's autodeskId
                                        /// parameter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OxygenUid__Internal Func_Get_AutodeskId(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Follows the raw nint getter pattern. Copy also takes
                                        /// stateOrProvince and postalCode, but this table declares
                                        /// no getters for them.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_City(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the company handle struct by value, and Copy
                                        /// accepts the same type as its final parameter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsCompanyCompanyModel__Internal Func_Get_Company(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Follows the raw nint getter pattern.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Country(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Follows the raw nint getter pattern, matching Copy's
                                        /// email parameter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Email(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Uses the same one-byte U1 bool rule as the account-admin
                                        /// getter. The native side must write exactly one byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_Executive(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Follows the raw nint getter pattern.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_FirstName(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Follows the raw nint getter pattern. Copy takes both
                                        /// imageUrl and relativeImagePath, and only imageUrl has a
                                        /// getter here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_ImageUrl(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Follows the raw nint getter pattern.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Industry(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Follows the raw nint getter pattern.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_JobTitle(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// Follows the raw nint getter pattern.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_LastName(ModelsUserUserModel__Internal thiz);

                                        /// <summary>
                                        /// The native side matches arguments by position only, so
                                        /// reordering, adding or dropping a parameter silently
                                        /// misassigns fields. Each string is marshaled into a
                                        /// temporary null-terminated UTF-8 buffer that lasts for
                                        /// the call, and a null string is passed as a null pointer.
                                        /// The three bools are marshaled as single bytes. Several
                                        /// inputs, such as uid, status, roles and the phone fields,
                                        /// have no getter in this table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserUserModel__Internal Func_Copy(
                                            ModelsUserUserModel__Internal thiz,
                                            UserUid__Internal uid,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string email,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string name,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string firstName,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string lastName,
                                            OxygenUid__Internal autodeskId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string analyticsId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string relativeImagePath,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string addressLine1,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string addressLine2,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string city,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string stateOrProvince,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string postalCode,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string country,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string jobTitle,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string industry,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string aboutMe,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string imageUrl,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string phoneNumber,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string phoneType,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string phoneExtension,
                                            ModelsUserUserStatus__Internal status,
                                            KotlinCollectionsList__Internal roles,
                                            [MarshalAs(UnmanagedType.U1)] bool accountAdmin,
                                            [MarshalAs(UnmanagedType.U1)] bool projectAdmin,
                                            [MarshalAs(UnmanagedType.U1)] bool executive,
                                            ModelsCompanyCompanyModel__Internal company
                                        );

                                        /// <summary>
                                        /// The other argument is a general object handle rather
                                        /// than a user model handle, so comparison against values
                                        /// of any type can be requested. The result is a one-byte
                                        /// bool.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(
                                            ModelsUserUserModel__Internal thiz,
                                            KotlinAny__Internal other
                                        );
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
