/*
 * Lets managed code call functions exported by a native library for several submittal identifier
 * types. Each table struct stores raw IntPtr slots, and each of its properties turns one slot into
 * a typed delegate through Marshal.GetDelegateForFunctionPointer. A call therefore goes from the
 * table, to a property, to the returned delegate, which is invoked with an __Internal handle and
 * returns a handle, an integer, a boolean or a raw text pointer. The nested structs only group the
 * tables under a dotted path and hold no data. The tables that declare slots use the same eight,
 * in the same order, and that order is their memory layout.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct GGSubmittalItemUidVTable {
                                /// <summary>
                                /// The item uid delegates below take a uid text, and the marshaler
                                /// passes it as a null-terminated UTF-8 buffer built for this call
                                /// only. A null string arrives on the native side as a null
                                /// pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalItemUid__Internal Func_GGSubmittalItemUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalItemUid);
                                /// <summary>
                                /// Returns the uid text as a raw pointer, not a string. The caller
                                /// must read it, for example with Marshal.PtrToStringUTF8. Nothing
                                /// in this code frees that memory.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(GGSubmittalItemUid__Internal thiz);
                                /// <summary>
                                /// The hash comes back as the native 32-bit integer, with no
                                /// managed adjustment.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Int32 Func_HashCode(GGSubmittalItemUid__Internal thiz);
                                /// <summary>
                                /// Like the uid getter, the text form comes back as an unconverted
                                /// pointer that the caller must read.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(GGSubmittalItemUid__Internal thiz);
                                /// <summary>
                                /// Takes no instance, so the type can be queried before any handle
                                /// exists. The result is again a bare pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Function table for the package uid type. C# structs are laid out
                            /// sequentially by default, so each field is found by its position.
                            /// Inserting, removing or reordering a slot would make every later
                            /// property call the wrong native function.
                            /// </summary>
                            internal struct GGSubmittalPackageUidVTable {
                                /// <summary>
                                /// First slot holds the type getter, and the Type property wraps
                                /// it.
                                /// </summary>
                                private IntPtr typePtr;

                                /// <summary>
                                /// The no-argument creator comes first; the creator that takes text
                                /// follows in the next slot.
                                /// </summary>
                                private IntPtr gGSubmittalPackageUidPtr;

                                /// <summary>
                                /// The trailing underscore marks the creator that takes a uid text,
                                /// as its delegate signature shows.
                                /// </summary>
                                private IntPtr gGSubmittalPackageUid_Ptr;

                                /// <summary>
                                /// Holds the getter whose result is the uid text as a pointer.
                                /// </summary>
                                private IntPtr get_UidStringPtr;

                                /// <summary>
                                /// Holds the copy function, whose delegate takes the existing
                                /// handle and a new uid text.
                                /// </summary>
                                private IntPtr copyPtr;

                                /// <summary>
                                /// Equality slot; its delegate compares against any object handle,
                                /// not only another package uid.
                                /// </summary>
                                private IntPtr equalsPtr;

                                /// <summary>
                                /// The hash and text slots close the table, in the same order as in
                                /// every other table here.
                                /// </summary>
                                private IntPtr hashCodePtr;

                                private IntPtr toStringPtr;

                                public Func_Type Type
                                {
                                   // Each read builds a delegate from the stored pointer again. A
                                   // zero slot makes GetDelegateForFunctionPointer throw
                                   // ArgumentNullException, so the table must be filled before any
                                   // property is read.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }

                                public Func_GGSubmittalPackageUid GGSubmittalPackageUid
                                {
                                   // Invoking this delegate returns a new package handle by value,
                                   // without any uid text being given.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalPackageUid>(gGSubmittalPackageUidPtr);
                                }

                                public Func_GGSubmittalPackageUid_ GGSubmittalPackageUid_
                                {
                                   // The string passed to this creator goes through the same UTF-8
                                   // marshaling as the item table's creator.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalPackageUid_>(gGSubmittalPackageUid_Ptr);
                                }

                                public Func_Get_UidString Get_UidString
                                {
                                   // The delegate returns a pointer, so reading the uid takes two
                                   // steps: invoke the delegate, then convert the pointer.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                }

                                public Func_Copy Copy
                                {
                                   // The wrapped function needs an existing handle as its first
                                   // argument. It returns a separate handle rather than changing
                                   // the one it was given.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                }

                                /// <summary>
                                /// Named KotlinEquals so it does not clash with the Equals method
                                /// every struct inherits from object. KotlinHashCode and
                                /// KotlinToString follow the same rule.
                                /// </summary>
                                public Func_Equals KotlinEquals
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                }

                                public Func_HashCode KotlinHashCode
                                {
                                   // The resulting delegate returns the native hash unchanged.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                }

                                public Func_ToString KotlinToString
                                {
                                   // The delegate's result is a raw text pointer, read the same
                                   // way as the uid getter's.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }

                                /// <summary>
                                /// The copy function receives the current handle as thiz plus a uid
                                /// text, and returns a handle of the same type.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalPackageUid__Internal Func_Copy(GGSubmittalPackageUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalPackageUid);
                                /// <summary>
                                /// U1 makes the result a one-byte boolean. Without it, the default
                                /// marshaling reads a four-byte BOOL and could take in stray upper
                                /// bytes.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGSubmittalPackageUid__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// Every delegate uses Cdecl, so the caller pops the arguments.
                                /// This must match the native functions, or the stack is left
                                /// unbalanced on 32-bit x86.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalPackageUid__Internal Func_GGSubmittalPackageUid();
                                /// <summary>
                                /// Text-taking creator; the string exists as UTF-8 only for the
                                /// duration of the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalPackageUid__Internal Func_GGSubmittalPackageUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalPackageUid);
                                /// <summary>
                                /// The instance parameter is the package handle type, so this
                                /// delegate cannot be given a handle from another table.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(GGSubmittalPackageUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Int32 Func_HashCode(GGSubmittalPackageUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(GGSubmittalPackageUid__Internal thiz);
                                /// <summary>
                                /// Same shape as the item table's type getter: no instance, and a
                                /// pointer result.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Response uid table. It has the same eight slots and delegates as the
                            /// package table, with the response __Internal handle as the instance
                            /// type.
                            /// </summary>
                            internal struct GGSubmittalResponseUidVTable {
                                private IntPtr typePtr;

                                /// <summary>
                                /// Creator slots keep the package table's order: the no-argument
                                /// creator first, the one taking text second.
                                /// </summary>
                                private IntPtr gGSubmittalResponseUidPtr;

                                private IntPtr gGSubmittalResponseUid_Ptr;

                                private IntPtr get_UidStringPtr;

                                /// <summary>
                                /// The copy slot sits after the uid getter here too, so offsets
                                /// match the package table.
                                /// </summary>
                                private IntPtr copyPtr;

                                private IntPtr equalsPtr;

                                private IntPtr hashCodePtr;

                                private IntPtr toStringPtr;

                                public Func_Type Type
                                {
                                   // As in every table, each read makes a fresh delegate, so keep
                                   // it in a local when calling it repeatedly.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }

                                public Func_GGSubmittalResponseUid GGSubmittalResponseUid
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalResponseUid>(gGSubmittalResponseUidPtr);
                                }

                                public Func_GGSubmittalResponseUid_ GGSubmittalResponseUid_
                                {
                                   // Wraps the creator that takes text; a null string reaches the
                                   // native side as a null pointer.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalResponseUid_>(gGSubmittalResponseUid_Ptr);
                                }

                                public Func_Get_UidString Get_UidString
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                }

                                public Func_Copy Copy
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                }

                                public Func_Equals KotlinEquals
                                {
                                   // The other argument accepts any object handle, so comparing
                                   // against a different uid type compiles and the native side
                                   // decides the result.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                }

                                public Func_HashCode KotlinHashCode
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                }

                                public Func_ToString KotlinToString
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }

                                /// <summary>
                                /// The UTF-8 buffer for the string exists only for the duration of
                                /// the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalResponseUid__Internal Func_Copy(GGSubmittalResponseUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalResponseUid);
                                /// <summary>
                                /// Each table nests its own delegates, so this Func_Equals is a
                                /// different type from the package table's, and the two cannot be
                                /// swapped.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGSubmittalResponseUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalResponseUid__Internal Func_GGSubmittalResponseUid();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalResponseUid__Internal Func_GGSubmittalResponseUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalResponseUid);
                                /// <summary>
                                /// Yields a pointer to the response uid text; converting it is left
                                /// to the caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(GGSubmittalResponseUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Int32 Func_HashCode(GGSubmittalResponseUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(GGSubmittalResponseUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Roles uid table, matching the package and response tables slot for
                            /// slot.
                            /// </summary>
                            internal struct GGSubmittalRolesUidVTable {
                                private IntPtr typePtr;

                                /// <summary>
                                /// The no-argument creator, wrapped by the GGSubmittalRolesUid
                                /// property.
                                /// </summary>
                                private IntPtr gGSubmittalRolesUidPtr;

                                private IntPtr gGSubmittalRolesUid_Ptr;

                                private IntPtr get_UidStringPtr;

                                private IntPtr copyPtr;

                                private IntPtr equalsPtr;

                                private IntPtr hashCodePtr;

                                private IntPtr toStringPtr;

                                public Func_Type Type
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }

                                public Func_GGSubmittalRolesUid GGSubmittalRolesUid
                                {
                                   // Wraps the no-argument creator of the roles type.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalRolesUid>(gGSubmittalRolesUidPtr);
                                }

                                public Func_GGSubmittalRolesUid_ GGSubmittalRolesUid_
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalRolesUid_>(gGSubmittalRolesUid_Ptr);
                                }

                                public Func_Get_UidString Get_UidString
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                }

                                public Func_Copy Copy
                                {
                                   // The copy delegate needs both an existing roles handle and the
                                   // new uid text.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                }

                                public Func_Equals KotlinEquals
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                }

                                public Func_HashCode KotlinHashCode
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                }

                                public Func_ToString KotlinToString
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalRolesUid__Internal Func_Copy(GGSubmittalRolesUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalRolesUid);
                                /// <summary>
                                /// Marshaled as a single byte, as in the other tables' equality
                                /// delegates.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGSubmittalRolesUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalRolesUid__Internal Func_GGSubmittalRolesUid();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalRolesUid__Internal Func_GGSubmittalRolesUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalRolesUid);
                                /// <summary>
                                /// The uid text is returned as a pointer for the roles type as
                                /// well.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(GGSubmittalRolesUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Int32 Func_HashCode(GGSubmittalRolesUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(GGSubmittalRolesUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Spec uid table, with the same eight-slot layout, so each function
                            /// sits at the same offset as in the other tables.
                            /// </summary>
                            internal struct GGSubmittalSpecUidVTable {
                                private IntPtr typePtr;

                                /// <summary>
                                /// Creator slots again come second and third, after the type slot.
                                /// </summary>
                                private IntPtr gGSubmittalSpecUidPtr;

                                private IntPtr gGSubmittalSpecUid_Ptr;

                                private IntPtr get_UidStringPtr;

                                private IntPtr copyPtr;

                                private IntPtr equalsPtr;

                                private IntPtr hashCodePtr;

                                private IntPtr toStringPtr;

                                public Func_Type Type
                                {
                                   // Throws if the type slot was left zero, like every other
                                   // property here.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }

                                public Func_GGSubmittalSpecUid GGSubmittalSpecUid
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalSpecUid>(gGSubmittalSpecUidPtr);
                                }

                                public Func_GGSubmittalSpecUid_ GGSubmittalSpecUid_
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalSpecUid_>(gGSubmittalSpecUid_Ptr);
                                }

                                public Func_Get_UidString Get_UidString
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                }

                                public Func_Copy Copy
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                }

                                public Func_Equals KotlinEquals
                                {
                                   // Compares a spec handle against any object handle and returns
                                   // a one-byte result.
                                   get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                }

                                public Func_HashCode KotlinHashCode
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                }

                                public Func_ToString KotlinToString
                                {
                                   get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }

                                /// <summary>
                                /// Copy for spec handles: it takes the current handle and a uid
                                /// text and returns a new spec handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalSpecUid__Internal Func_Copy(GGSubmittalSpecUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalSpecUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGSubmittalSpecUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalSpecUid__Internal Func_GGSubmittalSpecUid();
                                /// <summary>
                                /// Text-taking spec creator; the string is passed as UTF-8 with a
                                /// null terminator.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalSpecUid__Internal Func_GGSubmittalSpecUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalSpecUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(GGSubmittalSpecUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Int32 Func_HashCode(GGSubmittalSpecUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(GGSubmittalSpecUid__Internal thiz);
                                /// <summary>
                                /// The spec table's type getter needs no handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            internal partial struct GGSubmittalStatusUidVTable {
                                /// <summary>
                                /// Status uid slots, in the same order as the other tables,
                                /// starting with the type slot.
                                /// </summary>
                                private IntPtr typePtr;

                                /// <summary>
                                /// No-argument creator for status handles.
                                /// </summary>
                                private IntPtr gGSubmittalStatusUidPtr;

                                /// <summary>
                                /// Creator that takes a uid text, matching the underscore slot in
                                /// the other tables.
                                /// </summary>
                                private IntPtr gGSubmittalStatusUid_Ptr;

                                /// <summary>
                                /// Getter for the status uid text, which returns a pointer as
                                /// elsewhere.
                                /// </summary>
                                private IntPtr get_UidStringPtr;

                                /// <summary>
                                /// The copy slot comes after the uid getter, keeping the shared
                                /// offsets.
                                /// </summary>
                                private IntPtr copyPtr;

                                /// <summary>
                                /// Equality slot, fifth after the type slot in every table.
                                /// </summary>
                                private IntPtr equalsPtr;

                                /// <summary>
                                /// Hash slot, just before the final text slot.
                                /// </summary>
                                private IntPtr hashCodePtr;

                                /// <summary>
                                /// Last slot, for the text form; nothing is laid out after it.
                                /// </summary>
                                private IntPtr toStringPtr;
                            }
                        } // GalbevanNamespace
                    } // DordetorNamespace
                } // ComNamespace
            } // RootNamespace
        } // KotlinNamespace
    } // GalbeVanExportedSymbols__Internal
} // CodeGen
