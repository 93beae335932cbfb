/*
 * Describes tables of native function pointers as plain structs and turns each pointer into a
 * callable managed delegate. A table struct holds raw addresses in its field order. Each property
 * wraps the matching address with Marshal.GetDelegateForFunctionPointer on every read. The nested
 * delegate types fix the cdecl signature, argument marshaling and return type used for the native
 * call. The CommentUid, CompanyUid, DocumentUid and DocumentVersionUid tables share one shape: a
 * type query, a no-argument and a string-argument constructor, a uid string getter, copy,
 * equality, hash and string conversion. Handles pass as the __Internal structs, while strings come
 * back as raw IntPtr values.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                            internal partial struct ClientPushOperationDriverInteropVTable
                            {
                                /// <summary>
                                /// Builds a new delegate over hashCodePtr on every read, so a
                                /// caller that invokes it in a loop can keep the delegate in a
                                /// local. A zero pointer makes GetDelegateForFunctionPointer throw
                                /// rather than return null.
                                /// </summary>
                                public ClientPushOperationDriverInteropVTable.Func_HashCode KotlinHashCode =>
                                    Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                /// <summary>
                                /// Invoking the delegate yields a raw IntPtr, not a managed string.
                                /// Nothing in this table decodes that pointer.
                                /// </summary>
                                public ClientPushOperationDriverInteropVTable.Func_ToString KotlinToString =>
                                    Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                /// <summary>
                                /// Takes the five pointers commit, performOperation, rollback,
                                /// delete_ and nativeOperationDataImpl as opaque IntPtr values and
                                /// returns the new handle by value. Cdecl passes arguments by
                                /// position, so this order must match the native function exactly.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ClientPushOperationDriverInterop__Internal
                                    Func_ClientPushOperationDriverInterop(IntPtr
                                        commit, IntPtr performOperation, IntPtr rollback, IntPtr delete_,
                                        IntPtr nativeOperationDataImpl);

                                /// <summary>
                                /// Takes the existing handle first, then the same five pointers in
                                /// the same order as the constructor signature. It returns a
                                /// separate handle value; thiz itself is not modified by the
                                /// marshaler.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ClientPushOperationDriverInterop__Internal Func_Copy(
                                    ClientPushOperationDriverInterop__Internal thiz, IntPtr commit,
                                    IntPtr performOperation, IntPtr rollback, IntPtr delete_,
                                    IntPtr nativeOperationDataImpl);

                                /// <summary>
                                /// The U1 return attribute reads the bool as a single byte; without
                                /// it the marshaler would expect a four-byte BOOL and could misread
                                /// the result. Since other is KotlinAny__Internal, the comparison
                                /// accepts any handle, not only another driver.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(ClientPushOperationDriverInterop__Internal thiz,
                                    KotlinAny__Internal other);

                                /// <summary>
                                /// Each Func_Get_ delegate takes only the handle and returns one
                                /// stored pointer as IntPtr, which the marshaler passes through
                                /// unchanged.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_Commit(ClientPushOperationDriverInterop__Internal thiz);

                                /// <summary>
                                /// Pairs with the delete_ argument of the constructor and Copy
                                /// signatures, even though the names differ by the trailing
                                /// underscore.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_Delete(ClientPushOperationDriverInterop__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_NativeOperationDataImpl(
                                    ClientPushOperationDriverInterop__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_PerformOperation(
                                    ClientPushOperationDriverInterop__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_Rollback(
                                    ClientPushOperationDriverInterop__Internal thiz);

                                /// <summary>
                                /// The int return maps to a 32-bit native integer, so hash values
                                /// are limited to that range.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(ClientPushOperationDriverInterop__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(ClientPushOperationDriverInterop__Internal thiz);

                                /// <summary>
                                /// Takes no handle, so it answers for the type as a whole rather
                                /// than for one instance.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Holds eight pointer-sized fields. A struct's default layout is
                            /// sequential, so each field sits at its position times IntPtr.Size;
                            /// copyPtr, the fifth field, lands at 4 × 8 = 32 bytes in a 64-bit
                            /// process.
                            /// </summary>
                            internal struct CommentUidVTable
                            {
                                /// <summary>
                                /// Sits at offset zero. Inserting any field before it shifts every
                                /// later pointer and sends each property to the wrong native
                                /// function.
                                /// </summary>
                                private IntPtr typePtr;
                                /// <summary>
                                /// Targets the no-argument constructor that the CommentUid property
                                /// wraps.
                                /// </summary>
                                private IntPtr commentUidPtr;
                                /// <summary>
                                /// Differs from commentUidPtr only by the underscore and targets
                                /// the string overload. Swapping the two would call a function with
                                /// the wrong number of arguments.
                                /// </summary>
                                private IntPtr commentUid_Ptr;
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;

                                /// <summary>
                                /// Each read allocates a fresh delegate over the same address. The
                                /// delegate stays valid only while the native code behind typePtr
                                /// stays loaded.
                                /// </summary>
                                public CommentUidVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public CommentUidVTable.Func_CommentUid CommentUid =>
                                    Marshal.GetDelegateForFunctionPointer<Func_CommentUid>(commentUidPtr);

                                /// <summary>
                                /// Wraps the overload that takes the uid text, as opposed to
                                /// CommentUid, which takes nothing.
                                /// </summary>
                                public CommentUidVTable.Func_CommentUid_ CommentUid_ =>
                                    Marshal.GetDelegateForFunctionPointer<Func_CommentUid_>(commentUid_Ptr);

                                public CommentUidVTable.Func_Get_UidString Get_UidString =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                /// <summary>
                                /// Copy needs both an existing handle and a replacement uid string;
                                /// see Func_Copy for the argument order.
                                /// </summary>
                                public CommentUidVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                public CommentUidVTable.Func_Equals KotlinEquals =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public CommentUidVTable.Func_HashCode KotlinHashCode =>
                                    Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                public CommentUidVTable.Func_ToString KotlinToString =>
                                    Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                /// <summary>
                                /// Returns the new handle by value as a CommentUid__Internal
                                /// struct, with no arguments marshaled.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate CommentUid__Internal Func_CommentUid();

                                /// <summary>
                                /// LPUTF8Str converts the managed string to a null-terminated UTF-8
                                /// buffer, and a null string passes a null pointer. The buffer
                                /// lives only for the duration of the call, so native code that
                                /// keeps the text must copy it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate CommentUid__Internal Func_CommentUid_([MarshalAs(UnmanagedType.LPUTF8Str)]
                                                                                        string commentUid);

                                /// <summary>
                                /// The handle goes first and the new uid text second, marshaled as
                                /// UTF-8 in the same way as the string constructor.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate CommentUid__Internal Func_Copy(CommentUid__Internal thiz,
                                    [MarshalAs(UnmanagedType.LPUTF8Str)] string commentUid);

                                /// <summary>
                                /// Reads the bool as one byte and accepts any KotlinAny__Internal
                                /// for other, matching the other tables' equality signatures.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(CommentUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Returns the uid text as a raw pointer. Turning it into a managed
                                /// string is left to the caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(CommentUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(CommentUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(CommentUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Uses the same eight-field order as CommentUidVTable, so both tables
                            /// share one offset map: typePtr at 0 and toStringPtr at 7 ×
                            /// IntPtr.Size.
                            /// </summary>
                            internal struct CompanyUidVTable
                            {
                                private IntPtr typePtr;
                                private IntPtr companyUidPtr;
                                /// <summary>
                                /// Targets the string overload; only the underscore separates it
                                /// from companyUidPtr.
                                /// </summary>
                                private IntPtr companyUid_Ptr;
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;

                                public CompanyUidVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                /// <summary>
                                /// Wraps the no-argument constructor, which yields a
                                /// CompanyUid__Internal by value.
                                /// </summary>
                                public CompanyUidVTable.Func_CompanyUid CompanyUid =>
                                    Marshal.GetDelegateForFunctionPointer<Func_CompanyUid>(companyUidPtr);

                                public CompanyUidVTable.Func_CompanyUid_ CompanyUid_ =>
                                    Marshal.GetDelegateForFunctionPointer<Func_CompanyUid_>(companyUid_Ptr);

                                public CompanyUidVTable.Func_Get_UidString Get_UidString =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                /// <summary>
                                /// Reads copyPtr, the fifth field, which is the same offset used by
                                /// the other uid tables.
                                /// </summary>
                                public CompanyUidVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                public CompanyUidVTable.Func_Equals KotlinEquals =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public CompanyUidVTable.Func_HashCode KotlinHashCode =>
                                    Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                public CompanyUidVTable.Func_ToString KotlinToString =>
                                    Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate CompanyUid__Internal Func_CompanyUid();

                                /// <summary>
                                /// The companyUid text is passed as a temporary UTF-8 buffer, so
                                /// the native side must not keep the pointer after returning.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate CompanyUid__Internal Func_CompanyUid_([MarshalAs(UnmanagedType.LPUTF8Str)]
                                                                                        string companyUid);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate CompanyUid__Internal Func_Copy(CompanyUid__Internal thiz,
                                    [MarshalAs(UnmanagedType.LPUTF8Str)] string companyUid);

                                /// <summary>
                                /// The single-byte return marshaling is required here too, or the
                                /// result is read as a four-byte value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(CompanyUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Returns the raw pointer to the uid text without decoding it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(CompanyUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(CompanyUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(CompanyUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Uses the same field order as the other uid tables. Its delegates are
                            /// declared in a different order, which does not matter, because only
                            /// field order sets the layout.
                            /// </summary>
                            internal struct DocumentUidVTable
                            {
                                private IntPtr typePtr;
                                private IntPtr documentUidPtr;
                                /// <summary>
                                /// Targets the string overload wrapped by DocumentUid_, not the
                                /// no-argument DocumentUid constructor.
                                /// </summary>
                                private IntPtr documentUid_Ptr;
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;

                                public DocumentUidVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public DocumentUidVTable.Func_DocumentUid DocumentUid =>
                                    Marshal.GetDelegateForFunctionPointer<Func_DocumentUid>(documentUidPtr);

                                public DocumentUidVTable.Func_DocumentUid_ DocumentUid_ =>
                                    Marshal.GetDelegateForFunctionPointer<Func_DocumentUid_>(documentUid_Ptr);

                                public DocumentUidVTable.Func_Get_UidString Get_UidString =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                /// <summary>
                                /// Copy's delegate is declared first below, but its pointer is
                                /// still read from the fifth field.
                                /// </summary>
                                public DocumentUidVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                public DocumentUidVTable.Func_Equals KotlinEquals =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public DocumentUidVTable.Func_HashCode KotlinHashCode =>
                                    Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                public DocumentUidVTable.Func_ToString KotlinToString =>
                                    Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                /// <summary>
                                /// Takes the existing handle and the replacement documentUid
                                /// string, marshaled as UTF-8 for this call only.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DocumentUid__Internal Func_Copy(DocumentUid__Internal thiz,
                                    [MarshalAs(UnmanagedType.LPUTF8Str)] string documentUid);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DocumentUid__Internal Func_DocumentUid();

                                /// <summary>
                                /// Builds a handle from the uid text. A null string reaches native
                                /// code as a null pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DocumentUid__Internal Func_DocumentUid_([MarshalAs(UnmanagedType.LPUTF8Str)]
                                                                                          string documentUid);

                                /// <summary>
                                /// The single-byte bool return and the KotlinAny__Internal argument
                                /// match the other uid tables.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(DocumentUid__Internal thiz, KotlinAny__Internal other);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(DocumentUid__Internal thiz);

                                /// <summary>
                                /// The hash comes back as a 32-bit int.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(DocumentUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(DocumentUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            internal partial struct DocumentVersionUidVTable
                            {
                                /// <summary>
                                /// typePtr stays at offset zero; the properties below rely on this
                                /// field order for every lookup.
                                /// </summary>
                                private IntPtr typePtr;
                                private IntPtr documentVersionUidPtr;
                                /// <summary>
                                /// Targets the string overload, distinct from documentVersionUidPtr
                                /// only by the underscore.
                                /// </summary>
                                private IntPtr documentVersionUid_Ptr;
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;

                                /// <summary>
                                /// The delegate it returns takes no arguments and yields an IntPtr
                                /// for the type as a whole.
                                /// </summary>
                                public DocumentVersionUidVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                /// <summary>
                                /// Wraps the no-argument constructor returning a
                                /// DocumentVersionUid__Internal by value.
                                /// </summary>
                                public DocumentVersionUidVTable.Func_DocumentVersionUid DocumentVersionUid => Marshal.GetDelegateForFunctionPointer<Func_DocumentVersionUid>(documentVersionUidPtr);

                                /// <summary>
                                /// Wraps the overload that takes the version uid text.
                                /// </summary>
                                public DocumentVersionUidVTable.Func_DocumentVersionUid_ DocumentVersionUid_ => Marshal.GetDelegateForFunctionPointer<Func_DocumentVersionUid_>(documentVersionUid_Ptr);

                                /// <summary>
                                /// The resulting delegate returns the uid text as a raw IntPtr.
                                /// </summary>
                                public DocumentVersionUidVTable.Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                /// <summary>
                                /// Reads the fifth field, copyPtr, as in the other uid tables.
                                /// </summary>
                                public DocumentVersionUidVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                /// <summary>
                                /// Yields a delegate whose bool result is read as a single byte.
                                /// </summary>
                                public DocumentVersionUidVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                /// <summary>
                                /// Each read of these properties creates a new delegate, so hot
                                /// paths can hold the result in a local.
                                /// </summary>
                                public DocumentVersionUidVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                /// <summary>
                                /// The string result is a raw pointer that this table does not
                                /// decode.
                                /// </summary>
                                public DocumentVersionUidVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                /// <summary>
                                /// The argument order is the handle, then the new version uid text
                                /// as a UTF-8 buffer that is valid only during the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DocumentVersionUid__Internal Func_Copy(DocumentVersionUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string documentVersionUid);

                                /// <summary>
                                /// Returns a handle by value with no arguments marshaled.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DocumentVersionUid__Internal Func_DocumentVersionUid();

                                /// <summary>
                                /// Null-terminated UTF-8 marshaling applies to documentVersionUid;
                                /// a null string passes a null pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DocumentVersionUid__Internal Func_DocumentVersionUid_([MarshalAs(UnmanagedType.LPUTF8Str)]  string documentVersionUid);

                                /// <summary>
                                /// Without U1 the marshaler would read a four-byte BOOL. Any
                                /// KotlinAny__Internal handle can be passed as other.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(DocumentVersionUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Returns the uid text as a raw pointer, with no conversion done
                                /// here.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(DocumentVersionUid__Internal thiz);

                                /// <summary>
                                /// The int return maps to a 32-bit native integer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(DocumentVersionUid__Internal thiz);

                                /// <summary>
                                /// Returns the text form as an IntPtr for the caller to convert.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(DocumentVersionUid__Internal thiz);
                            }
                        }
                    }
                }
            }
        }
    }
}
