/*
 * Lays out the native pointer table for the meta type, with its companion table embedded by value
 * at the end. The root entries give a type pointer and JSON output for an instance handle. The
 * companion entries yield the companion handle through Instance and expose GetDeserializer, which
 * needs that handle as thiz, so Instance has to be called first.
 */
using System.Runtime.CompilerServices;
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct Av2foundationNamespace
                        {
                            internal unsafe partial struct AnnotationsNamespace
                            {
                                internal struct MetaVTable
                                {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal unsafe delegate System.IntPtr Func_Type();
        private System.IntPtr typePtr;
        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
        /// <summary>
        /// Returns a raw pointer, not a string, so the caller converts the JSON output itself.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal unsafe delegate System.IntPtr Func_ToJson(Av2foundationAnnotationsMeta__Internal thiz);
        private System.IntPtr toJsonPtr;
        public Func_ToJson ToJson => Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr);
        /// <summary>
        /// Stored by value, so the companion's three pointers follow toJsonPtr directly in the same
        /// block, at offsets 16, 24 and 32 on 64-bit.
        /// </summary>
        public CompanionVTable companion;
        /// <summary>
        /// Non-partial and assigned nowhere in C#, so its field order alone fixes which native
        /// entry each property calls.
        /// </summary>
        internal struct CompanionVTable
        {
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal unsafe delegate System.IntPtr Func_Type();
            private System.IntPtr typePtr;
            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
            /// <summary>
            /// Takes no arguments and returns the companion handle that GetDeserializer requires as
            /// its first parameter.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal unsafe delegate Av2foundationAnnotationsMetaCompanion__Internal Func_Instance();
            private System.IntPtr instancePtr;
            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
            /// <summary>
            /// Picks a serializer from a Ixnoren type value and returns a native serializer handle.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal unsafe delegate KotlinxSerializationKSerializer__Internal Func_GetDeserializer(Av2foundationAnnotationsMetaCompanion__Internal thiz, Av2foundationIxnorenType__Internal type);
            /// <summary>
            /// The last slot of the companion block, and so of the whole meta table, at offset 32
            /// on 64-bit.
            /// </summary>
            private System.IntPtr getDeserializerPtr;
            public Func_GetDeserializer GetDeserializer => Marshal.GetDelegateForFunctionPointer<Func_GetDeserializer>(getDeserializerPtr);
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
