/*
 * Describes as C# delegate types the native Cdecl entry points of a meeting topic model: a
 * constructor, a copy, one getter for each of its eight values, equality, hash code, string form
 * and a type query. Every instance entry takes the model handle as its first argument, thiz.
 * Func_MeetingTopicModel and Func_Copy both return a new handle, but only Func_MeetingTopicModel
 * needs no handle as input.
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
                                    internal partial struct MeetingTopicModelVTable {
                                        /// <summary>
                                        /// Each read calls Marshal.GetDelegateForFunctionPointer on
                                        /// hashCodePtr, which throws if the pointer is null. The
                                        /// resulting Func_HashCode takes a model handle and returns
                                        /// the native hash as an int. The Kotlin prefix keeps it
                                        /// apart from the GetHashCode that every C# struct
                                        /// inherits.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// The Func_ToString built from toStringPtr returns an
                                        /// IntPtr, so the text comes back as a raw native pointer
                                        /// rather than a managed string, and it must be read from
                                        /// that address.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Copy takes the source handle and a full set of the eight
                                        /// values, with none optional. To keep a field unchanged, a
                                        /// caller must pass its current value, for example one read
                                        /// with the matching getter. The three string arguments are
                                        /// marshalled as null-terminated UTF-8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingMeetingTopicModel__Internal Func_Copy(ModelsMeetingMeetingTopicModel__Internal thiz, MeetingTopicUid__Internal uid, MeetingUid__Internal meetingId, long orderIndex, [MarshalAs(UnmanagedType.LPUTF8Str)]string name, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)]string createdBy, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)]string updatedBy);
                                        /// <summary>
                                        /// Equals accepts any Kotlin object, not only another topic
                                        /// model. Its result is marshalled as one byte (U1), where
                                        /// zero is false and any other value is true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(ModelsMeetingMeetingTopicModel__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsMeetingMeetingTopicModel__Internal thiz);
                                        /// <summary>
                                        /// The string getters (CreatedBy here, Name and UpdatedBy
                                        /// below) return IntPtr, unlike the string inputs of Copy
                                        /// and the constructor, which are marshalled as UTF-8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Get_CreatedBy(ModelsMeetingMeetingTopicModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate MeetingUid__Internal Func_Get_MeetingId(ModelsMeetingMeetingTopicModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Get_Name(ModelsMeetingMeetingTopicModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate long Func_Get_OrderIndex(ModelsMeetingMeetingTopicModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate MeetingTopicUid__Internal Func_Get_Uid(ModelsMeetingMeetingTopicModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsMeetingMeetingTopicModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Get_UpdatedBy(ModelsMeetingMeetingTopicModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_HashCode(ModelsMeetingMeetingTopicModel__Internal thiz);
                                        /// <summary>
                                        /// Takes the same eight values as Copy, in the same order,
                                        /// but no thiz, so it can create a handle without an
                                        /// existing one.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingMeetingTopicModel__Internal Func_MeetingTopicModel(MeetingTopicUid__Internal uid, MeetingUid__Internal meetingId, long orderIndex, [MarshalAs(UnmanagedType.LPUTF8Str)]string name, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)]string createdBy, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)]string updatedBy);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_ToString(ModelsMeetingMeetingTopicModel__Internal thiz);
                                        /// <summary>
                                        /// Type takes no arguments and returns a raw pointer, so
                                        /// its result does not depend on any model handle.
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
