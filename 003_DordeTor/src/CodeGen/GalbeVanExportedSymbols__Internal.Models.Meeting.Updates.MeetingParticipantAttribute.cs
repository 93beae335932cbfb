/*
 * Defines the vtable for meeting participant attributes: a type query and two parameterless
 * getters, one for the status case and one for the none case, each in its own one-pointer struct.
 * Because both nested structs are value fields, the vtable is three pointers in a row: typePtr,
 * then status, then none. Each Get wraps its pointer as a Cdecl delegate returning a participant
 * attribute handle.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace;

namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct MeetingNamespace
                                {
                                    internal partial struct UpdatesNamespace
                                    {
                                        internal struct MeetingParticipantAttributeVTable {
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Field order sets the layout: status follows typePtr
                                            /// and none follows status, so with 8-byte pointers the
                                            /// none getter is at offset 16. Swapping the two fields
                                            /// would make each Get call the other case.
                                            /// </summary>
                                            public StatusNamespace status;
                                            public NoneNamespace none;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            internal struct StatusNamespace {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                /// <summary>
                                                /// Returns the participant attribute handle type, not
                                                /// the meeting attribute type returned by the meeting
                                                /// attribute vtable's getters, so handles from the
                                                /// two cannot be mixed.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingUpdatesMeetingParticipantAttribute__Internal Func_Get();
                                            }

                                            internal struct NoneNamespace {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingUpdatesMeetingParticipantAttribute__Internal Func_Get();
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Type();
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
