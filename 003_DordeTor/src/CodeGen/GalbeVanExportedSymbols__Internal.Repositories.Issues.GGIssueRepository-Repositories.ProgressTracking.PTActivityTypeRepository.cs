/*
 * Exposes to managed callers the native function tables of several issue and progress-tracking
 * repositories, nested inside structs that follow a Kotlin-style package path. Each table struct
 * keeps raw function pointers in private fields in a fixed order. Each pointer is exposed through
 * a property that wraps it as a Cdecl delegate of the matching nested delegate type. A caller
 * reads a table, picks a slot and invokes it, passing the repository handle `thiz` as the first
 * argument, except for `Type`. Strings cross the boundary as UTF-8 and booleans as a single byte.
 * ProgressTrackingNamespace embeds seven such tables by value, so its layout follows their
 * declaration order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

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
                            internal partial struct RepositoriesNamespace
                            {
                                internal partial struct IssuesNamespace
                                {
                                    internal unsafe partial struct GGIssueRepositoryVTable
                                    {
                                        /// <summary>
                                        /// Every delegate here uses Cdecl, so the caller pops the
                                        /// arguments after the call. If the native function used
                                        /// another convention, the stack would be left unbalanced
                                        /// on x86. GetIssue takes the receiver handle and one issue
                                        /// uid, and returns a OneQuery__Internal by value rather
                                        /// than through a pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate OneQuery__Internal Func_GetIssue(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal issueUid);
                                        /// <summary>
                                        /// Takes a KotlinCollectionsCollection__Internal of issue
                                        /// uids and returns a ListQuery__Internal. This is the
                                        /// multi-uid counterpart of GetIssue, which takes a single
                                        /// uid and returns a OneQuery__Internal.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_GetIssues(RepositoriesIssuesGGIssueRepository__Internal thiz, KotlinCollectionsCollection__Internal issueUids);
                                        /// <summary>
                                        /// GetIssuesWithStatuses and GetIssuesWithoutStatuses have
                                        /// identical parameter and return types. Only the native
                                        /// slot each delegate is bound to tells them apart, so
                                        /// swapping the two pointers would still compile and
                                        /// marshal but would invert the filtering.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_GetIssuesWithStatuses(RepositoriesIssuesGGIssueRepository__Internal thiz, KotlinCollectionsCollection__Internal statuses);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_GetIssuesWithoutStatuses(RepositoriesIssuesGGIssueRepository__Internal thiz, KotlinCollectionsCollection__Internal statuses);
                                        /// <summary>
                                        /// Selects issues by a SheetUid__Internal passed by value.
                                        /// It returns the same ListQuery__Internal shape as the
                                        /// other multi-issue lookups.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_IssuesBySheetUid(RepositoriesIssuesGGIssueRepository__Internal thiz, SheetUid__Internal sheetUid);
                                        /// <summary>
                                        /// Unlike every other delegate in this table, Type takes no
                                        /// receiver handle. It can therefore be called without a
                                        /// repository instance, and it returns a bare IntPtr with
                                        /// no managed typing.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                        /// <summary>
                                        /// The update delegates share one shape: receiver, issue
                                        /// uid, new value, void return. Assignees, permitted
                                        /// attributes, permitted statuses and watchers are passed
                                        /// as KotlinCollectionsList__Internal. The lookups earlier
                                        /// take KotlinCollectionsCollection__Internal, and the two
                                        /// types are not interchangeable in these signatures.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_UpdateAssignees(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal ggIssueUid, KotlinCollectionsList__Internal assignees);
                                        /// <summary>
                                        /// LPUTF8Str makes the marshaller copy the managed string
                                        /// into a null-terminated UTF-8 buffer that lives only for
                                        /// the duration of the call. A null string arrives as a
                                        /// null pointer, so the native side must not keep the
                                        /// pointer after returning.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_UpdateDescription(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal ggIssueUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string description);
                                        /// <summary>
                                        /// The due date crosses as a DatetimeRelativeDate__Internal
                                        /// value. UpdateStartDate further down uses the same type,
                                        /// so both dates follow one representation.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_UpdateDueDate(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal ggIssueUid, DatetimeRelativeDate__Internal dueDate);
                                        /// <summary>
                                        /// U1 marshals the bool as a single byte holding 0 or 1,
                                        /// instead of the default four-byte Win32 BOOL. The native
                                        /// function must read exactly one byte for this argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_UpdateIsPublished(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal ggIssueUid, [MarshalAs(UnmanagedType.U1)] bool isPublished);
                                        /// <summary>
                                        /// UpdateIssue differs from the per-field updates. It takes
                                        /// no issue uid, only an operation description string and a
                                        /// whole ModelsIssuesGGIssueUpdateModel__Internal, and it
                                        /// returns an OperationUid__Internal instead of void.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate OperationUid__Internal Func_UpdateIssue(RepositoriesIssuesGGIssueRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, ModelsIssuesGGIssueUpdateModel__Internal updatedModel);
                                        /// <summary>
                                        /// Location details are sent as free text in UTF-8.
                                        /// UpdateLocationUid below instead sets the location by a
                                        /// GGLocationUid__Internal value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_UpdateLocationDetails(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal ggIssueUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string locationDetails);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_UpdateLocationUid(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal ggIssueUid, GGLocationUid__Internal locationUid);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_UpdatePermittedAttributes(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal ggIssueUid, KotlinCollectionsList__Internal attributes);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_UpdatePermittedStatuses(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal ggIssueUid, KotlinCollectionsList__Internal statuses);
                                        /// <summary>
                                        /// UpdateRootCauseUid takes a GGRootCauseUid__Internal.
                                        /// That is the same uid type
                                        /// GGRootCauseRepositoryVTable.GetRootCause accepts further
                                        /// down, so a value read from one can be passed to the
                                        /// other.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_UpdateRootCauseUid(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal ggIssueUid, GGRootCauseUid__Internal rootCauseUid);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_UpdateStartDate(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal ggIssueUid, DatetimeRelativeDate__Internal startDate);
                                        /// <summary>
                                        /// The status is passed as a UTF-8 string, not as a uid.
                                        /// GGIssueStatusRepositoryVTable.ForGGIssueStatusName also
                                        /// looks statuses up by a name string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_UpdateStatus(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal ggIssueUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string status);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_UpdateTitle(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal ggIssueUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_UpdateWatchers(RepositoriesIssuesGGIssueRepository__Internal thiz, GGIssueUid__Internal ggIssueUid, KotlinCollectionsList__Internal watchers);
                                    }
                                    internal unsafe partial struct GGIssueStatusRepositoryVTable
                                    {
                                        /// <summary>
                                        /// With default sequential struct layout, declaration order
                                        /// fixes each slot's offset. Reordering these fields would
                                        /// make every property read a different function's pointer.
                                        /// Here, as in the other tables with fields, typePtr is the
                                        /// first slot.
                                        /// </summary>
                                        private void* typePtr;
                                        private void* allGGIssueStatusesPtr;
                                        private void* forGGIssueStatusNamePtr;

                                        /// <summary>
                                        /// Each read of these properties calls
                                        /// Marshal.GetDelegateForFunctionPointer again. A caller
                                        /// invoking a slot in a loop can hold the delegate in a
                                        /// local instead. A null slot makes that call throw
                                        /// ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>((System.IntPtr) typePtr);
                                        public Func_AllGGIssueStatuses AllGGIssueStatuses => Marshal.GetDelegateForFunctionPointer<Func_AllGGIssueStatuses>((System.IntPtr) allGGIssueStatusesPtr);
                                        public Func_ForGGIssueStatusName ForGGIssueStatusName => Marshal.GetDelegateForFunctionPointer<Func_ForGGIssueStatusName>((System.IntPtr) forGGIssueStatusNamePtr);

                                        /// <summary>
                                        /// Takes only the receiver and returns the full status list
                                        /// as a ListQuery__Internal.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_AllGGIssueStatuses(RepositoriesIssuesGGIssueStatusRepository__Internal thiz);
                                        /// <summary>
                                        /// Looks up one status by a UTF-8 name and returns a
                                        /// OneQuery__Internal, whose shape matches the single-item
                                        /// lookups in the other tables.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate OneQuery__Internal Func_ForGGIssueStatusName(RepositoriesIssuesGGIssueStatusRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string name);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                    }
                                    internal unsafe partial struct GGIssueTypeRepositoryVTable
                                    {
                                        /// <summary>
                                        /// Three slots in order: Type, All, GetIssueType. The
                                        /// properties below map one-to-one onto them.
                                        /// </summary>
                                        private void* typePtr;
                                        private void* allPtr;
                                        private void* getIssueTypePtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>((System.IntPtr) typePtr);
                                        public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>((System.IntPtr) allPtr);
                                        public Func_GetIssueType GetIssueType => Marshal.GetDelegateForFunctionPointer<Func_GetIssueType>((System.IntPtr) getIssueTypePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_All(RepositoriesIssuesGGIssueTypeRepository__Internal thiz);
                                        /// <summary>
                                        /// Issue types are fetched by a GGIssueTypeUid__Internal
                                        /// passed by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate OneQuery__Internal Func_GetIssueType(RepositoriesIssuesGGIssueTypeRepository__Internal thiz, GGIssueTypeUid__Internal uid);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                    }
                                    internal unsafe partial struct GGRootCauseCategoryRepositoryVTable
                                    {
                                        /// <summary>
                                        /// Four slots. The fourth, queriedRootCauseCategoriesPtr,
                                        /// sits at the largest offset, so any slot inserted before
                                        /// it would shift its position.
                                        /// </summary>
                                        private void* typePtr;
                                        private void* allPtr;
                                        private void* getRootCauseCategoryPtr;
                                        private void* queriedRootCauseCategoriesPtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>((System.IntPtr) typePtr);
                                        public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>((System.IntPtr) allPtr);
                                        public Func_GetRootCauseCategory GetRootCauseCategory => Marshal.GetDelegateForFunctionPointer<Func_GetRootCauseCategory>((System.IntPtr) getRootCauseCategoryPtr);
                                        /// <summary>
                                        /// Returns a delegate that takes a query string. It is the
                                        /// only lookup in this table with a text parameter instead
                                        /// of a uid.
                                        /// </summary>
                                        public Func_QueriedRootCauseCategories QueriedRootCauseCategories => Marshal.GetDelegateForFunctionPointer<Func_QueriedRootCauseCategories>((System.IntPtr) queriedRootCauseCategoriesPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_All(RepositoriesIssuesGGRootCauseCategoryRepository__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate OneQuery__Internal Func_GetRootCauseCategory(RepositoriesIssuesGGRootCauseCategoryRepository__Internal thiz, GGRootCauseCategoryUid__Internal uid);
                                        /// <summary>
                                        /// The query text is sent as null-terminated UTF-8 and the
                                        /// result is a ListQuery__Internal. A null query reaches
                                        /// the native side as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_QueriedRootCauseCategories(RepositoriesIssuesGGRootCauseCategoryRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string query);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                    }
                                    internal unsafe partial struct GGRootCauseRepositoryVTable
                                    {
                                        /// <summary>
                                        /// Same Type, All, single-get layout as
                                        /// GGIssueTypeRepositoryVTable, with GetRootCause taking a
                                        /// GGRootCauseUid__Internal.
                                        /// </summary>
                                        private void* typePtr;
                                        private void* allPtr;
                                        private void* getRootCausePtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>((System.IntPtr) typePtr);
                                        public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>((System.IntPtr) allPtr);
                                        public Func_GetRootCause GetRootCause => Marshal.GetDelegateForFunctionPointer<Func_GetRootCause>((System.IntPtr) getRootCausePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_All(RepositoriesIssuesGGRootCauseRepository__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate OneQuery__Internal Func_GetRootCause(RepositoriesIssuesGGRootCauseRepository__Internal thiz, GGRootCauseUid__Internal uid);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                    }
                                    internal unsafe partial struct IssueBoundAnnotationRepositoryVTable
                                    {
                                        /// <summary>
                                        /// Two slots: Type and CreateIssueAnnotation.
                                        /// </summary>
                                        private void* typePtr;
                                        private void* createIssueAnnotationPtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>((System.IntPtr) typePtr);
                                        public Func_CreateIssueAnnotation CreateIssueAnnotation => Marshal.GetDelegateForFunctionPointer<Func_CreateIssueAnnotation>((System.IntPtr) createIssueAnnotationPtr);

                                        /// <summary>
                                        /// Creating an annotation combines three values passed by
                                        /// value: the annotation, the drafting context and a draft
                                        /// issue model. It returns an OperationUid__Internal, the
                                        /// same result type as GGIssueRepositoryVTable.UpdateIssue.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate OperationUid__Internal Func_CreateIssueAnnotation(RepositoriesIssuesIssueBoundAnnotationRepository__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, ModelsAnnotationDraftingContext__Internal draftingContext, ModelsIssuesGGIssueDraftModel__Internal draftIssue);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                    }
                                }

                                internal partial struct ProgressTrackingNamespace
                                {
                                    /// <summary>
                                    /// These seven tables are held by value, so each one starts
                                    /// where the previous one ends. For example, if
                                    /// PTActivityRepositoryVTable held only its five pointer slots
                                    /// in a 64-bit process, it would take 40 bytes and
                                    /// pTActivityTypeRepository would start at offset 40. With four
                                    /// pointer-sized slots, pTObjectBoundAnnotationRepository would
                                    /// then start at 72. Reordering these fields moves every table
                                    /// after the change.
                                    /// </summary>
                                    public PTActivityRepositoryVTable pTActivityRepository;
                                    public PTActivityTypeRepositoryVTable pTActivityTypeRepository;
                                    public PTObjectBoundAnnotationRepositoryVTable pTObjectBoundAnnotationRepository;
                                    public PTObjectProgressRepositoryVTable pTObjectProgressRepository;
                                    public PTObjectRepositoryVTable pTObjectRepository;
                                    public PTObjectTypeRepositoryVTable pTObjectTypeRepository;
                                    public PTProgressLogRepositoryVTable pTProgressLogRepository;

                                    internal unsafe partial struct PTActivityRepositoryVTable
                                    {
                                        /// <summary>
                                        /// Five slots. Type comes first and fetchAllPtr last, with
                                        /// the three object-uid lookups between them.
                                        /// </summary>
                                        private void* typePtr;
                                        private void* activityByObjectUidPtr;
                                        private void* activityProgressByObjectUidPtr;
                                        private void* activityProgressByObjectUidWithFilterPtr;
                                        private void* fetchAllPtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>((System.IntPtr) typePtr);
                                        /// <summary>
                                        /// ActivityByObjectUid and ActivityProgressByObjectUid take
                                        /// the same arguments and return the same type. They are
                                        /// distinguished only by the slot they read.
                                        /// </summary>
                                        public Func_ActivityByObjectUid ActivityByObjectUid => Marshal.GetDelegateForFunctionPointer<Func_ActivityByObjectUid>((System.IntPtr) activityByObjectUidPtr);
                                        public Func_ActivityProgressByObjectUid ActivityProgressByObjectUid => Marshal.GetDelegateForFunctionPointer<Func_ActivityProgressByObjectUid>((System.IntPtr) activityProgressByObjectUidPtr);
                                        /// <summary>
                                        /// Wraps the filtered variant, whose delegate takes more
                                        /// arguments than the plain progress lookup. Calling it
                                        /// through a pointer meant for the plain variant would
                                        /// leave the extra arguments unread.
                                        /// </summary>
                                        public Func_ActivityProgressByObjectUidWithFilter ActivityProgressByObjectUidWithFilter => Marshal.GetDelegateForFunctionPointer<Func_ActivityProgressByObjectUidWithFilter>((System.IntPtr) activityProgressByObjectUidWithFilterPtr);
                                        public Func_FetchAll FetchAll => Marshal.GetDelegateForFunctionPointer<Func_FetchAll>((System.IntPtr) fetchAllPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_ActivityByObjectUid(RepositoriesProgressTrackingPTActivityRepository__Internal thiz, PTObjectUid__Internal objectUid);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_ActivityProgressByObjectUid(RepositoriesProgressTrackingPTActivityRepository__Internal thiz, PTObjectUid__Internal objectUid);
                                        /// <summary>
                                        /// Besides the object uid, this variant takes a
                                        /// PTObjectTypeUid__Internal and a
                                        /// ModelsProgressTrackingProgressTrackingFilter__Internal,
                                        /// all passed by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_ActivityProgressByObjectUidWithFilter(RepositoriesProgressTrackingPTActivityRepository__Internal thiz, PTObjectUid__Internal objectUid, PTObjectTypeUid__Internal objectTypeUid, ModelsProgressTrackingProgressTrackingFilter__Internal filter);
                                        /// <summary>
                                        /// FetchAll takes only the receiver handle and returns
                                        /// every activity as one ListQuery__Internal.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_FetchAll(RepositoriesProgressTrackingPTActivityRepository__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                    }
                                    internal unsafe partial struct PTActivityTypeRepositoryVTable
                                    {
                                        /// <summary>
                                        /// These slots are declared as System.IntPtr rather than
                                        /// void*. Both are pointer-sized, so the offsets match the
                                        /// void* tables above. A pointer here can be passed to
                                        /// Marshal.GetDelegateForFunctionPointer without a cast.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        private System.IntPtr byActivityTypeUidPtr;
                                        private System.IntPtr byObjectTypeUidPtr;
                                        private System.IntPtr fetchAllPtr;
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
