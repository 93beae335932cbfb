/*
 * Declares three tables of native function pointers for the RFI update model, nested inside
 * structs that act as namespaces, along with the Cdecl delegate signatures used to call through
 * those pointers. Each public property turns a stored IntPtr into a typed delegate by calling
 * Marshal.GetDelegateForFunctionPointer on every read and keeps no delegate itself. The companion
 * table's Instance entry returns the companion handle that every Update entry takes first,
 * together with an RfiUid__Internal and a new value, and each Update entry returns an
 * RfiUpdateModel handle. The co-reviewers delegates give accessor, copy, equality, hash and text
 * calls on a handle passed as thiz.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System.Dynamic;

namespace CodeGen
{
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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct RfiNamespace
                                {
                                    internal unsafe partial struct RfiUpdateModelVTable
                                    {
                                        internal unsafe partial struct CoReviewersVTable {
                                            /// <summary>
                                            /// Reads get_CoReviewersPtr each time and wraps it in a
                                            /// new delegate view. If the pointer is IntPtr.Zero,
                                            /// GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException, so the slot must be filled
                                            /// before this property is read.
                                            /// </summary>
                                            public Func_Get_CoReviewers Get_CoReviewers => Marshal.GetDelegateForFunctionPointer<Func_Get_CoReviewers>(get_CoReviewersPtr);

                                            /// <summary>
                                            /// Same pattern as Get_CoReviewers but over get_UidPtr,
                                            /// yielding the uid that the co-reviewers handle
                                            /// carries.
                                            /// </summary>
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                            /// <summary>
                                            /// Wraps copyPtr; the resulting delegate takes the
                                            /// source handle plus the uid and list to use for the
                                            /// copy.
                                            /// </summary>
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                            /// <summary>
                                            /// Named KotlinEquals rather than Equals, so it doesn't
                                            /// hide ValueType.Equals; calling Equals on this struct
                                            /// still compares the table's own fields, not the
                                            /// native objects.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                            /// <summary>
                                            /// Named KotlinHashCode for the same reason as
                                            /// KotlinEquals: GetHashCode on the struct stays the
                                            /// runtime's value-type hash of the pointer fields.
                                            /// </summary>
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                            /// <summary>
                                            /// The delegate returns a raw IntPtr, not a String, so
                                            /// the caller has to turn the native text into a
                                            /// managed string itself.
                                            /// </summary>
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                            /// <summary>
                                            /// Builds a co-reviewers handle from a uid and a list
                                            /// handle; both arguments are passed by value as native
                                            /// handle structs.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelCoReviewers__Internal Func_CoReviewers(RfiUid__Internal uid, KotlinCollectionsList__Internal coReviewers);

                                            /// <summary>
                                            /// The first parameter is the existing handle, and the
                                            /// remaining two mirror Func_CoReviewers, so a copy is
                                            /// made from the same pair of values as a fresh
                                            /// instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelCoReviewers__Internal Func_Copy(ModelsRfiRfiUpdateModelCoReviewers__Internal thiz, RfiUid__Internal uid, KotlinCollectionsList__Internal coReviewers);

                                            /// <summary>
                                            /// The U1 return attribute reads a single byte, nonzero
                                            /// meaning true, instead of the default four-byte Win32
                                            /// BOOL; using the wrong size would misread the result.
                                            /// The other parameter is a KotlinAny__Internal, so any
                                            /// object handle can be compared.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate Boolean Func_Equals(ModelsRfiRfiUpdateModelCoReviewers__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// Returns the list as a native list handle rather than
                                            /// a managed collection; reading its items needs
                                            /// further native calls.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_CoReviewers(ModelsRfiRfiUpdateModelCoReviewers__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelCoReviewers__Internal thiz);

                                            /// <summary>
                                            /// The hash comes back as a plain 32-bit integer
                                            /// computed on the native side, independent of any
                                            /// managed GetHashCode.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Int32 Func_HashCode(ModelsRfiRfiUpdateModelCoReviewers__Internal thiz);

                                            /// <summary>
                                            /// The result is a pointer to native text; nothing here
                                            /// marshals or releases it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsRfiRfiUpdateModelCoReviewers__Internal thiz);

                                            /// <summary>
                                            /// Takes no arguments, so it can be called without any
                                            /// instance handle; the result is an untyped pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        internal unsafe partial struct CompanionVTable {
                                            /// <summary>
                                            /// As a struct with the default sequential layout,
                                            /// fields sit in declaration order, one pointer-sized
                                            /// slot each. On a 64-bit process typePtr is at offset
                                            /// 0, instancePtr at 8, updateAssignedToPtr at 16, and
                                            /// so on, so reordering or inserting a field shifts
                                            /// every later slot.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Like every property in this table, this throws
                                            /// ArgumentNullException when its pointer field still
                                            /// holds IntPtr.Zero.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            private IntPtr instancePtr;
                                            /// <summary>
                                            /// The handle returned here is the value to pass as
                                            /// thiz to each Update delegate below; none of them can
                                            /// be called without it.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            private IntPtr updateAssignedToPtr;
                                            /// <summary>
                                            /// Produces a delegate whose string argument is
                                            /// marshaled as UTF-8 for the call.
                                            /// </summary>
                                            public Func_UpdateAssignedTo UpdateAssignedTo => Marshal.GetDelegateForFunctionPointer<Func_UpdateAssignedTo>(updateAssignedToPtr);

                                            private IntPtr updateCoReviewersPtr;
                                            /// <summary>
                                            /// The value is a list handle, so the co-reviewer list
                                            /// must already exist on the native side before this
                                            /// update is built.
                                            /// </summary>
                                            public Func_UpdateCoReviewers UpdateCoReviewers => Marshal.GetDelegateForFunctionPointer<Func_UpdateCoReviewers>(updateCoReviewersPtr);

                                            private IntPtr updateCostImpactPtr;
                                            /// <summary>
                                            /// The value argument is a cost impact enum handle, not
                                            /// an integer code.
                                            /// </summary>
                                            public Func_UpdateCostImpact UpdateCostImpact => Marshal.GetDelegateForFunctionPointer<Func_UpdateCostImpact>(updateCostImpactPtr);

                                            private IntPtr updateCustomIdentifierPtr;
                                            public Func_UpdateCustomIdentifier UpdateCustomIdentifier => Marshal.GetDelegateForFunctionPointer<Func_UpdateCustomIdentifier>(updateCustomIdentifierPtr);

                                            private IntPtr updateDisciplinesPtr;
                                            /// <summary>
                                            /// Same list-valued shape as UpdateCoReviewers, taking
                                            /// disciplines as a native list handle.
                                            /// </summary>
                                            public Func_UpdateDisciplines UpdateDisciplines => Marshal.GetDelegateForFunctionPointer<Func_UpdateDisciplines>(updateDisciplinesPtr);

                                            private IntPtr updateDistributionListPtr;
                                            public Func_UpdateDistributionList UpdateDistributionList => Marshal.GetDelegateForFunctionPointer<Func_UpdateDistributionList>(updateDistributionListPtr);

                                            private IntPtr updateDueDatePtr;
                                            /// <summary>
                                            /// The due date travels as a
                                            /// DatetimeAbsoluteDateTime__Internal struct passed by
                                            /// value.
                                            /// </summary>
                                            public Func_UpdateDueDate UpdateDueDate => Marshal.GetDelegateForFunctionPointer<Func_UpdateDueDate>(updateDueDatePtr);

                                            private IntPtr updateLinkedDocumentPtr;
                                            public Func_UpdateLinkedDocument UpdateLinkedDocument => Marshal.GetDelegateForFunctionPointer<Func_UpdateLinkedDocument>(updateLinkedDocumentPtr);

                                            private IntPtr updateLocationPtr;
                                            public Func_UpdateLocation UpdateLocation => Marshal.GetDelegateForFunctionPointer<Func_UpdateLocation>(updateLocationPtr);

                                            private IntPtr updateOfficialResponsePtr;
                                            public Func_UpdateOfficialResponse UpdateOfficialResponse => Marshal.GetDelegateForFunctionPointer<Func_UpdateOfficialResponse>(updateOfficialResponsePtr);

                                            private IntPtr updatePriorityPtr;
                                            /// <summary>
                                            /// Priority is passed as an enum handle, like cost
                                            /// impact, schedule impact and status.
                                            /// </summary>
                                            public Func_UpdatePriority UpdatePriority => Marshal.GetDelegateForFunctionPointer<Func_UpdatePriority>(updatePriorityPtr);

                                            private IntPtr updateQuestionPtr;
                                            public Func_UpdateQuestion UpdateQuestion => Marshal.GetDelegateForFunctionPointer<Func_UpdateQuestion>(updateQuestionPtr);

                                            private IntPtr updateReferencePtr;
                                            public Func_UpdateReference UpdateReference => Marshal.GetDelegateForFunctionPointer<Func_UpdateReference>(updateReferencePtr);

                                            private IntPtr updateRfiCategoriesPtr;
                                            public Func_UpdateRfiCategories UpdateRfiCategories => Marshal.GetDelegateForFunctionPointer<Func_UpdateRfiCategories>(updateRfiCategoriesPtr);

                                            private IntPtr updateScheduleImpactPtr;
                                            public Func_UpdateScheduleImpact UpdateScheduleImpact => Marshal.GetDelegateForFunctionPointer<Func_UpdateScheduleImpact>(updateScheduleImpactPtr);

                                            private IntPtr updateStatusPtr;
                                            public Func_UpdateStatus UpdateStatus => Marshal.GetDelegateForFunctionPointer<Func_UpdateStatus>(updateStatusPtr);

                                            private IntPtr updateSuggestedAnswerPtr;
                                            public Func_UpdateSuggestedAnswer UpdateSuggestedAnswer => Marshal.GetDelegateForFunctionPointer<Func_UpdateSuggestedAnswer>(updateSuggestedAnswerPtr);

                                            /// <summary>
                                            /// updateTitlePtr is the twentieth pointer field, so on
                                            /// a 64-bit process it sits at offset 152 and the table
                                            /// spans 160 bytes; on a 32-bit process it is at 76
                                            /// within 80 bytes.
                                            /// </summary>
                                            private IntPtr updateTitlePtr;
                                            public Func_UpdateTitle UpdateTitle => Marshal.GetDelegateForFunctionPointer<Func_UpdateTitle>(updateTitlePtr);

                                            /// <summary>
                                            /// Returns the companion handle itself, so callers can
                                            /// fetch it once and reuse it for each update.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelCompanion__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// The LPUTF8Str marshaling copies the managed string
                                            /// into a temporary null-terminated UTF-8 buffer for
                                            /// the length of the call; a null String is passed as a
                                            /// null pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateAssignedTo(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);

                                            /// <summary>
                                            /// Every Update delegate shares this shape: companion
                                            /// handle, target uid, new value, returning an update
                                            /// model handle. Only the value type varies between
                                            /// them.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateCoReviewers(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, KotlinCollectionsList__Internal value);

                                            /// <summary>
                                            /// The value is the cost impact enum handle, so a raw
                                            /// number can't be passed where the native code expects
                                            /// an enum object.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateCostImpact(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, ModelsRfiRfiEnumsRfiCostImpact__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateCustomIdentifier(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateDisciplines(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, KotlinCollectionsList__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateDistributionList(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, KotlinCollectionsList__Internal value);

                                            /// <summary>
                                            /// Unlike the string variants, this passes its value as
                                            /// a struct by value, so no UTF-8 buffer is allocated.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateDueDate(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, DatetimeAbsoluteDateTime__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateLinkedDocument(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateLocation(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateOfficialResponse(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);

                                            /// <summary>
                                            /// The enum-valued updates are priority, cost impact,
                                            /// schedule impact and status; each takes its own enum
                                            /// handle type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdatePriority(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, ModelsRfiRfiEnumsRfiPriority__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateQuestion(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateReference(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);

                                            /// <summary>
                                            /// Categories are passed as a native list handle, the
                                            /// same way as co-reviewers, disciplines and the
                                            /// distribution list.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateRfiCategories(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, KotlinCollectionsList__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateScheduleImpact(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, ModelsRfiRfiEnumsRfiScheduleImpact__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateStatus(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, ModelsRfiRfiEnumsRfiStatus__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateSuggestedAnswer(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);

                                            /// <summary>
                                            /// Title uses the same UTF-8 string marshaling as the
                                            /// other text-valued updates, such as question,
                                            /// reference and suggested answer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModel__Internal Func_UpdateTitle(ModelsRfiRfiUpdateModelCompanion__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
                                        }

                                        internal unsafe partial struct CostImpactVTable {
                                            /// <summary>
                                            /// typePtr is the first slot in this table too, at
                                            /// offset 0, and it is the only field here with a
                                            /// wrapping property.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// These fields have no property wrapping them, but
                                            /// each still takes one pointer-sized slot. With
                                            /// typePtr at 0, costImpactPtr lands at 8 and
                                            /// toStringPtr at 72 on a 64-bit process.
                                            /// </summary>
                                            private IntPtr costImpactPtr;
                                            private IntPtr get_CostImpactPtr;
                                            private IntPtr get_UidPtr;
                                            /// <summary>
                                            /// component1 and component2 lack the Ptr suffix that
                                            /// the other fields carry, yet each is still one
                                            /// pointer-sized slot in the sequence.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            /// <summary>
                                            /// copyPtr through toStringPtr appear in the same order
                                            /// as the matching slots in CoReviewersVTable's
                                            /// accessors, so both tables place copy, equals, hash
                                            /// and text entries consecutively.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;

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
#pragma warning restore 1591
