/*
 * Describes a native table for the binary data transport type. It holds a Type entry plus one
 * nested struct for each of two values, HTTP download and websocket download. Each nested struct
 * stores the pointer to a no-argument getter that returns that value's handle. The nested structs
 * are fields laid out inline, so their pointers follow typePtr in declaration order.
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
                                    internal partial struct BinaryDataTransportTypeVTable {
			
                    		private IntPtr typePtr;
                    	
                    
                        public Func_Type Type => Marshal
                            .GetDelegateForFunctionPointer<Func_Type>(typePtr);
                    
                        /// <summary>
                        /// Wraps a single pointer so the HTTP download getter is reached as
                        /// http_Download.Get(). Get converts getPtr into a Cdecl delegate on each
                        /// read.
                        /// </summary>
                        internal struct HttpDownloadNamespace {
                            private IntPtr getPtr;
                    	
                        
                            public Func_Get Get => Marshal
                                .GetDelegateForFunctionPointer<Func_Get>(getPtr);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ModelsBinaryDataBinaryDataTransportType__Internal Func_Get();
                        }
                                
                        /// <summary>
                        /// Declared after typePtr and before websocket_Download, this field puts
                        /// its getPtr in the second pointer slot. Swapping the two nested fields
                        /// would make each Get return the other value.
                        /// </summary>
                        public HttpDownloadNamespace http_Download;
                        internal struct WebsocketDownloadNamespace {
                            private IntPtr getPtr;
                    	
                        
                            public Func_Get Get => Marshal
                                .GetDelegateForFunctionPointer<Func_Get>(getPtr);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ModelsBinaryDataBinaryDataTransportType__Internal Func_Get();
                        }
                                
                        public WebsocketDownloadNamespace websocket_Download;
                            /// <summary>
                            /// Func_Type is declared after the nested fields, but as a type it
                            /// takes no slot; only fields count toward the layout.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate KotlinHandle_Internal Func_Type();
                    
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
