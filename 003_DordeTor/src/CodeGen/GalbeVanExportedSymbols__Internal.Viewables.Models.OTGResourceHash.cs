/*
 * Binds the native operations of a resource hash to managed delegates. The private fields hold
 * function pointers in a fixed order that forms the table's layout, and each public property wraps
 * one pointer in a Cdecl delegate when read. A hash can be built from a UTF-8 string or from a
 * byte array. It can be read back as bytes or as a string pointer. Equality, hashing and text
 * conversion take the hash handle as thiz.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS0108
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal unsafe partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ViewablesNamespace {
                                internal partial struct ModelsNamespace {
                                    internal unsafe partial struct OTGResourceHashVTable {
                                        /// <summary>
                                        /// With a struct's default sequential layout, the field
                                        /// order fixes each pointer's offset. On a 64-bit process
                                        /// typePtr sits at 0, get_StringPtr at 32 and toStringPtr
                                        /// at 56, for 64 bytes in all. Inserting or reordering a
                                        /// field shifts every later slot.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr oTGResourceHashPtr;
                                        private IntPtr oTGResourceHash_Ptr;
                                        private IntPtr get_BytesPtr;
                                        private IntPtr get_StringPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// Each property converts its pointer afresh on every read.
                                        /// Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException when a slot holds IntPtr.Zero, so
                                        /// an unfilled slot fails at first use.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_OTGResourceHash OTGResourceHash => Marshal.GetDelegateForFunctionPointer<Func_OTGResourceHash>(oTGResourceHashPtr);
                                        public Func_OTGResourceHash_ OTGResourceHash_ => Marshal.GetDelegateForFunctionPointer<Func_OTGResourceHash_>(oTGResourceHash_Ptr);
                                        public Func_Get_Bytes Get_Bytes => Marshal.GetDelegateForFunctionPointer<Func_Get_Bytes>(get_BytesPtr);
                                        public Func_Get_String Get_String => Marshal.GetDelegateForFunctionPointer<Func_Get_String>(get_StringPtr);
                                        /// <summary>
                                        /// These use a Kotlin prefix because a property called
                                        /// Equals, GetHashCode or ToString would hide the members
                                        /// every struct inherits from ValueType.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// The one-byte U1 boolean return is needed for the same
                                        /// reason as in the model tables; the default four-byte
                                        /// BOOL would misread it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ViewablesModelsOTGResourceHash__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns the hash's bytes as a native byte-array handle,
                                        /// the same handle type the byte-array constructor accepts.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinByteArray__Internal Func_Get_Bytes(ViewablesModelsOTGResourceHash__Internal thiz);
                                        /// <summary>
                                        /// Returns a raw pointer to the hash's text form. Reading
                                        /// that text is left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_String(ViewablesModelsOTGResourceHash__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ViewablesModelsOTGResourceHash__Internal thiz);
                                        /// <summary>
                                        /// LPUTF8Str marshals the managed string into a
                                        /// null-terminated UTF-8 buffer. That buffer is valid only
                                        /// for the duration of the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsOTGResourceHash__Internal Func_OTGResourceHash([MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string hashString);
                                        /// <summary>
                                        /// This is the byte-array overload. The underscore
                                        /// separates it from the string constructor above.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsOTGResourceHash__Internal Func_OTGResourceHash_(KotlinByteArray__Internal bytes);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ViewablesModelsOTGResourceHash__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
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
