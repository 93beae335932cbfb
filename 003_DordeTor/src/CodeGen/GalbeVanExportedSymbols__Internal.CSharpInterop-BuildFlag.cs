/*
 * Wraps tables of unmanaged function pointers as properties that return callable managed
 * delegates, nested inside structs whose names follow a namespace path. CSharpInteropVTable keeps
 * one IntPtr per entry in sequential layout, so an instance copied from or laid over native memory
 * lines up slot by slot with a table of pointer-sized entries. Each public property turns its slot
 * into a delegate with Marshal.GetDelegateForFunctionPointer at the moment it is read.
 * BuildFlagVTable groups small nested structs, each exposing a Get property for a Cdecl function
 * that returns BuildFlag__Internal. Only the raw pointers are held, so they must be filled before
 * any property is read.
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
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe partial struct CSharpInteropVTable
                            {
                                /// <summary>
                                /// First slot of the table. Sequential layout makes the declaration
                                /// order of these IntPtr fields the slot order, so moving, removing
                                /// or inserting a field shifts every later entry and makes each
                                /// property after it call a different native function.
                                /// </summary>
                                private IntPtr typePtr;

                                /// <summary>
                                /// The delegate type passed to the conversion must match the native
                                /// signature exactly, because the marshaller builds the call from
                                /// that type alone; a mismatch corrupts arguments or the stack
                                /// rather than raising a clear error.
                                /// </summary>
                                public Func_Type Type
                                {
                                    get
                                    {
                                        // Marshal.GetDelegateForFunctionPointer throws
                                        // ArgumentNullException when the pointer is IntPtr.Zero,
                                        // so reading this property before the slot is filled fails
                                        // at the read, not at a later call.
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }
                                }


                                /// <summary>
                                /// Second slot. On a 64-bit process it sits 8 bytes after typePtr,
                                /// and on a 32-bit process 4 bytes after it, because IntPtr always
                                /// takes the pointer size.
                                /// </summary>
                                private IntPtr cSharpInteropPtr;

                                /// <summary>
                                /// Like every property here, this has a getter only, so the table
                                /// is read-only from managed code and the slot can change only by
                                /// replacing the whole struct's memory.
                                /// </summary>
                                public Func_CSharpInterop CSharpInterop
                                {
                                    get
                                    {
                                        // Each read repeats the pointer-to-delegate conversion, so
                                        // a caller that invokes the entry in a loop can keep the
                                        // returned delegate instead of reading the property every
                                        // time.
                                        return Marshal.GetDelegateForFunctionPointer<Func_CSharpInterop>(cSharpInteropPtr);
                                    }
                                }

                                /// <summary>
                                /// Cdecl means the caller removes the arguments from the stack
                                /// after the call. The three struct arguments are passed by value
                                /// in the order listed, so reordering the parameters changes what
                                /// the native function receives.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate void Func_AggregateStatusChanged(CSharpInterop__Internal thiz, ProjectUid__Internal projectUid, KotlinCollectionsMap__Internal aggregateStatuses);
                                /// <summary>
                                /// Third slot, 16 bytes past typePtr on 64-bit. Entries from here
                                /// to the end of the table follow alphabetical order of name, and
                                /// any new slot has to go where the native table places it so the
                                /// offsets stay in step.
                                /// </summary>
                                private IntPtr aggregateStatusChangedPtr;

                                /// <summary>
                                /// Invoking the returned delegate passes the project id and the
                                /// status map through to native code; nothing is returned, so any
                                /// outcome must be observed through other calls.
                                /// </summary>
                                public Func_AggregateStatusChanged AggregateStatusChanged
                                {
                                    get
                                    {
                                        // The delegate returned here keeps no reference to the
                                        // struct, so it stays callable after the struct goes out
                                        // of scope, as long as the native function it points to
                                        // stays loaded.
                                        return Marshal.GetDelegateForFunctionPointer<Func_AggregateStatusChanged>(aggregateStatusChangedPtr);
                                    }
                                }

                                /// <summary>
                                /// Returns a bare IntPtr rather than a marshalled type, so whatever
                                /// it points at must be read and, if needed, released by the
                                /// caller; no conversion or freeing happens here.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_AuthTokenProvider(CSharpInterop__Internal thiz);
                                /// <summary>
                                /// Fourth slot, 24 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr authTokenProviderPtr;

                                /// <summary>
                                /// The only argument is the thiz handle, so the native side
                                /// produces the result from that object alone.
                                /// </summary>
                                public Func_AuthTokenProvider AuthTokenProvider
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_AuthTokenProvider>(authTokenProviderPtr);
                                    }
                                }

                                /// <summary>
                                /// The stats struct comes before the project id here, the reverse
                                /// of AggregateStatusChanged, so arguments cannot be forwarded from
                                /// one delegate to the other by position.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate void Func_BinariesDidStartDownloading(CSharpInterop__Internal thiz, ModelsBinaryDataBinaryDownloadStats__Internal stats, ProjectUid__Internal projectUid);
                                /// <summary>
                                /// Fifth slot, 32 bytes past typePtr on 64-bit and 16 on 32-bit.
                                /// </summary>
                                private IntPtr binariesDidStartDownloadingPtr;

                                public Func_BinariesDidStartDownloading BinariesDidStartDownloading
                                {
                                    get
                                    {
                                        // The conversion uses the Cdecl convention declared on
                                        // Func_BinariesDidStartDownloading through its
                                        // UnmanagedFunctionPointer attribute.
                                        return Marshal.GetDelegateForFunctionPointer<Func_BinariesDidStartDownloading>(binariesDidStartDownloadingPtr);
                                    }
                                }

                                /// <summary>
                                /// Takes the project id without stats, so a stop notice carries
                                /// only which project it concerns.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate void Func_BinariesDidStopDownloading(CSharpInterop__Internal thiz, ProjectUid__Internal projectUid);
                                /// <summary>
                                /// Sixth slot, 40 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr binariesDidStopDownloadingPtr;

                                public Func_BinariesDidStopDownloading BinariesDidStopDownloading
                                {
                                    get
                                    {
                                        // As with the other getters, a zero slot raises
                                        // ArgumentNullException here rather than producing a
                                        // delegate that fails later.
                                        return Marshal.GetDelegateForFunctionPointer<Func_BinariesDidStopDownloading>(binariesDidStopDownloadingPtr);
                                    }
                                }

                                /// <summary>
                                /// Seventh slot, 48 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr binariesShouldBeDeletedPtr;

                                /// <summary>
                                /// Its delegate type is resolved by name lookup from this struct
                                /// outward, so the signature used is whichever
                                /// Func_BinariesShouldBeDeleted is in scope for
                                /// CSharpInteropVTable.
                                /// </summary>
                                public Func_BinariesShouldBeDeleted BinariesShouldBeDeleted
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_BinariesShouldBeDeleted>(binariesShouldBeDeletedPtr);
                                    }
                                }

                                /// <summary>
                                /// Eighth slot, 56 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr binaryDownloadDidErrorPtr;

                                public Func_BinaryDownloadDidError BinaryDownloadDidError
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_BinaryDownloadDidError>(binaryDownloadDidErrorPtr);
                                    }
                                }

                                /// <summary>
                                /// Ninth slot, 64 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr binaryStatusChangedPtr;

                                public Func_BinaryStatusChanged BinaryStatusChanged
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_BinaryStatusChanged>(binaryStatusChangedPtr);
                                    }
                                }

                                /// <summary>
                                /// Tenth slot, 72 bytes past typePtr on 64-bit. The paged-query
                                /// entries are not next to each other in the table, because slot
                                /// order follows the names and not their grouping.
                                /// </summary>
                                private IntPtr clearPagedQueryPtr;

                                public Func_ClearPagedQuery ClearPagedQuery
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ClearPagedQuery>(clearPagedQueryPtr);
                                    }
                                }

                                /// <summary>
                                /// Eleventh slot, 80 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr createByteArrayPtr;

                                public Func_CreateByteArray CreateByteArray
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_CreateByteArray>(createByteArrayPtr);
                                    }
                                }

                                /// <summary>
                                /// Twelfth slot, 88 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr downloadAssetPtr;

                                public Func_DownloadAsset DownloadAsset
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_DownloadAsset>(downloadAssetPtr);
                                    }
                                }

                                /// <summary>
                                /// Thirteenth slot, 96 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr getForgeEnvironmentPtr;

                                public Func_GetForgeEnvironment GetForgeEnvironment
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_GetForgeEnvironment>(getForgeEnvironmentPtr);
                                    }
                                }

                                /// <summary>
                                /// Fourteenth slot, 104 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr getForgeRegionPtr;

                                public Func_GetForgeRegion GetForgeRegion
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_GetForgeRegion>(getForgeRegionPtr);
                                    }
                                }

                                /// <summary>
                                /// Fifteenth slot, 112 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr gotEmptyHashDataPtr;

                                public Func_GotEmptyHashData GotEmptyHashData
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_GotEmptyHashData>(gotEmptyHashDataPtr);
                                    }
                                }

                                /// <summary>
                                /// Sixteenth slot, 120 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr incrementProjectVersionPtr;

                                public Func_IncrementProjectVersion IncrementProjectVersion
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_IncrementProjectVersion>(incrementProjectVersionPtr);
                                    }
                                }

                                /// <summary>
                                /// Seventeenth slot, 128 bytes past typePtr on 64-bit and 64 on
                                /// 32-bit.
                                /// </summary>
                                private IntPtr isNetworkAvailablePtr;

                                public Func_IsNetworkAvailable IsNetworkAvailable
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_IsNetworkAvailable>(isNetworkAvailablePtr);
                                    }
                                }

                                /// <summary>
                                /// Eighteenth slot, 136 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr iterateListQueryPtr;

                                public Func_IterateListQuery IterateListQuery
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_IterateListQuery>(iterateListQueryPtr);
                                    }
                                }

                                /// <summary>
                                /// Nineteenth slot, 144 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr listQueryItemsPtr;

                                public Func_ListQueryItems ListQueryItems
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ListQueryItems>(listQueryItemsPtr);
                                    }
                                }

                                /// <summary>
                                /// Twentieth slot, 152 bytes past typePtr on 64-bit, because
                                /// nineteen pointer-sized fields of 8 bytes come before it.
                                /// </summary>
                                private IntPtr logPtr;

                                /// <summary>
                                /// Reading Log converts the pointer like every other entry, so
                                /// logging through this table also needs the slot to be filled
                                /// before the first read.
                                /// </summary>
                                public Func_Log Log
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Log>(logPtr);
                                    }
                                }

                                /// <summary>
                                /// Twenty-first slot, 160 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr makeRequestPtr;

                                public Func_MakeRequest MakeRequest
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_MakeRequest>(makeRequestPtr);
                                    }
                                }

                                /// <summary>
                                /// Twenty-second slot, 168 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr observeListPtr;

                                public Func_ObserveList ObserveList
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ObserveList>(observeListPtr);
                                    }
                                }

                                /// <summary>
                                /// Twenty-third slot, 176 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr observeOnePtr;

                                public Func_ObserveOne ObserveOne
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ObserveOne>(observeOnePtr);
                                    }
                                }

                                /// <summary>
                                /// Twenty-fourth slot, 184 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr observePagedQueryPtr;

                                public Func_ObservePagedQuery ObservePagedQuery
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ObservePagedQuery>(observePagedQueryPtr);
                                    }
                                }

                                /// <summary>
                                /// Twenty-fifth slot, 192 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr onEventForProjectPushQueuePtr;

                                public Func_OnEventForProjectPushQueue OnEventForProjectPushQueue
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_OnEventForProjectPushQueue>(onEventForProjectPushQueuePtr);
                                    }
                                }

                                /// <summary>
                                /// Twenty-sixth slot, 200 bytes past typePtr on 64-bit. It follows
                                /// onEventForProjectPushQueuePtr because the slots are in
                                /// alphabetical order.
                                /// </summary>
                                private IntPtr oneQueryItemPtr;

                                public Func_OneQueryItem OneQueryItem
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_OneQueryItem>(oneQueryItemPtr);
                                    }
                                }

                                /// <summary>
                                /// Twenty-seventh slot, 208 bytes past typePtr on 64-bit. The four
                                /// pagedQuery entries from here take consecutive slots.
                                /// </summary>
                                private IntPtr pagedQueryCountPtr;

                                public Func_PagedQueryCount PagedQueryCount
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_PagedQueryCount>(pagedQueryCountPtr);
                                    }
                                }

                                /// <summary>
                                /// Twenty-eighth slot, 216 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr pagedQueryGetPtr;

                                public Func_PagedQueryGet PagedQueryGet
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_PagedQueryGet>(pagedQueryGetPtr);
                                    }
                                }

                                /// <summary>
                                /// Twenty-ninth slot, 224 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr pagedQueryLoadAroundPtr;

                                public Func_PagedQueryLoadAround PagedQueryLoadAround
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_PagedQueryLoadAround>(pagedQueryLoadAroundPtr);
                                    }
                                }

                                /// <summary>
                                /// Thirtieth slot, 232 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr pagedQueryPageSizePtr;

                                public Func_PagedQueryPageSize PagedQueryPageSize
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_PagedQueryPageSize>(pagedQueryPageSizePtr);
                                    }
                                }

                                /// <summary>
                                /// Thirty-first slot, 240 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr postProcessBinaryModelPtr;

                                public Func_PostProcessBinaryModel PostProcessBinaryModel
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_PostProcessBinaryModel>(postProcessBinaryModelPtr);
                                    }
                                }

                                /// <summary>
                                /// Thirty-second slot, 248 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr runSyncTaskPtr;

                                public Func_RunSyncTask RunSyncTask
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_RunSyncTask>(runSyncTaskPtr);
                                    }
                                }

                                /// <summary>
                                /// Thirty-third slot, 256 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr singleOrDefaultPtr;

                                public Func_SingleOrDefault SingleOrDefault
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_SingleOrDefault>(singleOrDefaultPtr);
                                    }
                                }

                                /// <summary>
                                /// Thirty-fourth slot, 264 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr uploadRequestPtr;

                                public Func_UploadRequest UploadRequest
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_UploadRequest>(uploadRequestPtr);
                                    }
                                }

                                /// <summary>
                                /// Thirty-fifth slot, 272 bytes past typePtr on 64-bit.
                                /// </summary>
                                private IntPtr useBytesPtr;

                                public Func_UseBytes UseBytes
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_UseBytes>(useBytesPtr);
                                    }
                                }

                                /// <summary>
                                /// Last slot in this declaration, 280 bytes past typePtr on 64-bit.
                                /// With 36 pointer fields here, this part of the table spans 288
                                /// bytes on 64-bit and 144 on 32-bit.
                                /// </summary>
                                private IntPtr validateEntitlementsForProjectPtr;

                                public Func_ValidateEntitlementsForProject ValidateEntitlementsForProject
                                {
                                    get
                                    {
                                        // A slot left zero by a shorter native table makes this
                                        // read throw, so a table that stops early cannot be read
                                        // this far.
                                        return Marshal.GetDelegateForFunctionPointer<Func_ValidateEntitlementsForProject>(validateEntitlementsForProjectPtr);
                                    }
                                }
                            }
                            internal unsafe partial struct BuildFlagVTable
                            {
                                internal unsafe partial struct GgAssetsNamespace
                                {
                                    /// <summary>
                                    /// Takes no arguments and returns BuildFlag__Internal by value,
                                    /// so the struct is copied out of the native return and the
                                    /// caller owns no native memory for it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate BuildFlag__Internal Func_Get();

                                    /// <summary>
                                    /// Converts getPtr to the Cdecl delegate declared just above;
                                    /// invoking it asks the native side for this flag's current
                                    /// value.
                                    /// </summary>
                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            // A zero getPtr throws ArgumentNullException here,
                                            // just as in CSharpInteropVTable.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }

                                /// <summary>
                                /// Sequential layout with a single IntPtr field makes this struct
                                /// exactly one pointer wide, so it can be read straight from a
                                /// one-slot native table.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe struct MeetingMinutesRelationshipDomainNamespace
                                {
                                    /// <summary>
                                    /// Each nested struct declares its own Func_Get, and these are
                                    /// distinct delegate types even with identical signatures, so a
                                    /// delegate from one struct cannot be assigned to another's
                                    /// Func_Get without conversion.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate BuildFlag__Internal Func_Get();

                                    /// <summary>
                                    /// The only field, so it sits at offset 0 and its pointer is
                                    /// the whole native table this struct mirrors.
                                    /// </summary>
                                    private IntPtr getPtr;

                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            // Each read builds a delegate from getPtr; calling it
                                            // again returns the flag as the native side reports it
                                            // at that time, with no caching here.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }

                                /// <summary>
                                /// Same one-pointer shape as the struct above; only the name and
                                /// the getPtr value differ.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe struct FeatureFlagsV2Namespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate BuildFlag__Internal Func_Get();

                                    /// <summary>
                                    /// At offset 0 and one pointer wide, matching the single
                                    /// function slot the native side supplies for this flag.
                                    /// </summary>
                                    private IntPtr getPtr;

                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            // Throws if getPtr is zero, so this flag cannot be
                                            // read until its table slot is set.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }

                                /// <summary>
                                /// Another single-slot table whose Get returns BuildFlag__Internal.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe struct BrdCancelDownloadsNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate BuildFlag__Internal Func_Get();

                                    /// <summary>
                                    /// Offset 0; the struct's whole size is this one pointer.
                                    /// </summary>
                                    private IntPtr getPtr;

                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            // The delegate carries the Cdecl convention from its
                                            // UnmanagedFunctionPointer attribute, so the native
                                            // function must use that convention as well.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }

                                /// <summary>
                                /// Single-slot table for another flag, laid out like the others.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe struct ProjectEntitlementsV2Namespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate BuildFlag__Internal Func_Get();

                                    /// <summary>
                                    /// Offset 0 and the only field.
                                    /// </summary>
                                    private IntPtr getPtr;

                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            // No value is kept between reads; each call goes
                                            // through to the native side.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }

                                /// <summary>
                                /// Single-slot table with the same layout and Get shape as its
                                /// siblings.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe struct ScheduleNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate BuildFlag__Internal Func_Get();

                                    /// <summary>
                                    /// Offset 0; the struct is one pointer wide.
                                    /// </summary>
                                    private IntPtr getPtr;

                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            // A zero getPtr throws here before any native call is
                                            // made.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }

                                /// <summary>
                                /// Single-slot table, one pointer wide.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe struct PgfPushQueueDriverNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate BuildFlag__Internal Func_Get();

                                    /// <summary>
                                    /// Offset 0 and the only slot.
                                    /// </summary>
                                    private IntPtr getPtr;

                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            // The returned delegate takes no arguments, so the
                                            // flag value depends only on native state.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }

                                /// <summary>
                                /// Last of the single-slot tables, laid out like the others.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe struct ModelsModuleNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate BuildFlag__Internal Func_Get();

                                    /// <summary>
                                    /// Offset 0 and one pointer wide, like every getPtr in the
                                    /// other nested structs.
                                    /// </summary>
                                    private IntPtr getPtr;

                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            // Converts on each read and throws on a zero pointer,
                                            // like every getter here.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }

                                /// <summary>
                                /// Declared directly in BuildFlagVTable rather than in a nested
                                /// struct; it takes no arguments and returns a bare IntPtr that the
                                /// caller must interpret itself.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Type();
                            }
                        }
                    }
                }
            }
        }
    }
}
