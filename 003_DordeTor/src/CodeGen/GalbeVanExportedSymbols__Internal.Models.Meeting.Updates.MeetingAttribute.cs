/*
 * Declares the updates group's four vtables as fields and defines the one for meeting attributes:
 * a type query plus five parameterless getters, one per case (title, location, status, date and
 * none). Each case lives in its own nested struct holding a single function pointer, and its Get
 * property wraps that pointer as a Cdecl delegate returning a meeting attribute handle. The nested
 * structs are value fields, so they sit inline and the vtable is six pointers in a row.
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
                                        /// <summary>
                                        /// These four vtables are embedded by value in declaration
                                        /// order, each starting where the previous one ends.
                                        /// Changing the field order, or the size of any vtable,
                                        /// moves every vtable after it.
                                        /// </summary>
                                        public MeetingAttributeVTable meetingAttribute;
                                        public MeetingParticipantAttributeVTable meetingParticipantAttribute;
                                        public MeetingParticipantUpdateModelVTable meetingParticipantUpdateModel;
                                        public MeetingUpdateModelVTable meetingUpdateModel;
                                        /// <summary>
                                        /// typePtr comes first, followed by title, location,
                                        /// status, date and none, each one pointer wide. With
                                        /// 8-byte pointers, title is at offset 8 and the none
                                        /// getter at offset 40.
                                        /// </summary>
                                        internal struct MeetingAttributeVTable {
                                            private IntPtr typePtr;
                                            public TitleNamespace title;
                                            public LocationNamespace location;
                                            public StatusNamespace status;
                                            public DateNamespace date;
                                            public NoneNamespace none;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// Each case struct declares its own Func_Get, so the
                                            /// five delegate types share a signature but are
                                            /// distinct types and cannot be assigned to one another
                                            /// directly.
                                            /// </summary>
                                            internal struct TitleNamespace {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                /// <summary>
                                                /// Takes no input and returns an attribute handle, so
                                                /// the case is chosen by which pointer is called, not
                                                /// by an argument.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingUpdatesMeetingAttribute__Internal Func_Get();
                                            }

                                            internal struct LocationNamespace {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingUpdatesMeetingAttribute__Internal Func_Get();
                                            }

                                            internal struct StatusNamespace {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingUpdatesMeetingAttribute__Internal Func_Get();
                                            }

                                            internal struct DateNamespace {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingUpdatesMeetingAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Getting the none case still calls native code
                                            /// through its own getPtr. It is not represented by a
                                            /// default handle on the managed side.
                                            /// </summary>
                                            internal struct NoneNamespace {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingUpdatesMeetingAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Type takes no arguments and returns a raw pointer;
                                            /// it is read through typePtr, the first slot of this
                                            /// vtable.
                                            /// </summary>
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
