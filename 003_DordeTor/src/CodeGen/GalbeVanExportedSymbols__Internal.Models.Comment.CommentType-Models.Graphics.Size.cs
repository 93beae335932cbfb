/*
 * Declares managed views of native function tables for several model types: each vtable struct
 * holds raw function pointers in a fixed field order, and its properties turn one pointer into a
 * callable delegate through Marshal.GetDelegateForFunctionPointer. The nested structs follow a
 * namespace hierarchy, and a namespace struct such as CompanyNamespace embeds its vtables by
 * value, so they sit back to back in one block of memory. The delegate types fix the Cdecl calling
 * convention and the marshaling of each argument: instances pass as the __Internal handle structs,
 * input strings as UTF-8, and boolean results as one byte. The structs are partial, so other
 * declarations can add members to the same types, and warning CS0109, about a `new` modifier that
 * hides nothing, is silenced for the whole file.
 */
#pragma warning disable CS0109

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;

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
                                internal partial struct CommentNamespace
                                {
                                    internal partial struct CommentTypeVTable
                                    {
                                        internal partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Delegate shape for the companion's serializer entry:
                                            /// it takes the companion handle as its only argument
                                            /// and returns a
                                            /// KotlinxSerializationKSerializer__Internal handle by
                                            /// value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsCommentCommentTypeCompanion__Internal @thiz);
                                            /// <summary>
                                            /// Parameterless entry that returns a raw pointer
                                            /// rather than a marshaled object, so any conversion of
                                            /// the result is left to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Getter for the comment type's value; it returns an
                                        /// IntPtr instead of a string, so no text is marshaled on
                                        /// this call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Value(ModelsCommentCommentType__Internal @thiz);
                                        /// <summary>
                                        /// Same parameterless IntPtr shape as the companion's
                                        /// Func_Type, redeclared here so each nested struct owns
                                        /// its own delegate type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                }

                                /// <summary>
                                /// Holds the two company tables in declaration order; with 8-byte
                                /// pointers, CompanyMembersCountVTable has ten IntPtr fields, or 80
                                /// bytes, so companyModel starts at offset 80 inside this struct.
                                /// </summary>
                                internal struct CompanyNamespace
                                {
                                    /// <summary>
                                    /// Must stay declared first, because moving it would shift the
                                    /// offset at which companyModel is read.
                                    /// </summary>
                                    public CompanyMembersCountVTable companyMembersCount;
                                    public CompanyModelVTable companyModel;

                                    /// <summary>
                                    /// Table for the member-count model. Each property below reads
                                    /// its private pointer and wraps it in a new delegate on every
                                    /// access, because no delegate is stored. An IntPtr.Zero slot
                                    /// makes GetDelegateForFunctionPointer throw
                                    /// ArgumentNullException when that property is read.
                                    /// </summary>
                                    internal struct CompanyMembersCountVTable
                                    {
                                        /// <summary>
                                        /// Type calls no instance method, so it can be used before
                                        /// any ModelsCompanyCompanyMembersCount__Internal handle
                                        /// exists.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Constructor entry: it takes a CompanyUid__Internal and a
                                        /// long member count and returns the new instance handle.
                                        /// </summary>
                                        public Func_CompanyMembersCount CompanyMembersCount => Marshal.GetDelegateForFunctionPointer<Func_CompanyMembersCount>(companyMembersCountPtr);
                                        public Func_Get_MemberCount Get_MemberCount => Marshal.GetDelegateForFunctionPointer<Func_Get_MemberCount>(get_MemberCountPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        /// <summary>
                                        /// Copy takes the existing handle together with the full
                                        /// field set, uid and memberCount, and returns a separate
                                        /// instance handle.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// These are named KotlinEquals, KotlinHashCode and
                                        /// KotlinToString, so they do not collide with the Equals,
                                        /// GetHashCode and ToString that every struct inherits.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// The structs keep the default sequential layout, so each
                                        /// pointer's offset comes from its position. With 8-byte
                                        /// pointers, typePtr is at 0 and toStringPtr is at 72.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr companyMembersCountPtr;
                                        private IntPtr get_MemberCountPtr;
                                        private IntPtr get_UidPtr;
                                        /// <summary>
                                        /// component1 and component2 have no accessor in this
                                        /// struct, but each takes an 8-byte slot. That is why
                                        /// copyPtr, the seventh field, lands at offset 48 and not
                                        /// 32.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Arguments are passed in the order uid, then memberCount,
                                        /// and that order must match the native entry.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsCompanyCompanyMembersCount__Internal Func_CompanyMembersCount(CompanyUid__Internal uid, long memberCount);
                                        /// <summary>
                                        /// The handle comes first and is followed by the same
                                        /// arguments as the constructor.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsCompanyCompanyMembersCount__Internal Func_Copy(ModelsCompanyCompanyMembersCount__Internal @thiz, CompanyUid__Internal uid, long memberCount);
                                        /// <summary>
                                        /// The one-byte return marshaling reads the result as a
                                        /// single byte, where nonzero means true. Default bool
                                        /// marshaling would instead read a 4-byte value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsCompanyCompanyMembersCount__Internal @thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// The member count crosses the boundary as a 64-bit long,
                                        /// so no narrowing happens at the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate long Func_Get_MemberCount(ModelsCompanyCompanyMembersCount__Internal @thiz);
                                        /// <summary>
                                        /// The uid is returned as a CompanyUid__Internal struct by
                                        /// value, not as a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate CompanyUid__Internal Func_Get_Uid(ModelsCompanyCompanyMembersCount__Internal @thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsCompanyCompanyMembersCount__Internal @thiz);
                                        /// <summary>
                                        /// ToString also returns a raw IntPtr, and turning it into
                                        /// text is left to whoever calls it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsCompanyCompanyMembersCount__Internal @thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Table for the company model, read the same way as the
                                    /// member-count table. It has six component slots, matching the
                                    /// six constructor arguments, and they lie between the getters
                                    /// and copyPtr.
                                    /// </summary>
                                    internal struct CompanyModelVTable
                                    {
                                        /// <summary>
                                        /// Like the other tables, Type is the first pointer, at
                                        /// offset 0.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_CompanyModel CompanyModel => Marshal.GetDelegateForFunctionPointer<Func_CompanyModel>(companyModelPtr);
                                        public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        public Func_Get_ImageUrl Get_ImageUrl => Marshal.GetDelegateForFunctionPointer<Func_Get_ImageUrl>(get_ImageUrlPtr);
                                        public Func_Get_MemberGroupId Get_MemberGroupId => Marshal.GetDelegateForFunctionPointer<Func_Get_MemberGroupId>(get_MemberGroupIdPtr);
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// There are eighteen IntPtr fields, or 144 bytes with
                                        /// 8-byte pointers. The getters are ordered alphabetically,
                                        /// CreatedAt through UpdatedAt.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr companyModelPtr;
                                        private IntPtr get_CreatedAtPtr;
                                        private IntPtr get_ImageUrlPtr;
                                        private IntPtr get_MemberGroupIdPtr;
                                        private IntPtr get_NamePtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UpdatedAtPtr;
                                        /// <summary>
                                        /// The six component slots run from offset 64 to 104. This
                                        /// puts copyPtr, the fifteenth field, at offset 112, and
                                        /// toStringPtr at offset 136.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// name and imageUrl are marshaled as UTF-8: each is copied
                                        /// into a temporary null-terminated buffer for the length
                                        /// of the call. A null string is passed as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsCompanyCompanyModel__Internal Func_CompanyModel(CompanyUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal updatedAt, OxygenUid__Internal memberGroupId, [MarshalAs(UnmanagedType.LPUTF8Str)] string imageUrl);
                                        /// <summary>
                                        /// Copy repeats the full set of six arguments after the
                                        /// handle, so a copy is given every field, not only the
                                        /// ones that change.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsCompanyCompanyModel__Internal Func_Copy(ModelsCompanyCompanyModel__Internal @thiz, CompanyUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal updatedAt, OxygenUid__Internal memberGroupId, [MarshalAs(UnmanagedType.LPUTF8Str)] string imageUrl);
                                        /// <summary>
                                        /// The equals entry uses the same one-byte boolean return
                                        /// as the member-count table, and its other argument is
                                        /// typed as the general KotlinAny__Internal handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsCompanyCompanyModel__Internal @thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsCompanyCompanyModel__Internal @thiz);
                                        /// <summary>
                                        /// The image URL comes back as an IntPtr even though it
                                        /// goes in as a UTF-8 string. This means the getter's
                                        /// result is not marshaled to text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ImageUrl(ModelsCompanyCompanyModel__Internal @thiz);
                                        /// <summary>
                                        /// The member group id has its own OxygenUid__Internal
                                        /// type, which is distinct from the CompanyUid__Internal
                                        /// returned by Get_Uid.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OxygenUid__Internal Func_Get_MemberGroupId(ModelsCompanyCompanyModel__Internal @thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(ModelsCompanyCompanyModel__Internal @thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate CompanyUid__Internal Func_Get_Uid(ModelsCompanyCompanyModel__Internal @thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsCompanyCompanyModel__Internal @thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsCompanyCompanyModel__Internal @thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsCompanyCompanyModel__Internal @thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                }

                                /// <summary>
                                /// Holds only the entitlement table; being a single field, that
                                /// table starts at offset 0 of this struct.
                                /// </summary>
                                internal struct EntitlementNamespace
                                {
                                    /// <summary>
                                    /// Embedded by value, so the whole vtable sits inline here and
                                    /// is not reached through a pointer.
                                    /// </summary>
                                    public EntitlementModelVTable entitlementModel;

                                    internal struct EntitlementModelVTable
                                    {
                                        /// <summary>
                                        /// As in the company tables, each getter creates a fresh
                                        /// delegate from its stored pointer whenever it is read.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_EntitlementModel EntitlementModel => Marshal.GetDelegateForFunctionPointer<Func_EntitlementModel>(entitlementModelPtr);
                                        public Func_Get_ProjectUid Get_ProjectUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectUid>(get_ProjectUidPtr);
                                        public Func_Get_ServiceType Get_ServiceType => Marshal.GetDelegateForFunctionPointer<Func_Get_ServiceType>(get_ServiceTypePtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// There are ten slots: two component slots come before
                                        /// copyPtr, which puts it at offset 48 with 8-byte
                                        /// pointers, the same position as in
                                        /// CompanyMembersCountVTable.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr entitlementModelPtr;
                                        private IntPtr get_ProjectUidPtr;
                                        private IntPtr get_ServiceTypePtr;
                                        /// <summary>
                                        /// These two slots match the two constructor arguments,
                                        /// serviceType and projectUid.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Copy takes the handle, then serviceType as a UTF-8
                                        /// string, then projectUid, in the same order that
                                        /// Func_EntitlementModel uses.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsEntitlementEntitlementModel__Internal Func_Copy(ModelsEntitlementEntitlementModel__Internal @thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string serviceType, ProjectUid__Internal projectUid);
                                        /// <summary>
                                        /// The service type is passed as a string here but returned
                                        /// as an IntPtr by Func_Get_ServiceType.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsEntitlementEntitlementModel__Internal Func_EntitlementModel([MarshalAs(UnmanagedType.LPUTF8Str)] string serviceType, ProjectUid__Internal projectUid);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsEntitlementEntitlementModel__Internal @thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ProjectUid__Internal Func_Get_ProjectUid(ModelsEntitlementEntitlementModel__Internal @thiz);
                                        /// <summary>
                                        /// This returns an IntPtr, so the caller must convert it to
                                        /// read the service type as text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ServiceType(ModelsEntitlementEntitlementModel__Internal @thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsEntitlementEntitlementModel__Internal @thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsEntitlementEntitlementModel__Internal @thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                }

                                internal partial struct GraphicsNamespace
                                {
                                    /// <summary>
                                    /// The graphics table is embedded by value, like the company
                                    /// and entitlement tables.
                                    /// </summary>
                                    public SizeVTable size;

                                    internal partial struct SizeVTable
                                    {
                                        /// <summary>
                                        /// In this part of the struct there are only fields and no
                                        /// accessors, so here the struct fixes slot order and size:
                                        /// twelve IntPtr fields, or 96 bytes with 8-byte pointers.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr sizePtr;
                                        /// <summary>
                                        /// sizePtr, size_Ptr and size__Ptr are three separate slots
                                        /// at offsets 8, 16 and 24. Their order decides which entry
                                        /// each name reads.
                                        /// </summary>
                                        private IntPtr size_Ptr;
                                        private IntPtr size__Ptr;
                                        private IntPtr get_HeightPtr;
                                        private IntPtr get_WidthPtr;
                                        /// <summary>
                                        /// The two component slots are placed between get_WidthPtr
                                        /// and copyPtr, the same place component slots take in
                                        /// every other table.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        /// <summary>
                                        /// As the ninth field, copyPtr is at offset 64 with 8-byte
                                        /// pointers, and toStringPtr, the last field, is at offset
                                        /// 88.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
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
