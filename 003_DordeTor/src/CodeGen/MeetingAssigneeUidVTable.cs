/*
 * Gives managed code typed access to native function tables, one table per identifier kind:
 * assignee, item, participant, topic and meeting. A table stores raw IntPtr slots in a fixed
 * order. Its properties turn a slot into a callable delegate with
 * Marshal.GetDelegateForFunctionPointer. The nested delegate types state each native signature:
 * Cdecl convention, string arguments sent as UTF-8, and string results returned as bare IntPtr.
 * Identifier values cross the boundary as the matching __Internal structs, passed and returned by
 * value. Equality calls take a KotlinAny__Internal as the other operand.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    partial struct GalbeVanExportedSymbols__Internal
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
                            internal partial struct MeetingAssigneeUidVTable
                            {
                                /// <summary>
                                /// Each of these expression-bodied properties converts its pointer
                                /// again on every read; it does not cache the delegate. Where one
                                /// function is called in a loop, hold the delegate in a local. A
                                /// slot that holds IntPtr.Zero makes the Marshal call throw
                                /// ArgumentNullException rather than return null.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                public Func_MeetingAssigneeUid MeetingAssigneeUid => Marshal.GetDelegateForFunctionPointer<Func_MeetingAssigneeUid>(meetingAssigneeUidPtr);
                                /// <summary>
                                /// The trailing underscore separates this property and its delegate
                                /// type from the argument-free pair above. C# cannot declare two
                                /// nested types, or two properties, with the same name in one
                                /// struct.
                                /// </summary>
                                public Func_MeetingAssigneeUid_ MeetingAssigneeUid_ => Marshal.GetDelegateForFunctionPointer<Func_MeetingAssigneeUid_>(meetingAssigneeUid_Ptr);
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                /// <summary>
                                /// The Kotlin prefix keeps these properties from being named
                                /// Equals, GetHashCode-like or ToString, which would hide the
                                /// members every struct inherits from object.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                #region Function Pointer Delegates
                                /// <summary>
                                /// Cdecl means the caller pops the arguments. Every delegate here
                                /// must match the native signature exactly, or the stack is left
                                /// unbalanced after the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                                /// <summary>
                                /// Takes no arguments and returns the identifier struct by value,
                                /// so the result is a copy of whatever the native side hands back.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate MeetingAssigneeUid__Internal Func_MeetingAssigneeUid();
                                /// <summary>
                                /// LPUTF8Str makes the marshaller pass a temporary null-terminated
                                /// UTF-8 copy that is valid only during the call; a null string
                                /// arrives as a null pointer. Native code that keeps the text must
                                /// copy it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate MeetingAssigneeUid__Internal Func_MeetingAssigneeUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string meetingAssigneeUid);
                                /// <summary>
                                /// The result is declared as IntPtr rather than string so that the
                                /// marshaller neither decodes nor frees it. Callers turn it into
                                /// text themselves, for example with Marshal.PtrToStringUTF8.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(MeetingAssigneeUid__Internal thiz);
                                /// <summary>
                                /// Receives the existing value by value plus replacement text, and
                                /// returns a separate identifier struct. The thiz argument is a
                                /// copy, so the managed original is unchanged by the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate MeetingAssigneeUid__Internal Func_Copy(MeetingAssigneeUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string meetingAssigneeUid);
                                /// <summary>
                                /// U1 reads the native result as a single byte, where zero is false
                                /// and anything else is true. The default bool marshalling is a
                                /// four-byte BOOL, which would also read three bytes the native
                                /// function never set.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(MeetingAssigneeUid__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// The hash arrives as a plain 32-bit int with no conversion, so it
                                /// can be used directly as a managed hash value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(MeetingAssigneeUid__Internal thiz);
                                /// <summary>
                                /// Like Get_UidString, the text is returned as a raw pointer, which
                                /// leaves decoding to the caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(MeetingAssigneeUid__Internal thiz);
                                #endregion
                            }

                            /// <summary>
                            /// Same slot layout and delegate set as the assignee table, typed for
                            /// MeetingItemUid__Internal. Its delegate types are nested separately,
                            /// so Func_Copy here is a different type from the assignee table's
                            /// Func_Copy, and one cannot be assigned to the other.
                            /// </summary>
                            internal struct MeetingItemUidVTable
                            {
                                /// <summary>
                                /// A struct's fields are laid out sequentially in declaration
                                /// order. When the struct is filled from a native table, that order
                                /// decides which native slot each pointer comes from. Reordering,
                                /// inserting or removing a field shifts every later slot, so a
                                /// property would then call the wrong function.
                                /// </summary>
                                IntPtr typePtr;
                                /// <summary>
                                /// Backs the argument-free MeetingItemUid delegate, while the
                                /// underscored field next to it backs the overload that takes a
                                /// UTF-8 string.
                                /// </summary>
                                IntPtr meetingItemUidPtr;
                                IntPtr meetingItemUid_Ptr;
                                IntPtr get_UidStringPtr;
                                IntPtr copyPtr;
                                IntPtr equalsPtr;
                                IntPtr hashCodePtr;
                                IntPtr toStringPtr;
                                /// <summary>
                                /// The pointer-to-delegate pairing relies on field and property
                                /// sharing a name stem; a mismatch would still compile and call a
                                /// function with the wrong signature.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                public Func_MeetingItemUid MeetingItemUid => Marshal.GetDelegateForFunctionPointer<Func_MeetingItemUid>(meetingItemUidPtr);
                                public Func_MeetingItemUid_ MeetingItemUid_ => Marshal.GetDelegateForFunctionPointer<Func_MeetingItemUid_>(meetingItemUid_Ptr);
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                #region Function Pointer Delegates
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                                /// <summary>
                                /// Two delegate types that return the same struct, one with no
                                /// arguments and one with a string, mirror the two native entry
                                /// points held in the second and third slots.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate MeetingItemUid__Internal Func_MeetingItemUid();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate MeetingItemUid__Internal Func_MeetingItemUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string meetingItemUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(MeetingItemUid__Internal thiz);
                                /// <summary>
                                /// The string argument is marshalled as UTF-8 just as in the
                                /// single-argument constructor delegate, so both need the same
                                /// handling on the native side.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate MeetingItemUid__Internal Func_Copy(MeetingItemUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string meetingItemUid);
                                /// <summary>
                                /// One-byte bool return, for the same reason as in the assignee
                                /// table.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(MeetingItemUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(MeetingItemUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(MeetingItemUid__Internal thiz);
                                #endregion
                            }

                            /// <summary>
                            /// Participant identifiers use the identical eight-slot shape. Only the
                            /// struct type that the delegates pass and return changes, to
                            /// MeetingParticipantUid__Internal.
                            /// </summary>
                            internal struct MeetingParticipantUidVTable
                            {
                                /// <summary>
                                /// The slot order matches the item table. Code that copies a table
                                /// pattern between identifier kinds can rely on positions lining
                                /// up, but only while every table keeps this order.
                                /// </summary>
                                IntPtr typePtr;
                                IntPtr meetingParticipantUidPtr;
                                IntPtr meetingParticipantUid_Ptr;
                                IntPtr get_UidStringPtr;
                                IntPtr copyPtr;
                                IntPtr equalsPtr;
                                IntPtr hashCodePtr;
                                IntPtr toStringPtr;
                                /// <summary>
                                /// Reading Type, for example, calls GetDelegateForFunctionPointer
                                /// on typePtr and yields a Func_Type that can then be invoked with
                                /// no arguments to get back an IntPtr.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                public Func_MeetingParticipantUid MeetingParticipantUid => Marshal.GetDelegateForFunctionPointer<Func_MeetingParticipantUid>(meetingParticipantUidPtr);
                                public Func_MeetingParticipantUid_ MeetingParticipantUid_ => Marshal.GetDelegateForFunctionPointer<Func_MeetingParticipantUid_>(meetingParticipantUid_Ptr);
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                #region Function Pointer Delegates
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate MeetingParticipantUid__Internal Func_MeetingParticipantUid();
                                /// <summary>
                                /// Passing null for meetingParticipantUid sends a null pointer to
                                /// native code rather than an empty string.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate MeetingParticipantUid__Internal Func_MeetingParticipantUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string meetingParticipantUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(MeetingParticipantUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate MeetingParticipantUid__Internal Func_Copy(MeetingParticipantUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string meetingParticipantUid);
                                /// <summary>
                                /// The other operand is typed as KotlinAny__Internal rather than
                                /// the participant struct, so the comparison can receive any value
                                /// wrapped in that struct.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(MeetingParticipantUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(MeetingParticipantUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(MeetingParticipantUid__Internal thiz);
                                #endregion
                            }

                            /// <summary>
                            /// Topic identifiers follow the same eight-slot pattern, with delegates
                            /// typed for MeetingTopicUid__Internal.
                            /// </summary>
                            internal struct MeetingTopicUidVTable
                            {
                                /// <summary>
                                /// Keep this order in step with the native slots, exactly as for
                                /// the other tables.
                                /// </summary>
                                IntPtr typePtr;
                                IntPtr meetingTopicUidPtr;
                                IntPtr meetingTopicUid_Ptr;
                                IntPtr get_UidStringPtr;
                                IntPtr copyPtr;
                                IntPtr equalsPtr;
                                IntPtr hashCodePtr;
                                IntPtr toStringPtr;
                                /// <summary>
                                /// Each delegate returned here is tied to this table's nested
                                /// delegate types, which keeps a topic delegate from being assigned
                                /// where a participant one is expected.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                public Func_MeetingTopicUid MeetingTopicUid => Marshal.GetDelegateForFunctionPointer<Func_MeetingTopicUid>(meetingTopicUidPtr);
                                public Func_MeetingTopicUid_ MeetingTopicUid_ => Marshal.GetDelegateForFunctionPointer<Func_MeetingTopicUid_>(meetingTopicUid_Ptr);
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                #region Function Pointer Delegates
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate MeetingTopicUid__Internal Func_MeetingTopicUid();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate MeetingTopicUid__Internal Func_MeetingTopicUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string meetingTopicUid);
                                /// <summary>
                                /// The returned pointer is not freed by the marshaller; any release
                                /// it needs is outside these declarations.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(MeetingTopicUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate MeetingTopicUid__Internal Func_Copy(MeetingTopicUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string meetingTopicUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(MeetingTopicUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(MeetingTopicUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(MeetingTopicUid__Internal thiz);
                                #endregion
                            }

                            internal partial struct MeetingUidVTable
                            {
                                /// <summary>
                                /// Meeting identifiers declare the same eight pointer slots in the
                                /// same order as the other tables, so the struct's size and slot
                                /// offsets match theirs.
                                /// </summary>
                                IntPtr typePtr;
                                IntPtr meetingUidPtr;
                                IntPtr meetingUid_Ptr;
                                IntPtr get_UidStringPtr;
                                IntPtr copyPtr;
                                IntPtr equalsPtr;
                                IntPtr hashCodePtr;
                                IntPtr toStringPtr;
                                /// <summary>
                                /// These properties follow the same pattern: every read wraps the
                                /// stored pointer in a new delegate of the named type.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                public Func_MeetingUid MeetingUid => Marshal.GetDelegateForFunctionPointer<Func_MeetingUid>(meetingUidPtr);
                                public Func_MeetingUid_ MeetingUid_ => Marshal.GetDelegateForFunctionPointer<Func_MeetingUid_>(meetingUid_Ptr);
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                            }
                        }
                    }
                }
            }
        }
    }
}
