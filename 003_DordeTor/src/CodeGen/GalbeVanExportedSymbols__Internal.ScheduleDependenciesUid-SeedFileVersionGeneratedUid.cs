/*
 * Exposes five tables of native function addresses so managed code can call the functions behind
 * them. Each table struct stores one pointer-sized address per function, and each property turns
 * the matching address into a typed Cdecl delegate every time it is read. The delegate signatures
 * fix how data crosses the boundary: uid handles travel by value as their __Internal structs, and
 * input strings become null-terminated UTF-8. Booleans come back as one byte, and string or type
 * results come back as raw addresses for the caller to convert. Field order sets each address's
 * offset, so each struct must match the layout of the table it is read from.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// <para>private structs to allow access to VTable through ptr</para>
    /// </summary>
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
                            /// <summary>
                            /// <para>class ScheduleDependenciesUid (kotlin/Function.kt:229:0)</para>
                            /// </summary>
                            internal unsafe partial struct ScheduleDependenciesUidVTable
                            {
                                /// <summary>
                                /// Signature for the type() entry. It takes no arguments and
                                /// returns a raw nint, which the delegate hands back unconverted,
                                /// so the caller has to interpret whatever that address points to.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();

                                /// <summary>
                                /// Signature of the parameterless factory. The native function
                                /// returns a ScheduleDependenciesUid__Internal by value, and that
                                /// struct is what the thiz parameter of the later entries in this
                                /// table expects.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ScheduleDependenciesUid__Internal Func_ScheduleDependenciesUid();

                                /// <summary>
                                /// Factory that takes a uid string. LPUTF8Str makes the marshaller
                                /// copy the managed string into a temporary null-terminated UTF-8
                                /// buffer for the length of the call, so "ab12" arrives as five
                                /// bytes. A null string arrives as a null pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ScheduleDependenciesUid__Internal Func_ScheduleDependenciesUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string scheduleDependenciesUid);

                                /// <summary>
                                /// Reads the uid string of an existing handle. The handle is passed
                                /// by value, and the nint result is a native address rather than a
                                /// managed string, so turning it into text is left to the caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(ScheduleDependenciesUid__Internal thiz);

                                /// <summary>
                                /// Copy entry that takes the source handle and a new uid string. A
                                /// call through a function pointer has no default arguments, so a
                                /// string or null must be supplied every time. The string is
                                /// marshalled as UTF-8 in the same way as the factory's.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ScheduleDependenciesUid__Internal Func_Copy(ScheduleDependenciesUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string scheduleDependenciesUid);

                                /// <summary>
                                /// U1 on the return tells the marshaller that the native side
                                /// returns one byte: 0 maps to false and any other value maps to
                                /// true. Without it, a bool delegate return is marshalled as a
                                /// four-byte value. The other operand must be supplied as a
                                /// KotlinAny__Internal, so a uid handle can be compared only once
                                /// it is in that form.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(ScheduleDependenciesUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Hash entry that returns a plain 32-bit int. The int is blittable
                                /// and crosses the boundary without any conversion step.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(ScheduleDependenciesUid__Internal thiz);

                                /// <summary>
                                /// ToString entry. Like Get_UidString, it yields a native address
                                /// rather than a System.String, so the caller must read the text
                                /// from that address.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(ScheduleDependenciesUid__Internal thiz);

                                /// <summary>
                                /// Turns scheduleDependenciesUidPtr into the parameterless factory
                                /// delegate. The field is read at the moment of each get, so a
                                /// table changed in place is picked up by the next read.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_ScheduleDependenciesUid ScheduleDependenciesUid
                                {
                                    // Nothing is cached: each read converts the address again. A
                                    // caller that invokes the factory many times can keep the
                                    // returned delegate in a local and reuse it.
                                    get
                                    {
                                        // Marshal.GetDelegateForFunctionPointer throws
                                        // ArgumentNullException when the address is zero. Reading
                                        // this property before the table holds a real address
                                        // therefore fails here, before any native call is
                                        // attempted.
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_ScheduleDependenciesUid>(this.scheduleDependenciesUidPtr);
                                    }
                                }

                                /// <summary>
                                /// Exposes the string-taking factory. The trailing underscore keeps
                                /// it apart from the parameterless ScheduleDependenciesUid
                                /// property, because C# does not allow two properties with the same
                                /// name.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_ScheduleDependenciesUid_ ScheduleDependenciesUid_
                                {
                                    get
                                    {
                                        // Builds the Func_ScheduleDependenciesUid_ delegate from
                                        // scheduleDependenciesUid_Ptr. Pairing this delegate type
                                        // with scheduleDependenciesUidPtr instead would produce a
                                        // delegate whose parameter list does not match the native
                                        // function behind it.
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_ScheduleDependenciesUid_>(this.scheduleDependenciesUid_Ptr);
                                    }
                                }

                                /// <summary>
                                /// Exposes the uid-string getter. The delegate it returns takes the
                                /// handle as its only argument and returns the address of the
                                /// string.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_Get_UidString Get_UidString
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_Get_UidString>(this.get_UidStringPtr);
                                    }
                                }

                                /// <summary>
                                /// Exposes Copy. The source handle goes first and the replacement
                                /// string second, which is the argument order the Func_Copy
                                /// signature fixes for the native call.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_Copy Copy
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_Copy>(this.copyPtr);
                                    }
                                }

                                /// <summary>
                                /// The Kotlin prefix keeps this property apart from the inherited
                                /// ValueType.Equals. That method compares the field values of the
                                /// table struct itself, not two uid objects.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_Equals KotlinEquals
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_Equals>(this.equalsPtr);
                                    }
                                }

                                /// <summary>
                                /// Named KotlinHashCode so it does not collide with the GetHashCode
                                /// the struct inherits. That inherited method hashes the table,
                                /// while the delegate returned here hashes a uid handle.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_HashCode KotlinHashCode
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_HashCode>(this.hashCodePtr);
                                    }
                                }

                                /// <summary>
                                /// Named KotlinToString to stay clear of the inherited ToString,
                                /// which describes the table struct. The delegate returned here
                                /// describes a uid handle and returns a native address.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_ToString KotlinToString
                                {
                                    get
                                    {
                                        // The conversion uses the Cdecl convention from the
                                        // attribute on Func_ToString. On 32-bit x86 that
                                        // convention decides that the caller cleans the argument
                                        // stack after the call.
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable.Func_ToString>(this.toStringPtr);
                                    }
                                }
                            }

                            /// <summary>
                            /// <para>class ScheduleUid (kotlin/Function.kt:229:0)</para>
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct ScheduleUidVTable
                            {
                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function0&lt;kotlin.collections.Collection&lt;kotlin.reflect.KTypeProjection&gt;?&gt;)</para>
                                /// <para>fun type(): kotlin.collections.Collection&lt;kotlin.reflect.KTypeProjection&gt;?</para>
                                /// </summary>
                                private nint typePtr;

                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function0&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.ScheduleUid&gt;)</para>
                                /// <para>fun scheduleUid(): com.dordetor.galbevan.ScheduleUid</para>
                                /// </summary>
                                private nint scheduleUidPtr;

                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function1&lt;kotlin.String, GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.ScheduleUid&gt;)</para>
                                /// <para>fun scheduleUid(scheduleUid: kotlin.String?): com.dordetor.galbevan.ScheduleUid</para>
                                /// </summary>
                                private nint scheduleUid_Ptr;

                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function1&lt;com.dordetor.galbevan.ScheduleUid, kotlin.String?&gt;)</para>
                                /// <para>fun com.dordetor.galbevan.ScheduleUid.get_uidString(): kotlin.String?</para>
                                /// </summary>
                                private nint get_UidStringPtr;

                                /// <summary>
                                /// <para>KotlinMemberFunction(kotlin.Function2&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.ScheduleUid, kotlin.String, GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.ScheduleUid&gt;)</para>
                                /// <para>fun com.dordetor.galbevan.ScheduleUid.copy(scheduleUid: kotlin.String? = ...): com.dordetor.galbevan.ScheduleUid</para>
                                /// </summary>
                                private nint copyPtr;

                                /// <summary>
                                /// <para>KotlinMemberFunction(kotlin.Function2&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.ScheduleUid, <root>.kotlin.Any, kotlin.Boolean&gt;)</para>
                                /// <para>fun equals(other: kotlin.Any?): kotlin.Boolean</para>
                                /// </summary>
                                private nint equalsPtr;

                                /// <summary>
                                /// <para>KotlinMemberFunction(kotlin.Function1&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.ScheduleUid, kotlin.Int&gt;)</para>
                                /// <para>fun hashCode(): kotlin.Int</para>
                                /// </summary>
                                private nint hashCodePtr;

                                /// <summary>
                                /// <para>KotlinMemberFunction(kotlin.Function1&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.ScheduleUid, kotlin.String&gt;)</para>
                                /// <para>fun toString(): kotlin.String</para>
                                /// </summary>
                                private nint toStringPtr;

                                /// <summary>
                                /// Signature for the entry stored in typePtr, the first field, at
                                /// offset 0. Its field note gives a nullable result, so a zero nint
                                /// is a possible return and should be checked before the address is
                                /// used.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();

                                /// <summary>
                                /// Parameterless factory stored in scheduleUidPtr, the second
                                /// field. That field sits at offset 8 in a 64-bit process or offset
                                /// 4 in a 32-bit one, because every field before it is one nint
                                /// wide.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ScheduleUid__Internal Func_ScheduleUid();

                                /// <summary>
                                /// Factory stored in scheduleUid_Ptr. Its field note gives the
                                /// parameter as nullable, which lines up with LPUTF8Str passing a
                                /// null string as a null pointer rather than throwing.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ScheduleUid__Internal Func_ScheduleUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string scheduleUid);

                                /// <summary>
                                /// Getter stored in get_UidStringPtr. Its field note gives a
                                /// nullable String result, so a zero address is a possible return
                                /// and should be checked for before any text is read from the
                                /// returned nint.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(ScheduleUid__Internal thiz);

                                /// <summary>
                                /// Copy stored in copyPtr. The field note shows a default for the
                                /// string parameter, but defaults do not carry across a function
                                /// pointer call, so this signature makes the caller pass a value or
                                /// null explicitly.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ScheduleUid__Internal Func_Copy(ScheduleUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string scheduleUid);

                                /// <summary>
                                /// Equality entry stored in equalsPtr. U1 reads the one-byte
                                /// result, and the other operand is typed as KotlinAny__Internal,
                                /// matching the Any parameter in the field note.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(ScheduleUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Hash entry stored in hashCodePtr. The 32-bit int comes back
                                /// directly, with no buffer or pointer involved.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(ScheduleUid__Internal thiz);

                                /// <summary>
                                /// ToString entry stored in toStringPtr. Its field note gives a
                                /// non-nullable String, but the delegate still returns only an
                                /// address, and reading the text from it is the caller's job.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(ScheduleUid__Internal thiz);

                                /// <summary>
                                /// Type is the accessor for typePtr. Because the fields are
                                /// private, properties like this one are the only members outside
                                /// the struct's own code that reach each stored address.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_Type Type
                                {
                                    get
                                    {
                                        // Each getter reads its field at its sequential offset.
                                        // With eight nint fields, typePtr is at 0 and each later
                                        // field sits one pointer width further on.
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_Type>(this.typePtr);
                                    }
                                }

                                /// <summary>
                                /// Returns the parameterless ScheduleUid factory built from
                                /// scheduleUidPtr. The handle that factory produces is the thiz
                                /// value the other delegates of this table expect.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_ScheduleUid ScheduleUid
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_ScheduleUid>(this.scheduleUidPtr);
                                    }
                                }

                                /// <summary>
                                /// Pairs with scheduleUid_Ptr, the third field in declaration
                                /// order, at offset 16 on 64-bit or 8 on 32-bit.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_ScheduleUid_ ScheduleUid_
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_ScheduleUid_>(this.scheduleUid_Ptr);
                                    }
                                }

                                /// <summary>
                                /// Returns the uid-string getter from get_UidStringPtr, the fourth
                                /// field. That field is at offset 24 on 64-bit and offset 12 on
                                /// 32-bit.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_Get_UidString Get_UidString
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_Get_UidString>(this.get_UidStringPtr);
                                    }
                                }

                                /// <summary>
                                /// Returns Copy from copyPtr, the fifth field, which is 4 × 8 = 32
                                /// bytes into the struct in a 64-bit process.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_Copy Copy
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_Copy>(this.copyPtr);
                                    }
                                }

                                /// <summary>
                                /// Returns the equality delegate from equalsPtr, at offset 40 on
                                /// 64-bit. The prefix avoids hiding ValueType.Equals on this
                                /// struct.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_Equals KotlinEquals
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_Equals>(this.equalsPtr);
                                    }
                                }

                                /// <summary>
                                /// Returns the hash delegate from hashCodePtr, at offset 48 on
                                /// 64-bit. The prefix keeps it apart from the inherited
                                /// GetHashCode.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_HashCode KotlinHashCode
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_HashCode>(this.hashCodePtr);
                                    }
                                }

                                /// <summary>
                                /// Returns the ToString delegate from toStringPtr, the eighth and
                                /// last field, at 7 × 8 = 56 bytes in. The whole struct therefore
                                /// spans 64 bytes on 64-bit and 32 bytes on 32-bit.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_ToString KotlinToString
                                {
                                    get
                                    {
                                        // Swapping any two fields above would not change the
                                        // struct's size. It would, however, make this getter and
                                        // the others wrap the wrong native function with a
                                        // mismatched signature.
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable.Func_ToString>(this.toStringPtr);
                                    }
                                }
                            }

                            /// <summary>
                            /// <para>class SearchReferredItemUid (kotlin/Function.kt:229:0)</para>
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct SearchReferredItemUidVTable
                            {
                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function0&lt;kotlin.collections.Collection&lt;kotlin.reflect.KTypeProjection&gt;?&gt;)</para>
                                /// <para>fun type(): kotlin.collections.Collection&lt;kotlin.reflect.KTypeProjection&gt;?</para>
                                /// </summary>
                                private nint typePtr;

                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function0&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchReferredItemUid&gt;)</para>
                                /// <para>fun searchReferredItemUid(): com.dordetor.galbevan.SearchReferredItemUid</para>
                                /// </summary>
                                private nint searchReferredItemUidPtr;

                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function1&lt;kotlin.String, GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchReferredItemUid&gt;)</para>
                                /// <para>fun searchReferredItemUid(searchReferredItemUid: kotlin.String?): com.dordetor.galbevan.SearchReferredItemUid</para>
                                /// </summary>
                                private nint searchReferredItemUid_Ptr;

                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function1&lt;com.dordetor.galbevan.SearchReferredItemUid, kotlin.String?&gt;)</para>
                                /// <para>fun com.dordetor.galbevan.SearchReferredItemUid.get_uidString(): kotlin.String?</para>
                                /// </summary>
                                private nint get_UidStringPtr;

                                /// <summary>
                                /// <para>KotlinMemberFunction(kotlin.Function2&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchReferredItemUid, kotlin.String, GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchReferredItemUid&gt;)</para>
                                /// <para>fun com.dordetor.galbevan.SearchReferredItemUid.copy(searchReferredItemUid: kotlin.String? = ...): com.dordetor.galbevan.SearchReferredItemUid</para>
                                /// </summary>
                                private nint copyPtr;

                                /// <summary>
                                /// <para>KotlinMemberFunction(kotlin.Function2&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchReferredItemUid, <root>.kotlin.Any, kotlin.Boolean&gt;)</para>
                                /// <para>fun equals(other: kotlin.Any?): kotlin.Boolean</para>
                                /// </summary>
                                private nint equalsPtr;

                                /// <summary>
                                /// <para>KotlinMemberFunction(kotlin.Function1&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchReferredItemUid, kotlin.Int&gt;)</para>
                                /// <para>fun hashCode(): kotlin.Int</para>
                                /// </summary>
                                private nint hashCodePtr;

                                /// <summary>
                                /// <para>KotlinMemberFunction(kotlin.Function1&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchReferredItemUid, kotlin.String&gt;)</para>
                                /// <para>fun toString(): kotlin.String</para>
                                /// </summary>
                                private nint toStringPtr;

                                /// <summary>
                                /// Same eight-slot layout as the ScheduleUid table, here for
                                /// SearchReferredItemUid handles. The type() entry occupies the
                                /// first slot and returns an unconverted address.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();

                                /// <summary>
                                /// Parameterless factory that returns a
                                /// SearchReferredItemUid__Internal by value. That is the handle
                                /// type every later entry in this table takes as thiz.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SearchReferredItemUid__Internal Func_SearchReferredItemUid();

                                /// <summary>
                                /// String factory. Passing a managed string such as "x" sends two
                                /// bytes, the character and its terminator, in a buffer that the
                                /// marshaller releases once the call returns.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SearchReferredItemUid__Internal Func_SearchReferredItemUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string searchReferredItemUid);

                                /// <summary>
                                /// Handle-to-string getter. Because thiz is typed as
                                /// SearchReferredItemUid__Internal, a handle created by another
                                /// table's factory will not compile here.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(SearchReferredItemUid__Internal thiz);

                                /// <summary>
                                /// Copy takes the handle and then a new string. The string is
                                /// marshalled to UTF-8 in the same way as in the factory, and the
                                /// new handle comes back by value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SearchReferredItemUid__Internal Func_Copy(SearchReferredItemUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchReferredItemUid);

                                /// <summary>
                                /// Equality returns a single byte, which U1 maps to bool. The
                                /// comparison target is a KotlinAny__Internal, not this table's own
                                /// handle type.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(SearchReferredItemUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// The hash result crosses the boundary as a plain int, so no
                                /// marshalling attribute is needed.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(SearchReferredItemUid__Internal thiz);

                                /// <summary>
                                /// String form of a handle, returned as a native address for the
                                /// caller to read.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(SearchReferredItemUid__Internal thiz);

                                /// <summary>
                                /// Accessor for typePtr. Invoking the delegate it returns calls the
                                /// native function at that address using Cdecl.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_Type Type
                                {
                                    get
                                    {
                                        // If typePtr is zero, this conversion throws before any
                                        // native code runs.
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_Type>(this.typePtr);
                                    }
                                }

                                /// <summary>
                                /// Factory accessor that reads searchReferredItemUidPtr, the second
                                /// slot.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_SearchReferredItemUid SearchReferredItemUid
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_SearchReferredItemUid>(this.searchReferredItemUidPtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for the string factory at searchReferredItemUid_Ptr.
                                /// Its delegate signature differs from the parameterless one only
                                /// by the string argument.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_SearchReferredItemUid_ SearchReferredItemUid_
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_SearchReferredItemUid_>(this.searchReferredItemUid_Ptr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for the uid-string getter held in get_UidStringPtr, the
                                /// fourth slot.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_Get_UidString Get_UidString
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_Get_UidString>(this.get_UidStringPtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for Copy. Each read builds a new delegate, so holding
                                /// one in a local avoids repeating the conversion inside a loop.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_Copy Copy
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_Copy>(this.copyPtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for equality, prefixed to stay apart from the struct's
                                /// own Equals.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_Equals KotlinEquals
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_Equals>(this.equalsPtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for the hash entry, prefixed for the same reason as
                                /// KotlinEquals.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_HashCode KotlinHashCode
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_HashCode>(this.hashCodePtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for ToString, which reads the last of the eight slots
                                /// in this table.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_ToString KotlinToString
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable.Func_ToString>(this.toStringPtr);
                                    }
                                }
                            }

                            /// <summary>
                            /// <para>class SearchSourceUid (kotlin/Function.kt:229:0)</para>
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct SearchSourceUidVTable
                            {
                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function0&lt;kotlin.collections.Collection&lt;kotlin.reflect.KTypeProjection&gt;?&gt;)</para>
                                /// <para>fun type(): kotlin.collections.Collection&lt;kotlin.reflect.KTypeProjection&gt;?</para>
                                /// </summary>
                                private nint typePtr;

                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function0&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchSourceUid&gt;)</para>
                                /// <para>fun searchSourceUid(): com.dordetor.galbevan.SearchSourceUid</para>
                                /// </summary>
                                private nint searchSourceUidPtr;

                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function1&lt;kotlin.String, GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchSourceUid&gt;)</para>
                                /// <para>fun searchSourceUid(searchSourceUid: kotlin.String?): com.dordetor.galbevan.SearchSourceUid</para>
                                /// </summary>
                                private nint searchSourceUid_Ptr;

                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function1&lt;com.dordetor.galbevan.SearchSourceUid, kotlin.String?&gt;)</para>
                                /// <para>fun com.dordetor.galbevan.SearchSourceUid.get_uidString(): kotlin.String?</para>
                                /// </summary>
                                private nint get_UidStringPtr;

                                /// <summary>
                                /// <para>KotlinMemberFunction(kotlin.Function2&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchSourceUid, kotlin.String, GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchSourceUid&gt;)</para>
                                /// <para>fun com.dordetor.galbevan.SearchSourceUid.copy(searchSourceUid: kotlin.String? = ...): com.dordetor.galbevan.SearchSourceUid</para>
                                /// </summary>
                                private nint copyPtr;

                                /// <summary>
                                /// <para>KotlinMemberFunction(kotlin.Function2&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchSourceUid, <root>.kotlin.Any, kotlin.Boolean&gt;)</para>
                                /// <para>fun equals(other: kotlin.Any?): kotlin.Boolean</para>
                                /// </summary>
                                private nint equalsPtr;

                                /// <summary>
                                /// <para>KotlinMemberFunction(kotlin.Function1&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchSourceUid, kotlin.Int&gt;)</para>
                                /// <para>fun hashCode(): kotlin.Int</para>
                                /// </summary>
                                private nint hashCodePtr;

                                /// <summary>
                                /// <para>KotlinMemberFunction(kotlin.Function1&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SearchSourceUid, kotlin.String&gt;)</para>
                                /// <para>fun toString(): kotlin.String</para>
                                /// </summary>
                                private nint toStringPtr;

                                /// <summary>
                                /// Another eight-slot table, this one for SearchSourceUid handles.
                                /// Apart from the handle type and the names, its signatures match
                                /// the tables above slot for slot.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();

                                /// <summary>
                                /// Factory with no input, returning a SearchSourceUid__Internal
                                /// handle by value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SearchSourceUid__Internal Func_SearchSourceUid();

                                /// <summary>
                                /// Factory from a string. An empty string is sent as a single
                                /// terminating zero byte, while null is sent as a null pointer, so
                                /// the native side can tell the two apart.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SearchSourceUid__Internal Func_SearchSourceUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string searchSourceUid);

                                /// <summary>
                                /// Reads the uid string back as an address. The handle argument is
                                /// copied by value into the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(SearchSourceUid__Internal thiz);

                                /// <summary>
                                /// Copy with a replacement string. The original handle is passed by
                                /// value, and the new handle comes back by value as a separate
                                /// struct.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SearchSourceUid__Internal Func_Copy(SearchSourceUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchSourceUid);

                                /// <summary>
                                /// Equality with a one-byte result, as U1 requires; the other
                                /// operand is typed as KotlinAny__Internal.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(SearchSourceUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Hash returned as a 32-bit int.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(SearchSourceUid__Internal thiz);

                                /// <summary>
                                /// String form returned as a native address rather than managed
                                /// text.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(SearchSourceUid__Internal thiz);

                                /// <summary>
                                /// Accessor for the type() slot at offset 0.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_Type>(this.typePtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for the parameterless factory at offset 8 on 64-bit.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_SearchSourceUid SearchSourceUid
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_SearchSourceUid>(this.searchSourceUidPtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for the string factory at offset 16 on 64-bit.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_SearchSourceUid_ SearchSourceUid_
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_SearchSourceUid_>(this.searchSourceUid_Ptr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for the uid-string getter at offset 24 on 64-bit.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_Get_UidString Get_UidString
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_Get_UidString>(this.get_UidStringPtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for Copy at offset 32 on 64-bit.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_Copy Copy
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_Copy>(this.copyPtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for equality at offset 40 on 64-bit.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_Equals KotlinEquals
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_Equals>(this.equalsPtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for hashing at offset 48 on 64-bit.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_HashCode KotlinHashCode
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_HashCode>(this.hashCodePtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for ToString at offset 56 on 64-bit, which ends the
                                /// 64-byte table.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_ToString KotlinToString
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable.Func_ToString>(this.toStringPtr);
                                    }
                                }
                            }

                            /// <summary>
                            /// <para>class SeedFileVersionGeneratedUid (kotlin/Function.kt:229:0)</para>
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe partial struct SeedFileVersionGeneratedUidVTable
                            {
                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function0&lt;kotlin.collections.Collection&lt;kotlin.reflect.KTypeProjection&gt;?&gt;)</para>
                                /// <para>fun type(): kotlin.collections.Collection&lt;kotlin.reflect.KTypeProjection&gt;?</para>
                                /// </summary>
                                private nint typePtr;

                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function0&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SeedFileVersionGeneratedUid&gt;)</para>
                                /// <para>fun seedFileVersionGeneratedUid(): com.dordetor.galbevan.SeedFileVersionGeneratedUid</para>
                                /// </summary>
                                private nint seedFileVersionGeneratedUidPtr;

                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function1&lt;kotlin.String, GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SeedFileVersionGeneratedUid&gt;)</para>
                                /// <para>fun seedFileVersionGeneratedUid(seedFileVersionGeneratedUid: kotlin.String?): com.dordetor.galbevan.SeedFileVersionGeneratedUid</para>
                                /// </summary>
                                private nint seedFileVersionGeneratedUid_Ptr;

                                /// <summary>
                                /// <para>KKernelFunction(kotlin.Function1&lt;com.dordetor.galbevan.SeedFileVersionGeneratedUid, kotlin.String?&gt;)</para>
                                /// <para>fun com.dordetor.galbevan.SeedFileVersionGeneratedUid.get_uidString(): kotlin.String?</para>
                                /// </summary>
                                private nint get_UidStringPtr;

                                /// <summary>
                                /// <para>KotlinMemberFunction(kotlin.Function2&lt;GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SeedFileVersionGeneratedUid, kotlin.String, GalbeVanExportedSymbols.kotlin.root.com.dordetor.galbevan.SeedFileVersionGeneratedUid&gt;)</para>
                                /// <para>fun com.dordetor.galbevan.SeedFileVersionGeneratedUid.copy(seedFileVersionGeneratedUid: kotlin.String? = ...): com.dordetor.galbevan.SeedFileVersionGeneratedUid</para>
                                /// </summary>
                                private nint copyPtr;

                                /// <summary>
                                /// <para>fun equals(other: kotlin.Any?): kotlin.Boolean</para>
                                /// </summary>
                                private nint equalsPtr;

                                /// <summary>
                                /// <para>fun hashCode(): kotlin.Int</para>
                                /// </summary>
                                private nint hashCodePtr;

                                /// <summary>
                                /// <para>fun toString(): kotlin.String</para>
                                /// </summary>
                                private nint toStringPtr;

                                /// <summary>
                                /// Accessor for typePtr in the SeedFileVersionGeneratedUid table.
                                /// This table keeps the same eight-field sequential order as the
                                /// others, so typePtr is again at offset 0.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SeedFileVersionGeneratedUidVTable.Func_Type Type
                                {
                                    get
                                    {
                                        // The delegate type is the Func_Type nested in this table,
                                        // so its signature belongs to this struct and is not
                                        // shared with the other tables.
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SeedFileVersionGeneratedUidVTable.Func_Type>(this.typePtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for the parameterless factory in
                                /// seedFileVersionGeneratedUidPtr, at offset 8 on 64-bit.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SeedFileVersionGeneratedUidVTable.Func_SeedFileVersionGeneratedUid SeedFileVersionGeneratedUid
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SeedFileVersionGeneratedUidVTable.Func_SeedFileVersionGeneratedUid>(this.seedFileVersionGeneratedUidPtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for the string factory in
                                /// seedFileVersionGeneratedUid_Ptr. Its field note marks the
                                /// parameter as nullable, so null is a valid argument.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SeedFileVersionGeneratedUidVTable.Func_SeedFileVersionGeneratedUid_ SeedFileVersionGeneratedUid_
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SeedFileVersionGeneratedUidVTable.Func_SeedFileVersionGeneratedUid_>(this.seedFileVersionGeneratedUid_Ptr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for the uid-string getter at offset 24 on 64-bit. Its
                                /// field note gives a nullable result, so a zero address may come
                                /// back.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SeedFileVersionGeneratedUidVTable.Func_Get_UidString Get_UidString
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SeedFileVersionGeneratedUidVTable.Func_Get_UidString>(this.get_UidStringPtr);
                                    }
                                }

                                /// <summary>
                                /// Accessor for Copy at offset 32 on 64-bit. equalsPtr, hashCodePtr
                                /// and toStringPtr follow it and keep the struct at 64 bytes.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SeedFileVersionGeneratedUidVTable.Func_Copy Copy
                                {
                                    get
                                    {
                                        // As with every accessor here, a zero copyPtr makes this
                                        // conversion throw ArgumentNullException.
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SeedFileVersionGeneratedUidVTable.Func_Copy>(this.copyPtr);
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
