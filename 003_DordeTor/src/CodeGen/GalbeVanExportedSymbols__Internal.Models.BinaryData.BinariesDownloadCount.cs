/*
 * Describes part of a native table for a download-count model carrying an int count, a binary
 * type, a download status and an isCurrent flag. The properties here turn hashCodePtr and
 * toStringPtr into Cdecl delegates on each read. The delegate types fix the signatures for
 * creating, copying, comparing and reading such a model, and each instance call takes the model
 * handle first.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    using KotlinHandle_Internal = IntPtr;
    using KotlinByte_Internal = SByte;
    using KotlinShort_Internal = Int16;
    using KotlinInt_Internal = Int32;
    using KotlinLong_Internal = Int64;
    using KotlinFloat_Internal = Single;
    using KotlinDouble_Internal = Double;
    using KotlinBoolean_Internal = Byte;
    using KotlinString_Internal = IntPtr;
    unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct BinaryDataNamespace {
                                    internal partial struct BinariesDownloadCountVTable {
			
                    	
                    
                        /// <summary>
                        /// Returns the native 32-bit hash of a count model handle. A zero
                        /// hashCodePtr makes the read throw rather than return null.
                        /// </summary>
                        public Func_HashCode KotlinHashCode => Marshal
                            .GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                    	
                    
                        /// <summary>
                        /// Gives a handle for the text form, not a managed string.
                        /// </summary>
                        public Func_ToString KotlinToString => Marshal
                            .GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                    
                        
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinHandle_Internal Func_Type();
                    
                            
                                /// <summary>
                                /// Unlike overwrite in the binary data model, isCurrent is passed
                                /// as KotlinBoolean__Internal with no U1 marshaling attribute. The
                                /// caller therefore supplies a value of that type rather than a
                                /// bool.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ModelsBinaryDataBinariesDownloadCount__Internal Func_BinariesDownloadCount(
                            KotlinInt_Internal count, ModelsBinaryDataBinaryType__Internal type, ModelsBinaryDataBinaryDownloadStatus__Internal status, 
                                
                                        KotlinBoolean__Internal isCurrent
                                    
                            );
                                
                                /// <summary>
                                /// Copy takes the source model first and then all four values. None
                                /// is optional, so keeping a value means reading it back through
                                /// the matching getter and passing it again.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ModelsBinaryDataBinariesDownloadCount__Internal Func_Copy(ModelsBinaryDataBinariesDownloadCount__Internal thiz, 
                            KotlinInt_Internal count, ModelsBinaryDataBinaryType__Internal type, ModelsBinaryDataBinaryDownloadStatus__Internal status, 
                                
                                        KotlinBoolean__Internal isCurrent
                                    
                            );
                                
                        /// <summary>
                        /// The result is one byte mapped to bool by U1, and other may be any object
                        /// handle.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        [return: MarshalAs(UnmanagedType.U1)]
                        internal delegate bool Func_Equals(ModelsBinaryDataBinariesDownloadCount__Internal thiz, KotlinAny__Internal other);
                    
                        /// <summary>
                        /// Count is a signed 32-bit KotlinInt_Internal, the same type the
                        /// constructor and Copy accept, so it round-trips unchanged.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinInt_Internal Func_Get_Count(ModelsBinaryDataBinariesDownloadCount__Internal thiz);
                    
                                /// <summary>
                                /// Returns the flag in the same KotlinBoolean__Internal form the
                                /// constructor takes, so it can be passed back to Copy as is.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinBoolean__Internal Func_Get_IsCurrent(ModelsBinaryDataBinariesDownloadCount__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get_Status(ModelsBinaryDataBinariesDownloadCount__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ModelsBinaryDataBinaryType__Internal Func_Get_Type(ModelsBinaryDataBinariesDownloadCount__Internal thiz);
                                
                    
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinInt_Internal Func_HashCode(ModelsBinaryDataBinariesDownloadCount__Internal thiz);
                    
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinHandle_Internal Func_ToString(ModelsBinaryDataBinariesDownloadCount__Internal thiz);
                    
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
