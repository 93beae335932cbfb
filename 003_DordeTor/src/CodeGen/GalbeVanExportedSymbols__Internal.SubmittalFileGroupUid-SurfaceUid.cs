/*
 * Describes, as managed structs, tables of native function pointers for several UID value types,
 * along with the Cdecl delegate signatures used to call through them. Each table struct keeps its
 * entries as private IntPtr fields in a fixed sequential order. Each entry is exposed as a
 * property that turns the raw pointer into a typed delegate when it is read. A caller reads a
 * property, invokes the delegate with the __Internal structs and UTF-8 strings its signature
 * declares, and receives text back as a raw IntPtr that it must convert itself.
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
                            internal unsafe partial struct SubmittalFileGroupUidVTable
                            {
                                /// <summary>
                                /// Cdecl is set on every delegate here, so calls through the native
                                /// pointers use the C calling convention, in which the caller
                                /// removes the arguments. This signature takes no arguments and
                                /// returns a SubmittalFileGroupUid__Internal by value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalFileGroupUid__Internal Func_SubmittalFileGroupUid();

                                /// <summary>
                                /// The string overload: LPUTF8Str makes the marshaller copy the
                                /// managed string into a temporary null-terminated UTF-8 buffer for
                                /// the duration of the call. The native side must not keep that
                                /// pointer after it returns, and a null string is passed as a null
                                /// pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalFileGroupUid__Internal Func_SubmittalFileGroupUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string submittalFileGroupUid);

                                /// <summary>
                                /// Returns IntPtr rather than string, so the marshaller neither
                                /// converts nor frees anything. The caller gets the raw native
                                /// pointer and must read it itself, for example with
                                /// Marshal.PtrToStringUTF8, and settle who releases it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_ToString(SubmittalFileGroupUid__Internal thiz);

                                /// <summary>
                                /// Takes no instance and returns a raw pointer, unlike the three
                                /// signatures above, which return or take the struct.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Sequential layout places the eight IntPtr fields one after another
                            /// in declaration order, so the struct matches a block of eight
                            /// function pointers. In a 64-bit process that block is 64 bytes, with
                            /// typePtr at offset 0 and toStringPtr at offset 56. Inserting,
                            /// removing or reordering a field shifts every later offset, and the
                            /// properties would then convert the wrong entries.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct SubmittalItemUidVTable
                            {
                                /// <summary>
                                /// Entry 0, read through the Type property.
                                /// </summary>
                                private System.IntPtr typePtr;

                                /// <summary>
                                /// Entry 1, behind the parameterless SubmittalItemUid delegate.
                                /// </summary>
                                private System.IntPtr submittalItemUidPtr;

                                /// <summary>
                                /// Entry 2; the trailing underscore separates the string-taking
                                /// overload from the parameterless one in entry 1.
                                /// </summary>
                                private System.IntPtr submittalItemUid_Ptr;

                                /// <summary>
                                /// Entry 3, the getter for the identifier text.
                                /// </summary>
                                private System.IntPtr get_UidStringPtr;

                                /// <summary>
                                /// Entry 4, read through Copy.
                                /// </summary>
                                private System.IntPtr copyPtr;

                                /// <summary>
                                /// Entries 5 to 7 back KotlinEquals, KotlinHashCode and
                                /// KotlinToString. A property named Equals or ToString would hide
                                /// the methods the struct inherits from object.
                                /// </summary>
                                private System.IntPtr equalsPtr;

                                private System.IntPtr hashCodePtr;

                                private System.IntPtr toStringPtr;

                                /// <summary>
                                /// Each property converts its stored pointer to a delegate on every
                                /// read. If the pointer is zero,
                                /// Marshal.GetDelegateForFunctionPointer throws
                                /// ArgumentNullException, so an unfilled entry fails when the
                                /// property is read rather than when it is invoked. A caller that
                                /// invokes the same entry many times can keep the returned delegate
                                /// instead of reading the property again.
                                /// </summary>
                                public SubmittalItemUidVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                /// <summary>
                                /// Invoking the result with no arguments yields a
                                /// SubmittalItemUid__Internal by value.
                                /// </summary>
                                public SubmittalItemUidVTable.Func_SubmittalItemUid SubmittalItemUid => Marshal.GetDelegateForFunctionPointer<Func_SubmittalItemUid>(this.submittalItemUidPtr);

                                /// <summary>
                                /// Invoking this one needs the identifier string, which is
                                /// marshalled as a temporary UTF-8 copy.
                                /// </summary>
                                public SubmittalItemUidVTable.Func_SubmittalItemUid_ SubmittalItemUid_ => Marshal.GetDelegateForFunctionPointer<Func_SubmittalItemUid_>(this.submittalItemUid_Ptr);

                                /// <summary>
                                /// The getter returns an IntPtr, so reading the identifier as a
                                /// managed string needs an explicit conversion by the caller.
                                /// </summary>
                                public SubmittalItemUidVTable.Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(this.get_UidStringPtr);

                                /// <summary>
                                /// Copy takes the current struct by value plus a replacement
                                /// string, and returns another SubmittalItemUid__Internal.
                                /// </summary>
                                public SubmittalItemUidVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);

                                /// <summary>
                                /// The second argument of KotlinEquals is typed as
                                /// KotlinAny__Internal, not SubmittalItemUid__Internal.
                                /// </summary>
                                public SubmittalItemUidVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);

                                /// <summary>
                                /// The hash arrives as a 32-bit int, matching Func_HashCode.
                                /// </summary>
                                public SubmittalItemUidVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);

                                /// <summary>
                                /// Like Get_UidString, this yields a raw pointer rather than a
                                /// string.
                                /// </summary>
                                public SubmittalItemUidVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);

                                /// <summary>
                                /// The first parameter is the instance and the second is the
                                /// replacement text. The string is marshalled the same way as in
                                /// the string overload, so it is valid only during the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalItemUid__Internal Func_Copy(SubmittalItemUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string submittalItemUid);

                                /// <summary>
                                /// U1 makes the return one byte, with zero read as false and any
                                /// other value as true. Without it, the default bool marshalling
                                /// for a return value reads four bytes.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal unsafe delegate bool Func_Equals(SubmittalItemUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Returns a raw pointer to the identifier text, not a managed
                                /// string.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Get_UidString(SubmittalItemUid__Internal thiz);

                                /// <summary>
                                /// An int return is blittable and needs no marshalling attribute.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate int Func_HashCode(SubmittalItemUid__Internal thiz);

                                /// <summary>
                                /// Parameterless counterpart of Func_SubmittalItemUid_ below; both
                                /// return the struct by value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalItemUid__Internal Func_SubmittalItemUid();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalItemUid__Internal Func_SubmittalItemUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string submittalItemUid);

                                /// <summary>
                                /// Takes the instance as its only argument and returns a raw
                                /// pointer, with no UTF-8 conversion on the way back.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_ToString(SubmittalItemUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Same eight-entry order and offsets as SubmittalItemUidVTable, with
                            /// every signature using SubmittalPackageUid__Internal. Each table is a
                            /// separate struct, so a layout change made to one does not apply to
                            /// the others.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct SubmittalPackageUidVTable
                            {
                                /// <summary>
                                /// Entry 0, as in every table in this file.
                                /// </summary>
                                private System.IntPtr typePtr;

                                private System.IntPtr submittalPackageUidPtr;

                                private System.IntPtr submittalPackageUid_Ptr;

                                /// <summary>
                                /// Entry 3, the identifier getter, which sits after the two
                                /// constructor-shaped entries and before Copy.
                                /// </summary>
                                private System.IntPtr get_UidStringPtr;

                                private System.IntPtr copyPtr;

                                private System.IntPtr equalsPtr;

                                private System.IntPtr hashCodePtr;

                                private System.IntPtr toStringPtr;

                                /// <summary>
                                /// Converted on each read; a zero typePtr throws
                                /// ArgumentNullException here.
                                /// </summary>
                                public SubmittalPackageUidVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                public SubmittalPackageUidVTable.Func_SubmittalPackageUid SubmittalPackageUid => Marshal.GetDelegateForFunctionPointer<Func_SubmittalPackageUid>(this.submittalPackageUidPtr);

                                public SubmittalPackageUidVTable.Func_SubmittalPackageUid_ SubmittalPackageUid_ => Marshal.GetDelegateForFunctionPointer<Func_SubmittalPackageUid_>(this.submittalPackageUid_Ptr);

                                public SubmittalPackageUidVTable.Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(this.get_UidStringPtr);

                                public SubmittalPackageUidVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);

                                /// <summary>
                                /// Reads entry 5 and returns the one-byte-bool equality delegate
                                /// declared below.
                                /// </summary>
                                public SubmittalPackageUidVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);

                                public SubmittalPackageUidVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);

                                public SubmittalPackageUidVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);

                                /// <summary>
                                /// Copy here also takes the struct first and the replacement UTF-8
                                /// string second.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalPackageUid__Internal Func_Copy(SubmittalPackageUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string submittalPackageUid);

                                /// <summary>
                                /// Same one-byte bool return as the other tables.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal unsafe delegate bool Func_Equals(SubmittalPackageUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Raw pointer result; the caller converts and releases it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Get_UidString(SubmittalPackageUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate int Func_HashCode(SubmittalPackageUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalPackageUid__Internal Func_SubmittalPackageUid();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalPackageUid__Internal Func_SubmittalPackageUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string submittalPackageUid);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_ToString(SubmittalPackageUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Same layout again, typed for SubmittalReviewResponseUid__Internal.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct SubmittalReviewResponseUidVTable
                            {
                                private System.IntPtr typePtr;

                                /// <summary>
                                /// Entry 1, the parameterless overload; entry 2 below holds the
                                /// string-taking one.
                                /// </summary>
                                private System.IntPtr submittalReviewResponseUidPtr;

                                private System.IntPtr submittalReviewResponseUid_Ptr;

                                private System.IntPtr get_UidStringPtr;

                                private System.IntPtr copyPtr;

                                private System.IntPtr equalsPtr;

                                private System.IntPtr hashCodePtr;

                                private System.IntPtr toStringPtr;

                                /// <summary>
                                /// As in the other tables, each read converts the pointer and
                                /// throws on zero.
                                /// </summary>
                                public SubmittalReviewResponseUidVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                public SubmittalReviewResponseUidVTable.Func_SubmittalReviewResponseUid SubmittalReviewResponseUid => Marshal.GetDelegateForFunctionPointer<Func_SubmittalReviewResponseUid>(this.submittalReviewResponseUidPtr);

                                public SubmittalReviewResponseUidVTable.Func_SubmittalReviewResponseUid_ SubmittalReviewResponseUid_ => Marshal.GetDelegateForFunctionPointer<Func_SubmittalReviewResponseUid_>(this.submittalReviewResponseUid_Ptr);

                                public SubmittalReviewResponseUidVTable.Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(this.get_UidStringPtr);

                                public SubmittalReviewResponseUidVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);

                                /// <summary>
                                /// The second argument of this equality entry is again
                                /// KotlinAny__Internal.
                                /// </summary>
                                public SubmittalReviewResponseUidVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);

                                public SubmittalReviewResponseUidVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);

                                public SubmittalReviewResponseUidVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);

                                /// <summary>
                                /// The instance first, then a temporary UTF-8 copy of the
                                /// replacement string.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalReviewResponseUid__Internal Func_Copy(SubmittalReviewResponseUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string submittalReviewResponseUid);

                                /// <summary>
                                /// The U1 return keeps the bool at one byte.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal unsafe delegate bool Func_Equals(SubmittalReviewResponseUid__Internal thiz, KotlinAny__Internal other);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Get_UidString(SubmittalReviewResponseUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate int Func_HashCode(SubmittalReviewResponseUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalReviewResponseUid__Internal Func_SubmittalReviewResponseUid();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalReviewResponseUid__Internal Func_SubmittalReviewResponseUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string submittalReviewResponseUid);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_ToString(SubmittalReviewResponseUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Same layout for SubmittalReviewUid__Internal; each field keeps the
                            /// same offset as in the tables above.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct SubmittalReviewUidVTable
                            {
                                private System.IntPtr typePtr;

                                private System.IntPtr submittalReviewUidPtr;

                                private System.IntPtr submittalReviewUid_Ptr;

                                private System.IntPtr get_UidStringPtr;

                                private System.IntPtr copyPtr;

                                private System.IntPtr equalsPtr;

                                private System.IntPtr hashCodePtr;

                                private System.IntPtr toStringPtr;

                                /// <summary>
                                /// Each property converts its entry on read, and a zero pointer
                                /// throws ArgumentNullException.
                                /// </summary>
                                public SubmittalReviewUidVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                public SubmittalReviewUidVTable.Func_SubmittalReviewUid SubmittalReviewUid => Marshal.GetDelegateForFunctionPointer<Func_SubmittalReviewUid>(this.submittalReviewUidPtr);

                                public SubmittalReviewUidVTable.Func_SubmittalReviewUid_ SubmittalReviewUid_ => Marshal.GetDelegateForFunctionPointer<Func_SubmittalReviewUid_>(this.submittalReviewUid_Ptr);

                                public SubmittalReviewUidVTable.Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(this.get_UidStringPtr);

                                public SubmittalReviewUidVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);

                                public SubmittalReviewUidVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);

                                public SubmittalReviewUidVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);

                                public SubmittalReviewUidVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);

                                /// <summary>
                                /// Copy takes the instance by value and a UTF-8 string that lives
                                /// only for the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalReviewUid__Internal Func_Copy(SubmittalReviewUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string submittalReviewUid);

                                /// <summary>
                                /// Equality result marshalled as one byte.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal unsafe delegate bool Func_Equals(SubmittalReviewUid__Internal thiz, KotlinAny__Internal other);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Get_UidString(SubmittalReviewUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate int Func_HashCode(SubmittalReviewUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalReviewUid__Internal Func_SubmittalReviewUid();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SubmittalReviewUid__Internal Func_SubmittalReviewUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string submittalReviewUid);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_ToString(SubmittalReviewUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Type();
                            }

                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe partial struct SurfaceUidVTable
                            {
                                /// <summary>
                                /// C# defines no field order between fields placed in different
                                /// declarations of a partial sequential struct. These eight entries
                                /// therefore keep their offsets only while they are declared
                                /// together here, in the same order as the other tables.
                                /// </summary>
                                private System.IntPtr typePtr;

                                /// <summary>
                                /// Entry 1, the parameterless overload.
                                /// </summary>
                                private System.IntPtr surfaceUidPtr;

                                /// <summary>
                                /// Entry 2, the string-taking overload.
                                /// </summary>
                                private System.IntPtr surfaceUid_Ptr;

                                /// <summary>
                                /// Entry 3, the identifier getter.
                                /// </summary>
                                private System.IntPtr get_UidStringPtr;

                                /// <summary>
                                /// Entries 4 to 7 hold copy, equality, hash and string conversion,
                                /// in the same order as the other tables.
                                /// </summary>
                                private System.IntPtr copyPtr;

                                private System.IntPtr equalsPtr;

                                private System.IntPtr hashCodePtr;

                                private System.IntPtr toStringPtr;

                                /// <summary>
                                /// Type reads entry 0 and is converted on every read, as in the
                                /// other tables.
                                /// </summary>
                                public SurfaceUidVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                /// <summary>
                                /// Reads entry 1; a zero surfaceUidPtr makes this property throw
                                /// ArgumentNullException, as for every entry.
                                /// </summary>
                                public SurfaceUidVTable.Func_SurfaceUid SurfaceUid => Marshal.GetDelegateForFunctionPointer<Func_SurfaceUid>(this.surfaceUidPtr);
                            }
                        }
                    }
                }
            }
        }
    }
}
