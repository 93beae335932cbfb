/*
 * Maps tables of native function pointers for several repository objects and their nested value
 * types onto C# structs, and exposes each slot as a Cdecl delegate. A table is read as a struct
 * whose IntPtr fields sit in declaration order, so each field must line up with one slot of the
 * native table. A property then turns that slot into a callable delegate through
 * Marshal.GetDelegateForFunctionPointer. Calls that act on an object take it as the first
 * argument, named thiz, while the Type entries take no arguments and return a raw nint. Strings
 * cross the boundary as UTF-8 and booleans as a single byte.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS0108, CS8618, CS8632

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {

        internal partial struct KotlinNamespace {

            internal partial struct RootNamespace {

                internal partial struct ComNamespace {

                    internal partial struct DordetorNamespace {

                        internal partial struct GalbevanNamespace {

                            internal partial struct RepositoriesNamespace {

                                internal partial struct CreatedByVTable {
                                    /// <summary>
                                    /// Slots are read in field order: these four come first,
                                    /// followed by the userEmails table and then the userIds table,
                                    /// since those two fields come last in this declaration.
                                    /// Inserting, removing or reordering a field shifts every later
                                    /// slot and makes the properties call the wrong native
                                    /// function.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// Each read of this property builds a delegate from the stored
                                    /// pointer again. If the slot holds IntPtr.Zero,
                                    /// GetDelegateForFunctionPointer throws ArgumentNullException
                                    /// instead of returning a delegate.
                                    /// </summary>
                                    internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    private IntPtr createdByPtr;
                                    internal Func_CreatedBy CreatedBy => Marshal.GetDelegateForFunctionPointer<Func_CreatedBy>(createdByPtr);

                                    private IntPtr get_SizePtr;
                                    internal Func_Get_Size Get_Size => Marshal.GetDelegateForFunctionPointer<Func_Get_Size>(get_SizePtr);

                                    private IntPtr isEmptyPtr;
                                    internal Func_IsEmpty IsEmpty => Marshal.GetDelegateForFunctionPointer<Func_IsEmpty>(isEmptyPtr);

                                    internal partial struct UserIdsVTable {
                                        /// <summary>
                                        /// Declaring UserIdsVTable inside CreatedByVTable adds
                                        /// nothing to the outer layout; only the userIds field
                                        /// further down embeds its eight pointer slots.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        private IntPtr userIdsPtr;
                                        internal Func_UserIds UserIds => Marshal.GetDelegateForFunctionPointer<Func_UserIds>(userIdsPtr);

                                        private IntPtr get_IdsPtr;
                                        internal Func_Get_Ids Get_Ids => Marshal.GetDelegateForFunctionPointer<Func_Get_Ids>(get_IdsPtr);

                                        /// <summary>
                                        /// component1 has no accessor but still occupies one
                                        /// pointer slot, which keeps copyPtr and the entries after
                                        /// it at their positions.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                    }

                                    /// <summary>
                                    /// Holds eight pointer slots in the same order as
                                    /// UserIdsVTable. Unlike that struct, it declares its own
                                    /// delegate types, so the signature each slot is called with is
                                    /// visible right above its field.
                                    /// </summary>
                                    internal struct UserEmailsVTable {
                                        /// <summary>
                                        /// Cdecl makes the caller clean up the arguments. The
                                        /// native function must use the same convention, or on
                                        /// 32-bit x86 the stack is left unbalanced after each call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        private IntPtr typePtr;
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// UserEmails takes a list handle and returns a
                                        /// RepositoriesCreatedByUserEmails__Internal, which is the
                                        /// thiz value that the Get_Emails, Copy, Equals, HashCode
                                        /// and ToString delegates below expect.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RepositoriesCreatedByUserEmails__Internal Func_UserEmails(KotlinCollectionsList__Internal emails) ;

                                        private IntPtr userEmailsPtr;
                                        internal Func_UserEmails UserEmails => Marshal.GetDelegateForFunctionPointer<Func_UserEmails>(userEmailsPtr);

                                        /// <summary>
                                        /// Get_Emails takes the value that UserEmails returns and
                                        /// hands back a list handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Emails(RepositoriesCreatedByUserEmails__Internal thiz) ;

                                        private IntPtr get_EmailsPtr;
                                        internal Func_Get_Emails Get_Emails => Marshal.GetDelegateForFunctionPointer<Func_Get_Emails>(get_EmailsPtr);

                                        /// <summary>
                                        /// component1 keeps its slot without a delegate, so Copy is
                                        /// read from the slot after it.
                                        /// </summary>
                                        private IntPtr component1;
                                        /// <summary>
                                        /// Copy takes the existing value plus a list and returns a
                                        /// RepositoriesCreatedByUserEmails__Internal. The value
                                        /// comes back as a return result rather than through thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RepositoriesCreatedByUserEmails__Internal Func_Copy(RepositoriesCreatedByUserEmails__Internal thiz, KotlinCollectionsList__Internal emails) ;

                                        private IntPtr copyPtr;
                                        internal Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// The return is marshaled as one unsigned byte: zero
                                        /// becomes false and any nonzero value becomes true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAsAttribute(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(RepositoriesCreatedByUserEmails__Internal thiz, KotlinAny__Internal other) ;

                                        private IntPtr equalsPtr;
                                        /// <summary>
                                        /// Named KotlinEquals because a member called Equals would
                                        /// hide the Equals method that every struct inherits from
                                        /// object.
                                        /// </summary>
                                        internal Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(RepositoriesCreatedByUserEmails__Internal thiz) ;

                                        private IntPtr hashCodePtr;
                                        /// <summary>
                                        /// KotlinHashCode passes back the native int unchanged;
                                        /// nothing here ties it to GetHashCode.
                                        /// </summary>
                                        internal Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// ToString returns a raw nint, not a string, so no
                                        /// conversion to a C# string happens in this delegate; the
                                        /// caller receives only the pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(RepositoriesCreatedByUserEmails__Internal thiz) ;

                                        private IntPtr toStringPtr;
                                        internal Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    }
                                    /// <summary>
                                    /// userEmails is declared before userIds, so its eight slots
                                    /// come first in memory even though UserIdsVTable is declared
                                    /// first above.
                                    /// </summary>
                                    internal UserEmailsVTable userEmails;
                                    internal UserIdsVTable userIds;
                                }

                                /// <summary>
                                /// Holds twelve pointer slots, from typePtr to sentSuccessPtr, in
                                /// the order of the fields below. The delegate type declared above
                                /// each field gives the signature used for that slot.
                                /// </summary>
                                internal struct CommentRepositoryVTable {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    private IntPtr typePtr;
                                    internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// destinationUid is marshaled as LPUTF8Str. The marshaler
                                    /// copies the C# string into a temporary null-terminated UTF-8
                                    /// buffer for the duration of the call, and passes a null
                                    /// pointer for a null string. The native side therefore must
                                    /// not keep the pointer after it returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ByCommentDestination(RepositoriesCommentRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string destinationUid, ModelsCommentCommentType__Internal commentDestinationType) ;

                                    private IntPtr byCommentDestinationPtr;
                                    internal Func_ByCommentDestination ByCommentDestination => Marshal.GetDelegateForFunctionPointer<Func_ByCommentDestination>(byCommentDestinationPtr);

                                    /// <summary>
                                    /// CommitDraft takes a userId and a draft and returns a comment
                                    /// list model. As with every instance entry here, the
                                    /// repository handle goes first.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsCommentCommentListModel__Internal Func_CommitDraft(RepositoriesCommentRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string userId, ModelsCommentCommentDraftModel__Internal draft) ;

                                    private IntPtr commitDraftPtr;
                                    internal Func_CommitDraft CommitDraft => Marshal.GetDelegateForFunctionPointer<Func_CommitDraft>(commitDraftPtr);

                                    /// <summary>
                                    /// operationDescription and userId are both strings, so
                                    /// swapping them at a call site still compiles and passes the
                                    /// wrong text. Note too that this order puts userId last, while
                                    /// CommitDraft takes it before the draft.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SyncPushOperationsBasePushOperation__Internal Func_CreateComment(RepositoriesCommentRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, ModelsCommentCommentDraftModel__Internal draft, [MarshalAs(UnmanagedType.LPUTF8Str)] string userId) ;

                                    private IntPtr createCommentPtr;
                                    internal Func_CreateComment CreateComment => Marshal.GetDelegateForFunctionPointer<Func_CreateComment>(createCommentPtr);

                                    /// <summary>
                                    /// DeleteAll returns void, so its outcome cannot be read from
                                    /// the return value; it takes only the repository handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesCommentRepository__Internal thiz) ;

                                    private IntPtr deleteAllPtr;
                                    internal Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteCommentDraft(RepositoriesCommentRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string destinationUid, ModelsCommentCommentType__Internal commentDestinationType) ;

                                    private IntPtr deleteCommentDraftPtr;
                                    internal Func_DeleteCommentDraft DeleteCommentDraft => Marshal.GetDelegateForFunctionPointer<Func_DeleteCommentDraft>(deleteCommentDraftPtr);

                                    /// <summary>
                                    /// ForDestinationSorted and ForProject return
                                    /// ListQuery__Internal, while ByCommentDestination, ForUid and
                                    /// LatestSyncedComment return OneQuery__Internal. The delegate
                                    /// type of each slot fixes which of the two comes back.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ForDestinationSorted(RepositoriesCommentRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string destinationUid) ;

                                    private IntPtr forDestinationSortedPtr;
                                    internal Func_ForDestinationSorted ForDestinationSorted => Marshal.GetDelegateForFunctionPointer<Func_ForDestinationSorted>(forDestinationSortedPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ForProject(RepositoriesCommentRepository__Internal thiz) ;

                                    private IntPtr forProjectPtr;
                                    internal Func_ForProject ForProject => Marshal.GetDelegateForFunctionPointer<Func_ForProject>(forProjectPtr);

                                    /// <summary>
                                    /// ForUid takes a CommentUid__Internal struct by value rather
                                    /// than a string, unlike the lookups keyed by destinationUid.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ForUid(RepositoriesCommentRepository__Internal thiz, CommentUid__Internal uid) ;

                                    private IntPtr forUidPtr;
                                    internal Func_ForUid ForUid => Marshal.GetDelegateForFunctionPointer<Func_ForUid>(forUidPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_LatestSyncedComment(RepositoriesCommentRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string destinationUid) ;

                                    private IntPtr latestSyncedCommentPtr;
                                    internal Func_LatestSyncedComment LatestSyncedComment => Marshal.GetDelegateForFunctionPointer<Func_LatestSyncedComment>(latestSyncedCommentPtr);

                                    /// <summary>
                                    /// SaveCommentDraft receives only the draft, whereas
                                    /// DeleteCommentDraft above picks a draft by destination uid
                                    /// and comment type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_SaveCommentDraft(RepositoriesCommentRepository__Internal thiz, ModelsCommentCommentDraftModel__Internal draft) ;

                                    private IntPtr saveCommentDraftPtr;
                                    internal Func_SaveCommentDraft SaveCommentDraft => Marshal.GetDelegateForFunctionPointer<Func_SaveCommentDraft>(saveCommentDraftPtr);

                                    /// <summary>
                                    /// SentSuccess takes the same CommentUid__Internal argument as
                                    /// ForUid and returns nothing.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_SentSuccess(RepositoriesCommentRepository__Internal thiz, CommentUid__Internal uid) ;

                                    private IntPtr sentSuccessPtr;
                                    internal Func_SentSuccess SentSuccess => Marshal.GetDelegateForFunctionPointer<Func_SentSuccess>(sentSuccessPtr);
                                }

                                internal partial struct CalibrationRepositoryVTable {
                                    /// <summary>
                                    /// This CalibrationRepositoryVTable block declares only a
                                    /// delegate type and adds no fields, so it changes no slot
                                    /// positions. Its scaleUnits string is passed as UTF-8 just
                                    /// like the other string arguments.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_UpdateScaleUnits(RepositoriesCalibrationRepository__Internal thiz, CalibrationUid__Internal calibrationUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string scaleUnits) ;
                                }

                                /// <summary>
                                /// Holds six pointer slots in field order: type, byCompanyUid,
                                /// byMemberGroupId, membersCount, selectAll and
                                /// selectQueriedCompanies.
                                /// </summary>
                                internal struct CompanyRepositoryVTable {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    private IntPtr typePtr;
                                    internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ByCompanyUid(RepositoriesCompanyRepository__Internal thiz, CompanyUid__Internal uid) ;

                                    private IntPtr byCompanyUidPtr;
                                    internal Func_ByCompanyUid ByCompanyUid => Marshal.GetDelegateForFunctionPointer<Func_ByCompanyUid>(byCompanyUidPtr);

                                    /// <summary>
                                    /// ByMemberGroupId takes an OxygenUid__Internal rather than a
                                    /// CompanyUid__Internal. The two single-result lookups
                                    /// therefore differ by argument type as well as by slot.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ByMemberGroupId(RepositoriesCompanyRepository__Internal thiz, OxygenUid__Internal groupId) ;

                                    private IntPtr byMemberGroupIdPtr;
                                    internal Func_ByMemberGroupId ByMemberGroupId => Marshal.GetDelegateForFunctionPointer<Func_ByMemberGroupId>(byMemberGroupIdPtr);

                                    /// <summary>
                                    /// MembersCount takes only the repository handle and returns a
                                    /// ListQuery__Internal rather than an integer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_MembersCount(RepositoriesCompanyRepository__Internal thiz) ;

                                    private IntPtr membersCountPtr;
                                    internal Func_MembersCount MembersCount => Marshal.GetDelegateForFunctionPointer<Func_MembersCount>(membersCountPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectAll(RepositoriesCompanyRepository__Internal thiz) ;

                                    private IntPtr selectAllPtr;
                                    internal Func_SelectAll SelectAll => Marshal.GetDelegateForFunctionPointer<Func_SelectAll>(selectAllPtr);

                                    /// <summary>
                                    /// searchQuery is copied into a temporary UTF-8 buffer for the
                                    /// call. An empty string still passes a valid pointer to a lone
                                    /// terminator, while null passes a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectQueriedCompanies(RepositoriesCompanyRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery) ;

                                    private IntPtr selectQueriedCompaniesPtr;
                                    /// <summary>
                                    /// This is the last slot in the table. Adding an entry after it
                                    /// lengthens the struct without moving earlier slots, while
                                    /// adding one anywhere above moves every later slot.
                                    /// </summary>
                                    internal Func_SelectQueriedCompanies SelectQueriedCompanies => Marshal.GetDelegateForFunctionPointer<Func_SelectQueriedCompanies>(selectQueriedCompaniesPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore CS0108, CS8618, CS8632
