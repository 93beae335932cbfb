/*
 * Declares the managed signatures for the native functions behind the RFI update-status companion,
 * and exposes five of them as properties that turn stored function pointers into callable
 * delegates. Each of the six Update delegates takes the companion handle as thiz and an RFI uid,
 * adds its own status-specific arguments, and returns an RfiUpdateStatusModel handle. Every
 * delegate here uses the cdecl convention, which has to match how the native side exports the
 * functions or the stack is left unbalanced after a call.
 */
namespace CodeGen
{
    using global::System.Runtime;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;

    internal unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct RfiNamespace {
                                    internal partial struct RfiUpdateStatusModelVTable {
                                        internal partial struct CompanionVTable {
                                            /// <summary>
                                            /// Each read builds a new delegate over the address in
                                            /// updateOpenPtr through
                                            /// Marshal.GetDelegateForFunctionPointer, so a caller
                                            /// making many calls can keep the returned delegate
                                            /// instead of reading the property each time; a zero
                                            /// pointer makes the read throw ArgumentNullException.
                                            /// </summary>
                                            public Func_UpdateOpen UpdateOpen { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateOpen>(updateOpenPtr); }
                                            /// <summary>
                                            /// Resolves updateOpenRev2Ptr the same way, giving the
                                            /// shorter factory that takes only uid, assignee and
                                            /// co-reviewers.
                                            /// </summary>
                                            public Func_UpdateOpenRev2 UpdateOpenRev2 { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateOpenRev2>(updateOpenRev2Ptr); }
                                            /// <summary>
                                            /// Resolves updateStatusWithCommentPtr; the delegate
                                            /// pairs a status with a free-text comment.
                                            /// </summary>
                                            public Func_UpdateStatusWithComment UpdateStatusWithComment { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateStatusWithComment>(updateStatusWithCommentPtr); }
                                            /// <summary>
                                            /// Resolves updateStatusWithResponsePtr; same shape as
                                            /// UpdateStatusWithComment, but the string is sent as
                                            /// the official response.
                                            /// </summary>
                                            public Func_UpdateStatusWithResponse UpdateStatusWithResponse { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateStatusWithResponse>(updateStatusWithResponsePtr); }
                                            /// <summary>
                                            /// Resolves updateSubmittedPtr; the resulting delegate
                                            /// takes an assignee and a due date.
                                            /// </summary>
                                            public Func_UpdateSubmitted UpdateSubmitted { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateSubmitted>(updateSubmittedPtr); }
                                            /// <summary>
                                            /// Takes no arguments and returns the companion handle,
                                            /// which is the value the Update delegates expect as
                                            /// their thiz argument.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModelCompanion__Internal Func_Instance();
                                            /// <summary>
                                            /// Returns the type handle as a raw nint; the result is
                                            /// not marshaled into any managed type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            /// <summary>
                                            /// Each string is copied into a temporary
                                            /// null-terminated UTF-8 buffer for the duration of the
                                            /// call and freed afterwards, so native code must not
                                            /// keep those pointers; a null string is passed as a
                                            /// null pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModel__Internal Func_UpdateClosed(
                                                ModelsRfiRfiUpdateStatusModelCompanion__Internal thiz,
                                                RfiUid__Internal uid,
                                                KotlinCollectionsList__Internal distributionList,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string comment,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string officialResponse,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string closedById
                                            );
                                            /// <summary>
                                            /// Takes the same seven values, in the same order, as
                                            /// the Open constructor delegate in OpenVTable, with
                                            /// the companion handle placed in front of them.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModel__Internal Func_UpdateOpen(
                                                ModelsRfiRfiUpdateStatusModelCompanion__Internal thiz,
                                                RfiUid__Internal uid,
                                                ModelsRfiRfiEnumsRfiStatus__Internal status,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string customIdentifier,
                                                KotlinCollectionsList__Internal coReviewers,
                                                KotlinCollectionsList__Internal distributionList,
                                                DatetimeAbsoluteDateTime__Internal dueDate
                                            );
                                            /// <summary>
                                            /// Carries only uid, assignee and co-reviewers, the
                                            /// same three values that OpenRev2VTable's Copy
                                            /// delegate accepts after thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModel__Internal Func_UpdateOpenRev2(
                                                ModelsRfiRfiUpdateStatusModelCompanion__Internal thiz,
                                                RfiUid__Internal uid,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo,
                                                KotlinCollectionsList__Internal coReviewers
                                            );
                                            /// <summary>
                                            /// Has the same parameter list as
                                            /// Func_UpdateStatusWithResponse, so swapping the two
                                            /// pointers would still marshal cleanly but would store
                                            /// the text under the wrong meaning.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModel__Internal Func_UpdateStatusWithComment(
                                                ModelsRfiRfiUpdateStatusModelCompanion__Internal thiz,
                                                RfiUid__Internal uid,
                                                ModelsRfiRfiEnumsRfiStatus__Internal status,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string comment
                                            );
                                            /// <summary>
                                            /// The officialResponse string is marshaled as UTF-8,
                                            /// like every string parameter in this file.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModel__Internal Func_UpdateStatusWithResponse(
                                                ModelsRfiRfiUpdateStatusModelCompanion__Internal thiz,
                                                RfiUid__Internal uid,
                                                ModelsRfiRfiEnumsRfiStatus__Internal status,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string officialResponse
                                            );
                                            /// <summary>
                                            /// dueDate is passed as the AbsoluteDateTime handle and
                                            /// is not converted from a managed date type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModel__Internal Func_UpdateSubmitted(
                                                ModelsRfiRfiUpdateStatusModelCompanion__Internal thiz,
                                                RfiUid__Internal uid,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo,
                                                DatetimeAbsoluteDateTime__Internal dueDate
                                            );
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
