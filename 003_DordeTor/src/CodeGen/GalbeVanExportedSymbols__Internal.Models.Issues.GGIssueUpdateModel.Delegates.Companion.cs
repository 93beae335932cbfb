/*
 * Declares managed mirrors of the native function tables for an issue-update model exposed from
 * Kotlin, so C# code can call into it through function pointers. Each nested table struct pairs a
 * Cdecl delegate type with a private IntPtr slot and a property that turns that slot into a
 * callable delegate via Marshal.GetDelegateForFunctionPointer. The companion table supplies
 * Update* entry points that take an issue uid plus one new value and return an update model. The
 * CustomFields, Description and DueDate tables add a constructor, getters, copy, and Kotlin
 * equality, hashing and string conversion for one kind of update each. The slots are plain IntPtr
 * fields in a sequentially laid out struct, so their declared order sets each slot's byte offset,
 * and moving or removing one shifts every later slot.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CodeGen {
    internal unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal unsafe partial struct KotlinNamespace {
            internal unsafe partial struct RootNamespace {
                internal unsafe partial struct ComNamespace {
                    internal unsafe partial struct DordetorNamespace {
                        internal unsafe partial struct GalbevanNamespace {
                            internal unsafe partial struct ModelsNamespace {
                                internal unsafe partial struct IssuesNamespace {
                                    // Kotlin type com.dordetor.foundation.models.issues.GGIssueUpdateModel
                                    internal unsafe partial struct GGIssueUpdateModelVTable {
                                        internal unsafe partial struct CompanionVTable {
                                            /// <summary>
                                            /// Takes no arguments and returns a bare pointer with
                                            /// no marshalling on the way back, so the caller
                                            /// decides how to interpret it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Every Update* delegate has one shape: the companion
                                            /// instance as thiz, the uid of the issue being
                                            /// changed, then the new value, returning an update
                                            /// model. Here the assignees cross as a Kotlin list
                                            /// handle, passed by value with no per-element
                                            /// conversion.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModel__Internal /* com.dordetor.foundation.models.issues.GGIssueUpdateModel */ Func_UpdateAssignees(ModelsIssuesGGIssueUpdateModelCompanion__Internal thiz, GGIssueUid__Internal uid, KotlinCollectionsList__Internal value);

                                            /// <summary>
                                            /// This is the only update with two trailing arguments,
                                            /// the replacement custom field list and the uid of the
                                            /// definition that changed, matching the argument list
                                            /// of the CustomFields constructor further down.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModel__Internal /* com.dordetor.foundation.models.issues.GGIssueUpdateModel */ Func_UpdateCustomFields(ModelsIssuesGGIssueUpdateModelCompanion__Internal thiz, GGIssueUid__Internal uid, KotlinCollectionsList__Internal newCustomFields, GGIssueCustomFieldDefinitionUid__Internal alteredFieldUid);

                                            /// <summary>
                                            /// LPUTF8Str makes the marshaller copy the managed
                                            /// string into a temporary null-terminated UTF-8 buffer
                                            /// that lasts only for the call, and a null string goes
                                            /// across as a null pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModel__Internal /* com.dordetor.foundation.models.issues.GGIssueUpdateModel */ Func_UpdateDescription(ModelsIssuesGGIssueUpdateModelCompanion__Internal thiz, GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

                                            /// <summary>
                                            /// The due date travels as a relative-date handle by
                                            /// value, the same type that the DueDate table's
                                            /// constructor and copy accept.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModel__Internal /* com.dordetor.foundation.models.issues.GGIssueUpdateModel */ Func_UpdateDueDate(ModelsIssuesGGIssueUpdateModelCompanion__Internal thiz, GGIssueUid__Internal uid, DatetimeRelativeDate__Internal value);

                                            /// <summary>
                                            /// U1 sends the flag as a single byte, 0 or 1, instead
                                            /// of the default four-byte Win32 BOOL, so true arrives
                                            /// as 1 in one byte and does not spill into
                                            /// neighbouring argument bytes.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModel__Internal /* com.dordetor.foundation.models.issues.GGIssueUpdateModel */ Func_UpdateIsPublished(ModelsIssuesGGIssueUpdateModelCompanion__Internal thiz, GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.U1)] bool value);

                                            /// <summary>
                                            /// Same UTF-8 string marshalling as UpdateDescription,
                                            /// applied to the location details text.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModel__Internal /* com.dordetor.foundation.models.issues.GGIssueUpdateModel */ Func_UpdateLocationDetails(ModelsIssuesGGIssueUpdateModelCompanion__Internal thiz, GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

                                            /// <summary>
                                            /// The location is identified by its own uid wrapper
                                            /// type, distinct from the issue uid, so the two cannot
                                            /// be swapped without a compile error.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModel__Internal /* com.dordetor.foundation.models.issues.GGIssueUpdateModel */ Func_UpdateLocationUid(ModelsIssuesGGIssueUpdateModelCompanion__Internal thiz, GGIssueUid__Internal uid, GGLocationUid__Internal value);

                                            /// <summary>
                                            /// Takes the root cause as a uid wrapper rather than as
                                            /// text.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModel__Internal /* com.dordetor.foundation.models.issues.GGIssueUpdateModel */ Func_UpdateRootCauseUid(ModelsIssuesGGIssueUpdateModelCompanion__Internal thiz, GGIssueUid__Internal uid, GGRootCauseUid__Internal value);

                                            /// <summary>
                                            /// Takes the same relative-date handle type as
                                            /// UpdateDueDate, so the two are told apart only by
                                            /// which delegate is called.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModel__Internal /* com.dordetor.foundation.models.issues.GGIssueUpdateModel */ Func_UpdateStartDate(ModelsIssuesGGIssueUpdateModelCompanion__Internal thiz, GGIssueUid__Internal uid, DatetimeRelativeDate__Internal value);

                                            /// <summary>
                                            /// The status is passed as UTF-8 text, not as a uid
                                            /// wrapper like type or root cause.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModel__Internal /* com.dordetor.foundation.models.issues.GGIssueUpdateModel */ Func_UpdateStatus(ModelsIssuesGGIssueUpdateModelCompanion__Internal thiz, GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

                                            /// <summary>
                                            /// The title uses the same UTF-8 marshalling, so the
                                            /// native side receives a temporary buffer that it must
                                            /// not keep past the call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModel__Internal /* com.dordetor.foundation.models.issues.GGIssueUpdateModel */ Func_UpdateTitle(ModelsIssuesGGIssueUpdateModelCompanion__Internal thiz, GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

                                            /// <summary>
                                            /// The issue type is identified by its own uid wrapper.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModel__Internal /* com.dordetor.foundation.models.issues.GGIssueUpdateModel */ Func_UpdateTypeUid(ModelsIssuesGGIssueUpdateModelCompanion__Internal thiz, GGIssueUid__Internal uid, GGIssueTypeUid__Internal value);

                                            /// <summary>
                                            /// Watchers are passed as a Kotlin list handle, with
                                            /// the same rules as UpdateAssignees.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModel__Internal /* com.dordetor.foundation.models.issues.GGIssueUpdateModel */ Func_UpdateWatchers(ModelsIssuesGGIssueUpdateModelCompanion__Internal thiz, GGIssueUid__Internal uid, KotlinCollectionsList__Internal value);
                                        }

                                        // Kotlin type com.dordetor.foundation.models.issues.GGIssueUpdateModel.CustomFields
                                        internal unsafe partial struct CustomFieldsVTable {
                                            /// <summary>
                                            /// Returns a raw pointer like the companion's
                                            /// Func_Type; its slot, typePtr, is the first field of
                                            /// this table.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Constructor entry point: it has no thiz because it
                                            /// builds a new CustomFields update from the three
                                            /// values instead of acting on an existing instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelCustomFields__Internal Func_CustomFields(GGIssueUid__Internal uid, KotlinCollectionsList__Internal newCustomFields, GGIssueCustomFieldDefinitionUid__Internal alteredFieldUid);

                                            /// <summary>
                                            /// Copy takes the existing instance plus a full set of
                                            /// values, so changing one field still means passing
                                            /// the other two, for example values read back through
                                            /// Get_Uid and Get_NewCustomFields.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelCustomFields__Internal Func_Copy(ModelsIssuesGGIssueUpdateModelCustomFields__Internal thiz, GGIssueUid__Internal uid, KotlinCollectionsList__Internal newCustomFields, GGIssueCustomFieldDefinitionUid__Internal alteredFieldUid);

                                            /// <summary>
                                            /// typePtr sits at slot 0 and customFieldsPtr at slot
                                            /// 1, and each property reads whatever pointer is
                                            /// stored at its position.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Each access wraps the stored pointer in a delegate.
                                            /// GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException when the slot holds
                                            /// IntPtr.Zero, so an unfilled slot fails at the first
                                            /// property access rather than when the table is
                                            /// created.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            private IntPtr customFieldsPtr;
                                            public Func_CustomFields CustomFields => Marshal.GetDelegateForFunctionPointer<Func_CustomFields>(customFieldsPtr);

                                            /// <summary>
                                            /// Equality runs the Kotlin implementation against any
                                            /// Kotlin object handle, and the result comes back as
                                            /// one byte through U1.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsIssuesGGIssueUpdateModelCustomFields__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// Returns the uid of the custom field definition whose
                                            /// change produced this update, as a typed wrapper.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGIssueCustomFieldDefinitionUid__Internal /* com.dordetor.foundation.models.issues.GGIssueCustomFieldDefinitionUid */ Func_Get_AlteredFieldUid(ModelsIssuesGGIssueUpdateModelCustomFields__Internal thiz);

                                            /// <summary>
                                            /// Slot 2 of the table, right after the constructor
                                            /// slot.
                                            /// </summary>
                                            private IntPtr get_AlteredFieldUidPtr;
                                            public Func_Get_AlteredFieldUid Get_AlteredFieldUid => Marshal.GetDelegateForFunctionPointer<Func_Get_AlteredFieldUid>(get_AlteredFieldUidPtr);

                                            /// <summary>
                                            /// Returns the replacement list as a Kotlin list
                                            /// handle, so the elements are not copied into managed
                                            /// memory.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_NewCustomFields(ModelsIssuesGGIssueUpdateModelCustomFields__Internal thiz);

                                            private IntPtr get_NewCustomFieldsPtr;
                                            public Func_Get_NewCustomFields Get_NewCustomFields => Marshal.GetDelegateForFunctionPointer<Func_Get_NewCustomFields>(get_NewCustomFieldsPtr);

                                            /// <summary>
                                            /// Returns the uid of the issue this update targets.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueUpdateModelCustomFields__Internal thiz);

                                            private IntPtr get_UidPtr;
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                            /// <summary>
                                            /// I4 pins the result to a 32-bit signed integer, the
                                            /// same width as a C# int, so a negative hash such as
                                            /// -17 arrives unchanged.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.I4)]
                                            internal delegate int Func_HashCode(ModelsIssuesGGIssueUpdateModelCustomFields__Internal thiz);

                                            /// <summary>
                                            /// The string comes back as a raw pointer rather than a
                                            /// marshalled string, so UTF-8 decoding and any release
                                            /// of the native buffer are left to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr /* kotlin.String? */ Func_ToString(ModelsIssuesGGIssueUpdateModelCustomFields__Internal thiz);

                                            /// <summary>
                                            /// Three component slots, one per constructor value,
                                            /// have no accessor here but still take up
                                            /// pointer-sized positions. Removing them would shift
                                            /// copyPtr and every slot after it.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr component3;
                                            /// <summary>
                                            /// Field position, not where the delegate type is
                                            /// declared, decides which pointer Copy reads. copyPtr
                                            /// is slot 8, byte offset 64 in a 64-bit process (8 ×
                                            /// 8).
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                            /// <summary>
                                            /// This calls the Kotlin equality through equalsPtr. It
                                            /// is separate from the managed object.Equals of this
                                            /// struct, which compares the table's own pointer
                                            /// fields.
                                            /// </summary>
                                            private IntPtr equalsPtr;
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                            /// <summary>
                                            /// Reads the Kotlin hash through hashCodePtr, not the
                                            /// managed GetHashCode of the table struct.
                                            /// </summary>
                                            private IntPtr hashCodePtr;
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                            /// <summary>
                                            /// Returns the raw string pointer described at
                                            /// Func_ToString, and the managed ToString of the table
                                            /// is left untouched.
                                            /// </summary>
                                            private IntPtr toStringPtr;
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }

                                        // Kotlin type com.dordetor.foundation.models.issues.GGIssueUpdateModel.Description
                                        internal unsafe partial struct DescriptionVTable {
                                            /// <summary>
                                            /// Same bare-pointer type entry as the other tables,
                                            /// again stored in the first slot.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Builds a Description update from an issue uid and
                                            /// text, with the text marshalled as temporary UTF-8 in
                                            /// the same way as the companion's UpdateDescription.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelDescription__Internal Func_Description(GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string description);

                                            /// <summary>
                                            /// As with CustomFields, copy needs both values again,
                                            /// even when only the text changes.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelDescription__Internal Func_Copy(ModelsIssuesGGIssueUpdateModelDescription__Internal thiz, GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string description);

                                            /// <summary>
                                            /// Slot 0, followed by descriptionPtr at slot 1,
                                            /// mirroring the order of the CustomFields table.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            private IntPtr descriptionPtr;
                                            public Func_Description Description => Marshal.GetDelegateForFunctionPointer<Func_Description>(descriptionPtr);

                                            /// <summary>
                                            /// Kotlin equality with a one-byte boolean result,
                                            /// taking any Kotlin object handle as the other side.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsIssuesGGIssueUpdateModelDescription__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// The text is read back as a raw pointer even though
                                            /// the constructor accepts a managed string, so a round
                                            /// trip needs the caller to decode UTF-8 itself.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr /* kotlin.String? */ Func_Get_Description(ModelsIssuesGGIssueUpdateModelDescription__Internal thiz);

                                            /// <summary>
                                            /// Slot 2, before get_UidPtr, which is the reverse of
                                            /// the order in which the constructor takes its
                                            /// arguments.
                                            /// </summary>
                                            private IntPtr get_DescriptionPtr;
                                            public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);

                                            /// <summary>
                                            /// Returns the target issue uid, the same wrapper type
                                            /// the constructor received.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueUpdateModelDescription__Internal thiz);

                                            private IntPtr get_UidPtr;
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                            /// <summary>
                                            /// 32-bit signed hash, marshalled the same way as in
                                            /// the CustomFields table.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.I4)]
                                            internal delegate int Func_HashCode(ModelsIssuesGGIssueUpdateModelDescription__Internal thiz);

                                            /// <summary>
                                            /// Raw pointer result, with decoding and ownership left
                                            /// to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr /* kotlin.String? */ Func_ToString(ModelsIssuesGGIssueUpdateModelDescription__Internal thiz);

                                            /// <summary>
                                            /// Two component slots here, one per value, so this
                                            /// tail is one slot shorter than in CustomFieldsVTable.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            /// <summary>
                                            /// copyPtr is slot 6 here, byte offset 48 in a 64-bit
                                            /// process (6 × 8), compared with 64 in the
                                            /// CustomFields table.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                            private IntPtr equalsPtr;
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                            private IntPtr hashCodePtr;
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                            private IntPtr toStringPtr;
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }

                                        // Kotlin type com.dordetor.foundation.models.issues.GGIssueUpdateModel.DueDate
                                        internal unsafe partial struct DueDateVTable {
                                            /// <summary>
                                            /// Builds a DueDate update from an issue uid and a
                                            /// relative-date handle, with no thiz, like the other
                                            /// constructors.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelDueDate__Internal Func_DueDate(GGIssueUid__Internal uid, DatetimeRelativeDate__Internal dueDate);

                                            /// <summary>
                                            /// Copy takes both values again alongside the existing
                                            /// instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelDueDate__Internal Func_Copy(ModelsIssuesGGIssueUpdateModelDueDate__Internal thiz, GGIssueUid__Internal uid, DatetimeRelativeDate__Internal dueDate);

                                            /// <summary>
                                            /// Slot 0, using the Func_Type delegate type from this
                                            /// partial struct.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// Slot 1, which holds the constructor entry point.
                                            /// </summary>
                                            private IntPtr dueDatePtr;
                                            public Func_DueDate DueDate => Marshal.GetDelegateForFunctionPointer<Func_DueDate>(dueDatePtr);

                                            /// <summary>
                                            /// Slot 2, the due date getter, which comes before the
                                            /// uid getter as in the Description table.
                                            /// </summary>
                                            private IntPtr get_DueDatePtr;
                                            public Func_Get_DueDate Get_DueDate => Marshal.GetDelegateForFunctionPointer<Func_Get_DueDate>(get_DueDatePtr);

                                            private IntPtr get_UidPtr;
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                            /// <summary>
                                            /// Two component slots, matching the two constructor
                                            /// values.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            /// <summary>
                                            /// Slot 6, byte offset 48 in a 64-bit process, the same
                                            /// position as copyPtr in DescriptionVTable.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                            /// <summary>
                                            /// The last three slots, equality, hash and string,
                                            /// follow copyPtr in the same order in all three
                                            /// tables.
                                            /// </summary>
                                            private IntPtr equalsPtr;
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                            private IntPtr hashCodePtr;
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                            private IntPtr toStringPtr;
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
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
