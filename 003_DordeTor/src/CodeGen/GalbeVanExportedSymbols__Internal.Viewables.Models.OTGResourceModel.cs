/*
 * Binds the native operations of a resource model to managed delegates. A model is built from a
 * resource type, a hash and a byte array. Its getters return each part again as its own handle,
 * plus a separate response-data byte array. The private pointer fields set the table's layout in
 * order, and each public property turns one slot into a callable Cdecl delegate when read.
 * Equality, hashing and string conversion take the model handle as thiz, like the other tables
 * here.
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
                                    internal unsafe partial struct OTGResourceModelVTable {
                                        /// <summary>
                                        /// There are nine pointers in declaration order. On a
                                        /// 64-bit process that is 72 bytes, with get_TypePtr at
                                        /// offset 40 and toStringPtr at 64. The properties below
                                        /// occupy no space, so only these fields decide the layout.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr oTGResourceModelPtr;
                                        private IntPtr get_DataPtr;
                                        private IntPtr get_HashPtr;
                                        private IntPtr get_ResponseDataPtr;
                                        /// <summary>
                                        /// get_TypePtr reads a model's resource type. It is
                                        /// distinct from typePtr above, whose function takes no
                                        /// instance.
                                        /// </summary>
                                        private IntPtr get_TypePtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// Type and Get_Type differ. Type calls the no-argument
                                        /// Func_Type and yields a raw pointer. Get_Type needs a
                                        /// model handle and yields a resource-type handle.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_OTGResourceModel OTGResourceModel => Marshal.GetDelegateForFunctionPointer<Func_OTGResourceModel>(oTGResourceModelPtr);
                                        public Func_Get_Data Get_Data => Marshal.GetDelegateForFunctionPointer<Func_Get_Data>(get_DataPtr);
                                        public Func_Get_Hash Get_Hash => Marshal.GetDelegateForFunctionPointer<Func_Get_Hash>(get_HashPtr);
                                        /// <summary>
                                        /// The constructor takes no response-data argument, so this
                                        /// getter, through its own slot, is the only way the table
                                        /// reads it.
                                        /// </summary>
                                        public Func_Get_ResponseData Get_ResponseData => Marshal.GetDelegateForFunctionPointer<Func_Get_ResponseData>(get_ResponseDataPtr);
                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// The U1 marshaling reads the native one-byte boolean
                                        /// instead of a four-byte BOOL.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ViewablesModelsOTGResourceModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns the data passed at construction as a native
                                        /// byte-array handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinByteArray__Internal Func_Get_Data(ViewablesModelsOTGResourceModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the hash as a resource-hash handle. That handle
                                        /// can be passed as thiz to the resource-hash table's
                                        /// getters, such as Get_String.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsOTGResourceHash__Internal Func_Get_Hash(ViewablesModelsOTGResourceModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinByteArray__Internal Func_Get_ResponseData(ViewablesModelsOTGResourceModel__Internal thiz);
                                        /// <summary>
                                        /// Returns a resource-type handle that can be passed as
                                        /// thiz to the resource-type table's Get_Prefix.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsOTGResourceType__Internal Func_Get_Type(ViewablesModelsOTGResourceModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ViewablesModelsOTGResourceModel__Internal thiz);
                                        /// <summary>
                                        /// Takes the three parts in type, hash, data order, each as
                                        /// its own handle type. This is the only constructor in
                                        /// this table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsOTGResourceModel__Internal Func_OTGResourceModel(ViewablesModelsOTGResourceType__Internal type, ViewablesModelsOTGResourceHash__Internal hash, KotlinByteArray__Internal data);
                                        /// <summary>
                                        /// Returns a raw pointer that the caller must convert to
                                        /// text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ViewablesModelsOTGResourceModel__Internal thiz);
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
