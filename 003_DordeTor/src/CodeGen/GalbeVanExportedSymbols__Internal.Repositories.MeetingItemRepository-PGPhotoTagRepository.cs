/*
 * Exposes native function-pointer tables for the meeting-item, meeting-participant, meeting,
 * meeting-topic and photo-tag repositories, nested inside partial namespace-like structs so that
 * other partial declarations can extend the same types. Each table struct keeps one IntPtr slot
 * per operation in a fixed order, and a matching property turns that slot into a callable delegate
 * through Marshal.GetDelegateForFunctionPointer. The delegate types fix the Cdecl calling
 * convention and the argument shapes. Every operation except Func_Type takes the repository handle
 * as thiz first. Results come back as query wrappers, uid wrappers, raw pointers or nothing, and
 * string arguments cross as null-terminated UTF-8.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct RepositoriesNamespace
                            {
                                internal unsafe partial struct MeetingItemRepositoryVTable
                                {
                                    /// <summary>
                                    /// Bulk delete for meeting items: the receiver comes first,
                                    /// then a Kotlin list wrapper of uids; the return type is void,
                                    /// so the caller gets no count or status back from the call
                                    /// itself.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Delete_(RepositoriesMeetingItemRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    /// <summary>
                                    /// Keyed by MeetingUid rather than MeetingItemUid, and it
                                    /// returns a ListQuery wrapper instead of materialised items,
                                    /// so any rows are read through that wrapper afterwards.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GetItemsForMeetingID(RepositoriesMeetingItemRepository__Internal thiz, MeetingUid__Internal meetingId);
                                    /// <summary>
                                    /// Single-item lookup by item uid; it yields a OneQuery
                                    /// wrapper, unlike the list-returning lookups above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ItemWithUid(RepositoriesMeetingItemRepository__Internal thiz, MeetingItemUid__Internal uid);
                                    /// <summary>
                                    /// Takes nothing but the receiver, so there is no filtering on
                                    /// this path; narrowing by meeting goes through
                                    /// Func_GetItemsForMeetingID.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectAll(RepositoriesMeetingItemRepository__Internal thiz);
                                    /// <summary>
                                    /// Func_Type is the only delegate without a thiz parameter, so
                                    /// it can be invoked without a repository instance, and its
                                    /// result stays a raw IntPtr with no managed conversion.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                /// <summary>
                                /// The struct holds only IntPtr fields, so the default sequential
                                /// layout puts them at consecutive pointer-sized offsets: type
                                /// first, then the operations in alphabetical order. When the
                                /// struct is read from native memory, this order, not the field
                                /// names, decides which native function each property reaches. The
                                /// properties and nested delegate types take no space in the
                                /// layout.
                                /// </summary>
                                internal unsafe struct MeetingParticipantRepositoryVTable
                                {
                                    /// <summary>
                                    /// Slot at offset 0. In a 64-bit process each following slot
                                    /// sits 8 bytes further on, so updateParticipantPtr, the
                                    /// seventh slot, lands at 6 × 8 = 48 and the struct spans 56
                                    /// bytes; in a 32-bit process the same slot is at 24.
                                    /// </summary>
                                    IntPtr typePtr;
                                    /// <summary>
                                    /// Holds the uid-list delete. deleteAllPtr, the next slot,
                                    /// takes only the receiver, so swapping these two fields would
                                    /// call a function with the wrong argument count.
                                    /// </summary>
                                    IntPtr delete_Ptr;
                                    IntPtr deleteAllPtr;
                                    /// <summary>
                                    /// Third and fourth operation slots: the per-meeting list
                                    /// query, then the single-participant lookup.
                                    /// </summary>
                                    IntPtr getParticipantsForMeetingIDPtr;
                                    IntPtr participantWithUidPtr;
                                    IntPtr selectAllPtr;
                                    /// <summary>
                                    /// Last slot; it is the only operation in this table that takes
                                    /// a string and returns an OperationUid wrapper.
                                    /// </summary>
                                    IntPtr updateParticipantPtr;

                                    /// <summary>
                                    /// Each read builds a delegate over the current slot value. If
                                    /// the slot is IntPtr.Zero, GetDelegateForFunctionPointer
                                    /// throws ArgumentNullException instead of returning null, so
                                    /// an unfilled slot fails when the property is read, before any
                                    /// call happens.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            // Marshals with Func_Type's signature, which has no
                                            // thiz parameter and returns the native pointer
                                            // unchanged as an IntPtr.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    public Func_Delete_ Delete_
                                    {
                                        get
                                        {
                                            // The delegate type chosen here sets how the arguments
                                            // are marshalled; pairing a slot with the wrong
                                            // delegate type is not detected and would pass
                                            // mismatched arguments to native code.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Delete_>(delete_Ptr);
                                        }
                                    }

                                    public Func_DeleteAll DeleteAll
                                    {
                                        get
                                        {
                                            // Reads the third slot, at offset 16 in a 64-bit
                                            // process.
                                            return Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                        }
                                    }

                                    public Func_GetParticipantsForMeetingID GetParticipantsForMeetingID
                                    {
                                        get
                                        {
                                            // The Cdecl attribute on
                                            // Func_GetParticipantsForMeetingID tells the
                                            // marshaller that the caller cleans the stack; on
                                            // 32-bit x86, a native function using a different
                                            // convention would leave the stack unbalanced after
                                            // the call.
                                            return Marshal.GetDelegateForFunctionPointer<Func_GetParticipantsForMeetingID>(getParticipantsForMeetingIDPtr);
                                        }
                                    }

                                    public Func_ParticipantWithUid ParticipantWithUid
                                    {
                                        get
                                        {
                                            // Reads the single-participant lookup slot at offset
                                            // 32 in a 64-bit process.
                                            return Marshal.GetDelegateForFunctionPointer<Func_ParticipantWithUid>(participantWithUidPtr);
                                        }
                                    }

                                    public Func_SelectAll SelectAll
                                    {
                                        get
                                        {
                                            // Returns a delegate for the unfiltered select, which
                                            // takes only the receiver.
                                            return Marshal.GetDelegateForFunctionPointer<Func_SelectAll>(selectAllPtr);
                                        }
                                    }

                                    public Func_UpdateParticipant UpdateParticipant
                                    {
                                        get
                                        {
                                            // The resulting delegate marshals the managed string
                                            // argument to UTF-8 on every call, so repeated calls
                                            // each pay for that conversion.
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateParticipant>(updateParticipantPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Clears the whole repository: only the receiver is passed and
                                    /// nothing is returned.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesMeetingParticipantRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Delete_(RepositoriesMeetingParticipantRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GetParticipantsForMeetingID(RepositoriesMeetingParticipantRepository__Internal thiz, MeetingUid__Internal meetingId);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ParticipantWithUid(RepositoriesMeetingParticipantRepository__Internal thiz, MeetingParticipantUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectAll(RepositoriesMeetingParticipantRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// operationDescription is copied into a temporary
                                    /// null-terminated UTF-8 buffer for the length of the call, and
                                    /// a null string reaches native code as a null pointer. The
                                    /// update model is passed by value as its wrapper struct, and
                                    /// the result is an OperationUid wrapper rather than the
                                    /// updated participant.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_UpdateParticipant(RepositoriesMeetingParticipantRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string operationDescription, ModelsMeetingUpdatesMeetingParticipantUpdateModel__Internal updatedModel);
                                }

                                /// <summary>
                                /// Nine slots in the same type-first, alphabetical order. In a
                                /// 64-bit process updateMeetingPtr, the ninth slot, sits at 8 × 8 =
                                /// 64, and the table spans 72 bytes.
                                /// </summary>
                                internal unsafe struct MeetingRepositoryVTable
                                {
                                    IntPtr typePtr;
                                    IntPtr delete_Ptr;
                                    IntPtr deleteAllPtr;
                                    /// <summary>
                                    /// Two neighbouring lookups with different keys: this slot
                                    /// takes an item uid and the next one takes a meeting uid.
                                    /// Their order must match the native table, or each would be
                                    /// invoked with the other's key type.
                                    /// </summary>
                                    IntPtr meetingForItemUidPtr;
                                    IntPtr meetingWithUidPtr;
                                    IntPtr meetingsWithSeriesIdPtr;
                                    IntPtr selectAllPtr;
                                    /// <summary>
                                    /// Eighth slot, holding the search operation with the widest
                                    /// signature in this table: a string plus filter and sort
                                    /// models.
                                    /// </summary>
                                    IntPtr selectMeetingsPtr;
                                    IntPtr updateMeetingPtr;

                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    public Func_Delete_ Delete_
                                    {
                                        get
                                        {
                                            // Wraps the list-based delete; the slot at offset 8 in
                                            // a 64-bit process.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Delete_>(delete_Ptr);
                                        }
                                    }

                                    public Func_DeleteAll DeleteAll
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                        }
                                    }

                                    public Func_MeetingForItemUid MeetingForItemUid
                                    {
                                        get
                                        {
                                            // Gives a delegate that looks up a meeting by one of
                                            // its items' uids.
                                            return Marshal.GetDelegateForFunctionPointer<Func_MeetingForItemUid>(meetingForItemUidPtr);
                                        }
                                    }

                                    public Func_MeetingWithUid MeetingWithUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_MeetingWithUid>(meetingWithUidPtr);
                                        }
                                    }

                                    public Func_MeetingsWithSeriesId MeetingsWithSeriesId
                                    {
                                        get
                                        {
                                            // The delegate returned here takes a plain string
                                            // series id, not a uid wrapper.
                                            return Marshal.GetDelegateForFunctionPointer<Func_MeetingsWithSeriesId>(meetingsWithSeriesIdPtr);
                                        }
                                    }

                                    public Func_SelectAll SelectAll
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SelectAll>(selectAllPtr);
                                        }
                                    }

                                    public Func_SelectMeetings SelectMeetings
                                    {
                                        get
                                        {
                                            // Returns the search delegate; each call marshals
                                            // searchQuery to UTF-8 and passes filters and sort by
                                            // value.
                                            return Marshal.GetDelegateForFunctionPointer<Func_SelectMeetings>(selectMeetingsPtr);
                                        }
                                    }

                                    public Func_UpdateMeeting UpdateMeeting
                                    {
                                        get
                                        {
                                            // Reads the last slot, at offset 64 in a 64-bit
                                            // process.
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateMeeting>(updateMeetingPtr);
                                        }
                                    }

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesMeetingRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Delete_(RepositoriesMeetingRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    /// <summary>
                                    /// Finds a meeting from a MeetingItemUid, whereas
                                    /// Func_MeetingWithUid below takes a MeetingUid; both return
                                    /// OneQuery wrappers, and their distinct key types keep the two
                                    /// from being mixed up at compile time.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_MeetingForItemUid(RepositoriesMeetingRepository__Internal thiz, MeetingItemUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_MeetingWithUid(RepositoriesMeetingRepository__Internal thiz, MeetingUid__Internal uid);
                                    /// <summary>
                                    /// The series id travels as a null-terminated UTF-8 string, so
                                    /// an embedded null character would cut it short on the native
                                    /// side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_MeetingsWithSeriesId(RepositoriesMeetingRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string seriesId);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectAll(RepositoriesMeetingRepository__Internal thiz);
                                    /// <summary>
                                    /// Search with three inputs after the receiver: a UTF-8 query
                                    /// string, then filter and sort models passed by value as their
                                    /// wrapper structs. The result is a ListQuery wrapper, not the
                                    /// matching meetings.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectMeetings(RepositoriesMeetingRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string searchQuery, ModelsMeetingMeetingFilterModel__Internal filters, ModelsMeetingMeetingSortModel__Internal sort);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Same marshalling as participant updates: a UTF-8 description
                                    /// plus a by-value update model, returning an OperationUid
                                    /// wrapper.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_UpdateMeeting(RepositoriesMeetingRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string operationDescription, ModelsMeetingUpdatesMeetingUpdateModel__Internal updatedModel);
                                }

                                /// <summary>
                                /// Six slots. Here topicWithUidPtr follows selectAllPtr, which also
                                /// keeps alphabetical order. The nested delegates below are
                                /// declared in a different order from the fields, and that has no
                                /// effect, since only field order sets the layout.
                                /// </summary>
                                internal unsafe struct MeetingTopicRepositoryVTable
                                {
                                    /// <summary>
                                    /// First slot. In a 64-bit process the six slots occupy offsets
                                    /// 0 to 40, so the table spans 48 bytes.
                                    /// </summary>
                                    IntPtr typePtr;
                                    IntPtr delete_Ptr;
                                    IntPtr deleteAllPtr;
                                    IntPtr getTopicsForMeetingIDPtr;
                                    IntPtr selectAllPtr;
                                    /// <summary>
                                    /// Last slot, at 5 × 8 = 40 in a 64-bit process.
                                    /// </summary>
                                    IntPtr topicWithUidPtr;

                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    public Func_Delete_ Delete_
                                    {
                                        get
                                        {
                                            // Wraps the uid-list delete for topics.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Delete_>(delete_Ptr);
                                        }
                                    }

                                    public Func_DeleteAll DeleteAll
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                        }
                                    }

                                    public Func_GetTopicsForMeetingID GetTopicsForMeetingID
                                    {
                                        get
                                        {
                                            // Returns the per-meeting topic query, keyed by
                                            // MeetingUid.
                                            return Marshal.GetDelegateForFunctionPointer<Func_GetTopicsForMeetingID>(getTopicsForMeetingIDPtr);
                                        }
                                    }

                                    public Func_SelectAll SelectAll
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SelectAll>(selectAllPtr);
                                        }
                                    }

                                    public Func_TopicWithUid TopicWithUid
                                    {
                                        get
                                        {
                                            // Wraps the single-topic lookup from the final slot.
                                            return Marshal.GetDelegateForFunctionPointer<Func_TopicWithUid>(topicWithUidPtr);
                                        }
                                    }

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesMeetingTopicRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Delete_(RepositoriesMeetingTopicRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    /// <summary>
                                    /// Topics for one meeting are returned as a ListQuery wrapper.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GetTopicsForMeetingID(RepositoriesMeetingTopicRepository__Internal thiz, MeetingUid__Internal meetingId);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectAll(RepositoriesMeetingTopicRepository__Internal thiz);
                                    /// <summary>
                                    /// Lookup by MeetingTopicUid, returning a OneQuery wrapper.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_TopicWithUid(RepositoriesMeetingTopicRepository__Internal thiz, MeetingTopicUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                internal unsafe partial struct PGPhotoTagRepositoryVTable
                                {
                                    /// <summary>
                                    /// Ten slots in the same type-first, alphabetical order. In a
                                    /// 64-bit process pushDeletePhotoTagPtr, the tenth slot, sits
                                    /// at 9 × 8 = 72, and the table spans 80 bytes.
                                    /// </summary>
                                    IntPtr typePtr;
                                    IntPtr delete_Ptr;
                                    /// <summary>
                                    /// Sits between the uid-list delete and the fetch slots; it
                                    /// takes an iterable of models instead of uids.
                                    /// </summary>
                                    IntPtr deleteByPGPhotoTagsPtr;
                                    IntPtr fetchAllPGPhotoTagsPtr;
                                    IntPtr fetchPGPhotoTagPtr;
                                    IntPtr fetchPGTagsPtr;
                                    /// <summary>
                                    /// Singular and plural photo-uid fetches sit side by side;
                                    /// exchanging them would send a single uid where a collection
                                    /// is expected, or the other way round.
                                    /// </summary>
                                    IntPtr fetchPhotoTagsByPhotoUidPtr;
                                    IntPtr fetchPhotoTagsByPhotoUidsPtr;
                                    /// <summary>
                                    /// The two push slots close the table: create first, then
                                    /// delete.
                                    /// </summary>
                                    IntPtr pushCreatePhotoTagPtr;
                                    IntPtr pushDeletePhotoTagPtr;

                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            // Same null-slot rule as the other tables: a zero
                                            // pointer throws when the property is read.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    public Func_Delete_ Delete_
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Delete_>(delete_Ptr);
                                        }
                                    }

                                    public Func_DeleteByPGPhotoTags DeleteByPGPhotoTags
                                    {
                                        get
                                        {
                                            // Builds the delegate declared below, which removes
                                            // tags by model rather than by uid.
                                            return Marshal.GetDelegateForFunctionPointer<Func_DeleteByPGPhotoTags>(deleteByPGPhotoTagsPtr);
                                        }
                                    }

                                    public Func_FetchAllPGPhotoTags FetchAllPGPhotoTags
                                    {
                                        get
                                        {
                                            // Reads the fourth slot, at offset 24 in a 64-bit
                                            // process.
                                            return Marshal.GetDelegateForFunctionPointer<Func_FetchAllPGPhotoTags>(fetchAllPGPhotoTagsPtr);
                                        }
                                    }

                                    public Func_FetchPGPhotoTag FetchPGPhotoTag
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_FetchPGPhotoTag>(fetchPGPhotoTagPtr);
                                        }
                                    }

                                    public Func_FetchPGTags FetchPGTags
                                    {
                                        get
                                        {
                                            // Reads the sixth slot, at offset 40 in a 64-bit
                                            // process.
                                            return Marshal.GetDelegateForFunctionPointer<Func_FetchPGTags>(fetchPGTagsPtr);
                                        }
                                    }

                                    public Func_FetchPhotoTagsByPhotoUid FetchPhotoTagsByPhotoUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_FetchPhotoTagsByPhotoUid>(fetchPhotoTagsByPhotoUidPtr);
                                        }
                                    }

                                    public Func_FetchPhotoTagsByPhotoUids FetchPhotoTagsByPhotoUids
                                    {
                                        get
                                        {
                                            // Reads the eighth slot, at offset 56 in a 64-bit
                                            // process.
                                            return Marshal.GetDelegateForFunctionPointer<Func_FetchPhotoTagsByPhotoUids>(fetchPhotoTagsByPhotoUidsPtr);
                                        }
                                    }

                                    public Func_PushCreatePhotoTag PushCreatePhotoTag
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_PushCreatePhotoTag>(pushCreatePhotoTagPtr);
                                        }
                                    }

                                    public Func_PushDeletePhotoTag PushDeletePhotoTag
                                    {
                                        get
                                        {
                                            // Last slot, at offset 72 in a 64-bit process.
                                            return Marshal.GetDelegateForFunctionPointer<Func_PushDeletePhotoTag>(pushDeletePhotoTagPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Deletes by a Kotlin iterable wrapper of models rather than a
                                    /// list of uids, so callers pass the models themselves; like
                                    /// the other deletes, it returns nothing.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteByPGPhotoTags(RepositoriesPGPhotoTagRepository__Internal thiz, KotlinCollectionsIterable__Internal models);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
