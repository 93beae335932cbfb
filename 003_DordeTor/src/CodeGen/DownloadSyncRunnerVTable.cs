/*
 * Models a native table whose only entry is one function address. Through the Type property it
 * exposes that address as a Cdecl delegate that takes no arguments and returns a native pointer.
 * Because typePtr is the only field, the struct's size and layout are those of a single pointer.
 */
namespace CodeGen
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using __CallingConventions = global::System.Runtime.InteropServices.CallingConvention;
    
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
                            internal partial struct SyncNamespace
                            {
                                internal partial struct ProjectNamespace
                                {
                                    internal struct DownloadSyncRunnerVTable
                                    { 
                                        /// <summary>
                                        /// In a default-constructed struct this stays IntPtr.Zero,
                                        /// and reading Type then makes
                                        /// GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        
                                        [UnmanagedFunctionPointer(__CallingConventions.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                        
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                // The conversion runs again on every read of Type. A
                                                // caller that invokes the function often can keep
                                                // the returned delegate rather than re-reading the
                                                // property.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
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
    }
}
