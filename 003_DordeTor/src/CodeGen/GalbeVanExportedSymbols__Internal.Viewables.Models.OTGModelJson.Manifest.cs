/*
 * Declares the Cdecl delegate signatures through which managed code calls native functions for a
 * manifest and for the model that wraps it. Objects cross the boundary as __Internal handle
 * structs, and every instance method takes its receiver first as thiz. A caller first gets a
 * handle from one of the constructor delegates and then passes it to the copy, equality, hashing,
 * getter and string delegates. Text and type results come back as raw pointers rather than managed
 * strings.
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
                                    internal partial struct OTGModelJsonVTable {
                                        internal unsafe partial struct ManifestVTable {
                                            /// <summary>
                                            /// This is the serialization-path constructor. Besides
                                            /// the assets and shared-assets handles, it takes an
                                            /// int flag word and a serialization constructor
                                            /// marker, which the plain overload below omits.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOTGModelJsonManifest__Internal Func_Manifest(int seen1, ViewablesModelsOTGModelJsonManifestAssets__Internal assets, ViewablesModelsOTGModelJsonManifestSharedAssets__Internal sharedAssets, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                            /// <summary>
                                            /// This is the plain constructor. The trailing
                                            /// underscore only tells it apart from the
                                            /// serialization overload, since both share the
                                            /// Manifest name.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOTGModelJsonManifest__Internal Func_Manifest_(ViewablesModelsOTGModelJsonManifestAssets__Internal assets, ViewablesModelsOTGModelJsonManifestSharedAssets__Internal sharedAssets);
                                            /// <summary>
                                            /// Returns a raw unmanaged pointer, not a string. The
                                            /// delegate does no conversion, so the caller must read
                                            /// the text from that pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ViewablesModelsOTGModelJsonManifest__Internal thiz);
                                            /// <summary>
                                            /// Takes no instance, so the pointer it returns
                                            /// describes the manifest type itself rather than any
                                            /// one manifest.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Takes an existing model and a manifest handle and
                                        /// returns a model handle built from that manifest.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsOTGModelJson__Internal Func_Copy(ViewablesModelsOTGModelJson__Internal thiz, ViewablesModelsOTGModelJsonManifest__Internal manifest);
                                        /// <summary>
                                        /// The U1 return marshaling reads a one-byte boolean.
                                        /// Without it, .NET would read a four-byte Win32 BOOL and
                                        /// could treat stray bits as true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ViewablesModelsOTGModelJson__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsOTGModelJsonManifest__Internal Func_Get_Manifest(ViewablesModelsOTGModelJson__Internal thiz);
                                        /// <summary>
                                        /// Returns the native hash code as a plain int, to be read
                                        /// alongside the native equality above.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ViewablesModelsOTGModelJson__Internal thiz);
                                        /// <summary>
                                        /// This is the serialization-path constructor for the
                                        /// wrapping model: an int flag word, the manifest handle
                                        /// and the serialization marker.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsOTGModelJson__Internal Func_OTGModelJson(int seen1, ViewablesModelsOTGModelJsonManifest__Internal manifest, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        /// <summary>
                                        /// This is the plain constructor taking only the manifest.
                                        /// The underscore separates it from the serialization
                                        /// overload.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsOTGModelJson__Internal Func_OTGModelJson_(ViewablesModelsOTGModelJsonManifest__Internal manifest);
                                        /// <summary>
                                        /// Returns a raw pointer like the manifest's ToString, so
                                        /// the caller must turn it into text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ViewablesModelsOTGModelJson__Internal thiz);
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
