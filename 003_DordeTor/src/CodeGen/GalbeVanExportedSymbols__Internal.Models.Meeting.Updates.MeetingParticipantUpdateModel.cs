/*
 * Lays out the vtable for participant update models: a type query, a constructor, a uid getter and
 * a conversion to a participant attribute, followed inline by the vtable of its status variant.
 * Each public property turns one private pointer into a Cdecl delegate with
 * Marshal.GetDelegateForFunctionPointer, so field order alone decides which native function a
 * property calls. The status vtable adds its own constructor, getters for status and uid, copy,
 * equality and hash code.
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
                                        internal partial struct MeetingParticipantUpdateModelVTable {
                                            /// <summary>
                                            /// These four pointers precede the status field, so the
                                            /// status vtable starts right after
                                            /// toMeetingParticipantAttributePtr, at offset 32 with
                                            /// 8-byte pointers.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr meetingParticipantUpdateModelPtr;
                                            private IntPtr get_UidPtr;
                                            private IntPtr toMeetingParticipantAttributePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_MeetingParticipantUpdateModel MeetingParticipantUpdateModel => Marshal.GetDelegateForFunctionPointer<Func_MeetingParticipantUpdateModel>(meetingParticipantUpdateModelPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            public Func_ToMeetingParticipantAttribute ToMeetingParticipantAttribute => Marshal.GetDelegateForFunctionPointer<Func_ToMeetingParticipantAttribute>(toMeetingParticipantAttributePtr);
                                            /// <summary>
                                            /// Embedded by value rather than referenced, so its
                                            /// nine pointers count toward this struct's size, and
                                            /// anything placed after it shifts by that amount.
                                            /// </summary>
                                            public StatusVTable status;
                                            internal partial struct StatusVTable {
                                                private IntPtr typePtr;
                                                private IntPtr statusPtr;
                                                private IntPtr get_StatusPtr;
                                                private IntPtr get_UidPtr;
                                                /// <summary>
                                                /// component1 and component2 take two pointer slots
                                                /// between get_UidPtr and copyPtr. Removing or
                                                /// reordering them would move copyPtr, equalsPtr and
                                                /// hashCodePtr onto the wrong functions.
                                                /// </summary>
                                                private IntPtr component1;
                                                private IntPtr component2;
                                                private IntPtr copyPtr;
                                                private IntPtr equalsPtr;
                                                private IntPtr hashCodePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                public Func_Status Status => Marshal.GetDelegateForFunctionPointer<Func_Status>(statusPtr);
                                                public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                                public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                                /// <summary>
                                                /// The Kotlin prefix keeps these distinct from the
                                                /// Equals and GetHashCode that every C# struct
                                                /// inherits from object. These properties call the
                                                /// native versions through equalsPtr and hashCodePtr.
                                                /// </summary>
                                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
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
