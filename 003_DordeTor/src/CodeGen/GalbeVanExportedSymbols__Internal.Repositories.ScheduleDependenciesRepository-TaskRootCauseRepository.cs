/*
 * Describes tables of native function addresses for repository objects and for a sort type, and
 * turns each address into a callable managed delegate when it is needed. Each VTable struct stores
 * raw addresses in private nint fields. Each property hands its field to
 * Marshal.GetDelegateForFunctionPointer with a Cdecl delegate type, so the call reaches native
 * code and the caller cleans up the arguments. Repository entries take the receiver handle thiz
 * first, and Type entries take nothing and return an nint. String arguments cross as
 * null-terminated UTF-8, and queries come back as ListQuery__Internal or OneQuery__Internal
 * values.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct RepositoriesNamespace {
                                internal partial struct ScheduleDependenciesRepositoryVTable {
                                    /// <summary>
                                    /// The delegate signature must match the native function
                                    /// exactly under Cdecl. A wrong parameter count or type is not
                                    /// detected at runtime and leads to undefined behaviour instead
                                    /// of an exception.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_DeleteAll(RepositoriesScheduleDependenciesRepository__Internal thiz);
                                    /// <summary>
                                    /// The uids collection crosses as a
                                    /// KotlinCollectionsList__Internal value, not as a managed
                                    /// list. Nothing here checks its contents, so an empty list is
                                    /// passed on as it is.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_Delete_(RepositoriesScheduleDependenciesRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    /// <summary>
                                    /// Under LPUTF8Str the marshaller makes a null-terminated UTF-8
                                    /// copy of each string for the length of the call and frees it
                                    /// afterwards. A null string arrives as a null pointer, and an
                                    /// embedded '\0' cuts the text short on the native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_DependencyWithSource(RepositoriesScheduleDependenciesRepository__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)]string scheduleId, [MarshalAs (UnmanagedType.LPUTF8Str)]string source);
                                    /// <summary>
                                    /// Has the same shape as Func_DependencyWithSource and marshals
                                    /// its strings the same way. Only the meaning of the second
                                    /// string differs, and the native side gives it that meaning.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_DependencyWithTarget(RepositoriesScheduleDependenciesRepository__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)]string scheduleId, [MarshalAs (UnmanagedType.LPUTF8Str)]string target);
                                    /// <summary>
                                    /// Looks up by a ScheduleDependenciesUid__Internal value,
                                    /// passed by value, and returns the single-result
                                    /// OneQuery__Internal type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate OneQuery__Internal Func_DependencyWithUid(RepositoriesScheduleDependenciesRepository__Internal thiz, ScheduleDependenciesUid__Internal uid);
                                    /// <summary>
                                    /// Takes only the receiver, so any selection happens entirely
                                    /// on the native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_SelectAll(RepositoriesScheduleDependenciesRepository__Internal thiz);
                                    /// <summary>
                                    /// Takes no receiver, unlike the other entries, so it can be
                                    /// called without a repository handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();
                                    /// <summary>
                                    /// Builds a new wrapper from dependencyWithTargetPtr on every
                                    /// read. If the field is zero, GetDelegateForFunctionPointer
                                    /// throws ArgumentNullException. A caller that makes many calls
                                    /// can keep the returned delegate rather than reading the
                                    /// property each time.
                                    /// </summary>
                                    public Func_DependencyWithTarget DependencyWithTarget {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_DependencyWithTarget>(dependencyWithTargetPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps dependencyWithUidPtr the same way, so a zero address
                                    /// also fails here on read and not on invoke.
                                    /// </summary>
                                    public Func_DependencyWithUid DependencyWithUid {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_DependencyWithUid>(dependencyWithUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Only these three entries get properties here, and each wraps
                                    /// its own pointer field by name.
                                    /// </summary>
                                    public Func_SelectAll SelectAll {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SelectAll>(selectAllPtr);
                                        }
                                    }
                                }
                                /// <summary>
                                /// The struct holds six function pointers, laid out in declaration
                                /// order because C# structs are sequential by default. In a 64-bit
                                /// process typePtr sits at offset 0 and delete_Ptr at 8, and each
                                /// later field is 8 bytes further on, up to
                                /// setLastViewSyncVersionPtr at 40. That makes 48 bytes in total,
                                /// or 24 in a 32-bit process.
                                /// </summary>
                                internal struct ScheduleRepositoryVTable {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_DeleteAll(RepositoriesScheduleRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_Delete_(RepositoriesScheduleRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_SelectAll(RepositoriesScheduleRepository__Internal thiz);
                                    /// <summary>
                                    /// Has the same signature as Func_SelectAll, so the two are
                                    /// told apart only by which pointer field each wraps.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_SelectAllValid(RepositoriesScheduleRepository__Internal thiz);
                                    /// <summary>
                                    /// The sync version comes before the uid in the argument list.
                                    /// Swapping the parameters here would pass each value in the
                                    /// other's slot without any error.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_SetLastViewSyncVersion(RepositoriesScheduleRepository__Internal thiz, KotlinLong__Internal syncVersion, ScheduleUid__Internal uid);
                                    /// <summary>
                                    /// Is declared again in each VTable struct, so every Func_Type
                                    /// is a separate nested delegate type even though the
                                    /// signatures are identical.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();
                                    /// <summary>
                                    /// Field order alone fixes the offsets. Moving one field shifts
                                    /// every field after it, so each property would then call a
                                    /// different native function. The delegate declarations above
                                    /// take up no space and may be ordered freely.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint delete_Ptr;
                                    private nint deleteAllPtr;
                                    private nint selectAllPtr;
                                    private nint selectAllValidPtr;
                                    private nint setLastViewSyncVersionPtr;
                                    /// <summary>
                                    /// Has no thiz, so the returned delegate is invoked with no
                                    /// arguments.
                                    /// </summary>
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The trailing underscore keeps this list-taking delete apart
                                    /// from DeleteAll. It maps to the second slot, delete_Ptr.
                                    /// </summary>
                                    public Func_Delete_ Delete_ {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Delete_>(delete_Ptr);
                                        }
                                    }
                                    /// <summary>
                                    /// Maps to the third slot, deleteAllPtr, even though the
                                    /// delegate is declared first above.
                                    /// </summary>
                                    public Func_DeleteAll DeleteAll {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                        }
                                    }
                                    public Func_SelectAll SelectAll {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SelectAll>(selectAllPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps the fifth slot, selectAllValidPtr, which comes right
                                    /// after selectAllPtr in the layout.
                                    /// </summary>
                                    public Func_SelectAllValid SelectAllValid {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SelectAllValid>(selectAllValidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps the last slot. Its delegate passes a
                                    /// KotlinLong__Internal value before the ScheduleUid__Internal
                                    /// value.
                                    /// </summary>
                                    public Func_SetLastViewSyncVersion SetLastViewSyncVersion {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SetLastViewSyncVersion>(setLastViewSyncVersionPtr);
                                        }
                                    }
                                }
                                /// <summary>
                                /// Has two pointer slots, typePtr at offset 0 and
                                /// getMatchesForTermAndTypePtr at one nint (8 bytes in a 64-bit
                                /// process).
                                /// </summary>
                                internal struct SearchTextRepositoryVTable {
                                    /// <summary>
                                    /// The term crosses as a UTF-8 copy, so null becomes a null
                                    /// pointer. The search type crosses by value as
                                    /// ModelsSearchTextSearchTextType__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_GetMatchesForTermAndType(RepositoriesSearchTextRepository__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)]string term, ModelsSearchTextSearchTextType__Internal type);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();
                                    /// <summary>
                                    /// Is declared first and so takes offset 0, the same as in the
                                    /// other tables here.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint getMatchesForTermAndTypePtr;
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// A zero getMatchesForTermAndTypePtr makes this getter throw
                                    /// ArgumentNullException before any search runs.
                                    /// </summary>
                                    public Func_GetMatchesForTermAndType GetMatchesForTermAndType {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GetMatchesForTermAndType>(getMatchesForTermAndTypePtr);
                                        }
                                    }
                                }
                                /// <summary>
                                /// The nested structs are embedded by value, so their getPtr fields
                                /// join this struct's layout. In a 64-bit process typePtr is at 0,
                                /// taken_On_Date.getPtr at 8, added_On_Date.getPtr at 16 and
                                /// title.getPtr at 24, for 32 bytes in total.
                                /// </summary>
                                internal struct SortTypeVTable {
                                    internal struct TakenOnDateNamespace {
                                        /// <summary>
                                        /// Takes no arguments and returns a
                                        /// RepositoriesSortType__Internal, so each nested entry
                                        /// yields one sort-type value without needing a receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RepositoriesSortType__Internal Func_Get();
                                        /// <summary>
                                        /// This is the struct's only field, so the nested struct is
                                        /// exactly one nint wide and fills exactly one slot of the
                                        /// enclosing table.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Has the same form as TakenOnDateNamespace. Only its place in
                                    /// the enclosing struct decides which native getter it reaches.
                                    /// </summary>
                                    internal struct AddedOnDateNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RepositoriesSortType__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Has the same form again. It is the last embedded field, so
                                    /// it holds the final slot.
                                    /// </summary>
                                    internal struct TitleNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RepositoriesSortType__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Returns an nint with no receiver, the same as the Type
                                    /// entries of the repository tables.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();
                                    /// <summary>
                                    /// Is declared before the embedded structs, so it holds offset
                                    /// 0 and they follow it.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// These fields are public, unlike the pointer fields, so
                                    /// callers reach a getter through them. For example, title.Get
                                    /// reads the fourth slot. Reordering these three fields would
                                    /// swap which native getter each name calls.
                                    /// </summary>
                                    public TakenOnDateNamespace taken_On_Date;
                                    public AddedOnDateNamespace added_On_Date;
                                    public TitleNamespace title;
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                }
                                /// <summary>
                                /// Has two slots, typePtr then documentsPtr.
                                /// </summary>
                                internal struct SubmittalFileGroupRepositoryVTable {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_Documents(RepositoriesSubmittalFileGroupRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();
                                    private nint typePtr;
                                    private nint documentsPtr;
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    public Func_Documents Documents {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Documents>(documentsPtr);
                                        }
                                    }
                                }
                                /// <summary>
                                /// Holds just the Type slot, so the struct is one nint wide.
                                /// </summary>
                                internal struct SubmittalItemRepositoryVTable {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();
                                    private nint typePtr;
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                }
                                /// <summary>
                                /// Has five slots in declaration order. In a 64-bit process these
                                /// run from typePtr at 0 to specSectionsPtr at 32, for 40 bytes in
                                /// total.
                                /// </summary>
                                internal struct SubmittalPackageRepositoryVTable {
                                    /// <summary>
                                    /// Passes the status strings as a
                                    /// ModelsSubmittalSubmittalPackageStatusStrings__Internal value
                                    /// alongside the uid. The package list delegates below take the
                                    /// same value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate OneQuery__Internal Func_PackageForUid(RepositoriesSubmittalPackageRepository__Internal thiz, SubmittalPackageUid__Internal uid, ModelsSubmittalSubmittalPackageStatusStrings__Internal submittalPackageStatusStrings);
                                    /// <summary>
                                    /// Differs from Func_PackageList_ only by the extra filters
                                    /// argument, which comes before the status strings.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_PackageList(RepositoriesSubmittalPackageRepository__Internal thiz, ModelsSubmittalSubmittalFilterModel__Internal filters, ModelsSubmittalSubmittalPackageStatusStrings__Internal submittalPackageStatusStrings);
                                    /// <summary>
                                    /// Has the same return type as Func_PackageList, so the two are
                                    /// told apart only by which pointer field each wraps.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_PackageList_(RepositoriesSubmittalPackageRepository__Internal thiz, ModelsSubmittalSubmittalPackageStatusStrings__Internal submittalPackageStatusStrings);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_SpecSections(RepositoriesSubmittalPackageRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();
                                    private nint typePtr;
                                    private nint packageForUidPtr;
                                    /// <summary>
                                    /// packageListPtr comes before packageList_Ptr, so the variant
                                    /// with filters holds the third slot and the variant without
                                    /// filters holds the fourth.
                                    /// </summary>
                                    private nint packageListPtr;
                                    private nint packageList_Ptr;
                                    private nint specSectionsPtr;
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    public Func_PackageForUid PackageForUid {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_PackageForUid>(packageForUidPtr);
                                        }
                                    }
                                    public Func_PackageList PackageList {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_PackageList>(packageListPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps packageList_Ptr, the variant without the filters
                                    /// parameter.
                                    /// </summary>
                                    public Func_PackageList_ PackageList_ {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_PackageList_>(packageList_Ptr);
                                        }
                                    }
                                    /// <summary>
                                    /// Takes only the receiver and returns a ListQuery__Internal.
                                    /// </summary>
                                    public Func_SpecSections SpecSections {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SpecSections>(specSectionsPtr);
                                        }
                                    }
                                }
                                /// <summary>
                                /// Has a single Type slot, so the struct is one nint wide.
                                /// </summary>
                                internal struct SubmittalReviewRepositoryVTable {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();
                                    private nint typePtr;
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                }
                                /// <summary>
                                /// Has two slots, typePtr at offset 0 and getResponsesPtr after it.
                                /// </summary>
                                internal struct SubmittalReviewResponseRepositoryVTable {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_GetResponses(RepositoriesSubmittalReviewResponseRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();
                                    private nint typePtr;
                                    private nint getResponsesPtr;
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Returns a ListQuery__Internal for the receiver and takes no
                                    /// other argument.
                                    /// </summary>
                                    public Func_GetResponses GetResponses {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GetResponses>(getResponsesPtr);
                                        }
                                    }
                                }
                                /// <summary>
                                /// Has three slots in declaration order: typePtr, then
                                /// queriedRootCauseCategoriesPtr, then rootCauseCategoriesPtr.
                                /// </summary>
                                internal struct TaskRootCauseCategoryRepositoryVTable {
                                    /// <summary>
                                    /// The query crosses as a null-terminated UTF-8 copy, and a
                                    /// null query arrives as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_QueriedRootCauseCategories(RepositoriesTaskRootCauseCategoryRepository__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)]string query);
                                    /// <summary>
                                    /// Differs from Func_QueriedRootCauseCategories only by having
                                    /// no query argument. Both return a ListQuery__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_RootCauseCategories(RepositoriesTaskRootCauseCategoryRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();
                                    private nint typePtr;
                                    private nint queriedRootCauseCategoriesPtr;
                                    private nint rootCauseCategoriesPtr;
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps the second slot. Reading it while that slot is zero
                                    /// throws ArgumentNullException.
                                    /// </summary>
                                    public Func_QueriedRootCauseCategories QueriedRootCauseCategories {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_QueriedRootCauseCategories>(queriedRootCauseCategoriesPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps the third and last slot of this table.
                                    /// </summary>
                                    public Func_RootCauseCategories RootCauseCategories {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_RootCauseCategories>(rootCauseCategoriesPtr);
                                        }
                                    }
                                }
                                internal partial struct TaskRootCauseRepositoryVTable {
                                    /// <summary>
                                    /// Is the only field declared here, holding the Type entry's
                                    /// address.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// Invokes the returned delegate with no arguments, and a zero
                                    /// typePtr makes this getter throw ArgumentNullException.
                                    /// </summary>
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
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
