/*
 * Lets managed code call a native library that exposes Kotlin-side types through nested C tables
 * of function pointers. Each VTable struct holds raw nint entries in the same order as the native
 * table. Its properties turn one entry into a typed Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer each time they are read. BrdNamespace embeds whole vtables
 * by value, so a single native block is read as nested structs, and field order sets every offset.
 * Strings go in as UTF-8 and come back as raw IntPtr values, while objects travel as __Internal
 * handle structs passed as thiz.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    // C function structure definitions
    // A structure which mirrors the bound content called 'GalbeVanExportedSymbols'.
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        // The bound library declares the following symbols inside of it.
        internal partial struct KotlinNamespace
        {
            // The bound library declares the following symbols inside of it.
            internal partial struct RootNamespace
            {
                // The bound library declares the following symbols inside of it.
                internal partial struct ComNamespace
                {
                    // The bound library declares the following symbols inside of it.
                    internal partial struct DordetorNamespace
                    {
                        // The bound library declares the following symbols inside of it.
                        internal partial struct GalbevanNamespace
                        {
                            // The bound library declares the following symbols inside of it.
                            internal partial struct AssetsNamespace
                            {
                                // The bound library declares the following symbols inside of it.
                                internal partial struct ModelsNamespace
                                {
                                    // The type 'CompleteAssetStatusSet'.
                                    internal partial struct CompleteAssetStatusSetVTable
                                    {
                                        /// <summary>
                                        /// Wraps the copy entry as Func_Copy.
                                        /// Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException when the stored pointer is zero,
                                        /// so reading this property fails rather than yielding a
                                        /// delegate that would crash on call.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                // A delegate is built from the stored pointer on
                                                // each read, and nothing is cached in the struct.
                                                // Code that calls the function many times can keep
                                                // the returned delegate in a local instead of
                                                // reading the property again.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The Kotlin prefix keeps this property from clashing with
                                        /// the Equals, GetHashCode and ToString members every C#
                                        /// struct inherits from object. Calling it runs the
                                        /// comparison in the native library, not the managed
                                        /// default.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Like the other getters, this reads a slot that is
                                        /// expected to sit at a fixed position in the table, so the
                                        /// field it names must not be reordered.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The delegate this yields returns an IntPtr to native
                                        /// text, not a managed string, so its result still has to
                                        /// be read by the caller.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Constructor entry. The seven arguments are pushed in
                                        /// this order under Cdecl, and the three string parameters
                                        /// are converted to null-terminated UTF-8 buffers for the
                                        /// duration of the call. The native side returns the
                                        /// resulting object as a handle struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetsModelsCompleteAssetStatusSet__Internal Func_CompleteAssetStatusSet(AssetStatusStepSetUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)] string name, [MarshalAs (UnmanagedType.LPUTF8Str)] string description, KotlinBoolean__Internal isActive, [MarshalAs (UnmanagedType.U1)] bool isDefault, [MarshalAs (UnmanagedType.LPUTF8Str)] string inheritedFromCategoryId, KotlinCollectionsList__Internal statuses);
                                        /// <summary>
                                        /// Takes the receiver thiz followed by every constructor
                                        /// value in the same order as Func_CompleteAssetStatusSet,
                                        /// with no defaults. A caller changing only the name must
                                        /// still pass the other six, for example reading the
                                        /// current description through Func_Get_Description first
                                        /// and passing it back.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetsModelsCompleteAssetStatusSet__Internal Func_Copy(AssetsModelsCompleteAssetStatusSet__Internal thiz, AssetStatusStepSetUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)] string name, [MarshalAs (UnmanagedType.LPUTF8Str)] string description, KotlinBoolean__Internal isActive, [MarshalAs (UnmanagedType.U1)] bool isDefault, [MarshalAs (UnmanagedType.LPUTF8Str)] string inheritedFromCategoryId, KotlinCollectionsList__Internal statuses);
                                        /// <summary>
                                        /// The result is marshaled as a single byte (U1), where
                                        /// zero means false and any other value true. Without this
                                        /// attribute the marshaler would read a four-byte Windows
                                        /// BOOL and take the wrong width. The other object arrives
                                        /// as the generic KotlinAny handle, so any bound object can
                                        /// be compared.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(AssetsModelsCompleteAssetStatusSet__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// String getters return IntPtr rather than string, so the
                                        /// marshaler neither converts the native buffer nor tries
                                        /// to free it. The caller turns it into text, for example
                                        /// with Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Description(AssetsModelsCompleteAssetStatusSet__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_InheritedFromCategoryId(AssetsModelsCompleteAssetStatusSet__Internal thiz);
                                        /// <summary>
                                        /// isActive travels as the bound library's boolean wrapper
                                        /// struct, while isDefault in the next getter is a plain
                                        /// one-byte bool. The two values are therefore read
                                        /// differently and cannot be swapped.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinBoolean__Internal Func_Get_IsActive(AssetsModelsCompleteAssetStatusSet__Internal thiz);
                                        /// <summary>
                                        /// The U1 return attribute matches the [MarshalAs(U1)]
                                        /// isDefault parameter of the constructor and Copy, so the
                                        /// value round-trips as one byte in both directions.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsDefault(AssetsModelsCompleteAssetStatusSet__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(AssetsModelsCompleteAssetStatusSet__Internal thiz);
                                        /// <summary>
                                        /// The list comes back as a handle struct, not a managed
                                        /// collection. Reading its elements needs the list
                                        /// functions of the bound library.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Statuses(AssetsModelsCompleteAssetStatusSet__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetStatusStepSetUid__Internal Func_Get_Uid(AssetsModelsCompleteAssetStatusSet__Internal thiz);
                                        /// <summary>
                                        /// The hash is a 32-bit int computed on the native side. It
                                        /// is separate from the managed GetHashCode of this handle
                                        /// struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(AssetsModelsCompleteAssetStatusSet__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(AssetsModelsCompleteAssetStatusSet__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver, because it describes the type rather
                                        /// than an instance, and returns a pointer to the native
                                        /// type information.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                }
                            }
                            internal partial struct BrdNamespace
                            {
                                /// <summary>
                                /// These six tables are embedded by value, not by pointer. Their
                                /// order must match the native block: moving or inserting one
                                /// shifts every member after it and makes later properties read the
                                /// wrong function.
                                /// </summary>
                                public BinaryOwnerAndRevisionVTable binaryOwnerAndRevision;
                                public BinaryPostProcessorVTable binaryPostProcessor;
                                public BinaryResourceDownloaderVTable binaryResourceDownloader;
                                public BinaryResourceDownloaderDelegateVTable binaryResourceDownloaderDelegate;
                                public BrdManagerVTable brdManager;
                                public StorageTypeVTable storageType;
                                // The type 'BinaryOwnerAndRevision'.
                                internal struct BinaryOwnerAndRevisionVTable
                                {
                                    /// <summary>
                                    /// The type entry comes first in this table, the same as in the
                                    /// other vtables here.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// Holds the constructor entry that the BinaryOwnerAndRevision
                                    /// property exposes.
                                    /// </summary>
                                    private nint binaryOwnerAndRevisionPtr;
                                    private nint get_OwnerUidPtr;
                                    private nint get_RevisionPtr;
                                    /// <summary>
                                    /// component1 and component2 have no delegate property in this
                                    /// struct but still take pointer-sized slots. Because of them,
                                    /// copyPtr and the later entries sit at the positions the
                                    /// native table uses, so removing them would misalign those
                                    /// entries.
                                    /// </summary>
                                    private nint component1;
                                    private nint component2;
                                    /// <summary>
                                    /// Read by the Copy property below; it must stay directly after
                                    /// the two component slots.
                                    /// </summary>
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;
                                    /// <summary>
                                    /// Wraps the first slot; the resulting delegate takes no
                                    /// arguments.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Exposes the constructor for this owner-and-revision pair as
                                    /// a Func_BinaryOwnerAndRevision delegate.
                                    /// </summary>
                                    public Func_BinaryOwnerAndRevision BinaryOwnerAndRevision
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_BinaryOwnerAndRevision>(binaryOwnerAndRevisionPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The delegate returns the owner uid as a raw pointer to
                                    /// native UTF-8 text.
                                    /// </summary>
                                    public Func_Get_OwnerUid Get_OwnerUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_OwnerUid>(get_OwnerUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The revision comes back as a 64-bit long with no conversion,
                                    /// so values beyond the int range survive unchanged.
                                    /// </summary>
                                    public Func_Get_Revision Get_Revision
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Revision>(get_RevisionPtr);
                                        }
                                    }
                                    public Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }
                                    public Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }
                                    public Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }
                                    public Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// ownerUid is marshaled to UTF-8 and revision passes as a
                                    /// 64-bit integer. A call with "a1" and 42 sends a pointer to
                                    /// the bytes of "a1" plus a terminator, along with the
                                    /// eight-byte value 42.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate BrdBinaryOwnerAndRevision__Internal Func_BinaryOwnerAndRevision([MarshalAs (UnmanagedType.LPUTF8Str)] string ownerUid, long revision);
                                    /// <summary>
                                    /// Copy needs the receiver plus both values. Passing the
                                    /// receiver's own revision with a new ownerUid yields an object
                                    /// that differs only in its owner.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate BrdBinaryOwnerAndRevision__Internal Func_Copy(BrdBinaryOwnerAndRevision__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)] string ownerUid, long revision);
                                    /// <summary>
                                    /// Returns a one-byte bool, as the U1 attribute states. The
                                    /// other object may be any bound object through the KotlinAny
                                    /// handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(BrdBinaryOwnerAndRevision__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// As with the other string getters, the IntPtr is handed back
                                    /// unconverted and must be read by the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_OwnerUid(BrdBinaryOwnerAndRevision__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate long Func_Get_Revision(BrdBinaryOwnerAndRevision__Internal thiz);
                                    /// <summary>
                                    /// The hash is computed natively from the object behind thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(BrdBinaryOwnerAndRevision__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(BrdBinaryOwnerAndRevision__Internal thiz);
                                    /// <summary>
                                    /// Each vtable declares its own Func_Type, so the nested
                                    /// delegate types share a name without clashing.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                // The type 'BinaryPostProcessor'.
                                internal struct BinaryPostProcessorVTable
                                {
                                    /// <summary>
                                    /// This table holds only a type entry, so it fills exactly one
                                    /// pointer-sized slot inside BrdNamespace, eight bytes in a
                                    /// 64-bit process.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// The only callable member of this table; it reports type
                                    /// information and takes no instance.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                // The type 'BinaryResourceDownloader'.
                                internal partial struct BinaryResourceDownloaderVTable
                                {
                                    /// <summary>
                                    /// The pointer entries below are read in declaration order as
                                    /// the native table, so each new entry must go at the position
                                    /// the native side uses.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// Constructor entry, exposed through the
                                    /// BinaryResourceDownloader property.
                                    /// </summary>
                                    private nint binaryResourceDownloaderPtr;
                                    /// <summary>
                                    /// The configuration getter slot. It is distinct from the
                                    /// configuration field further down, which is a whole nested
                                    /// table.
                                    /// </summary>
                                    private nint get_ConfigurationPtr;
                                    private nint get_PriorityStackPtr;
                                    private nint absolutePathPtr;
                                    private nint allBinariesPtr;
                                    private nint binariesDownloadCountPtr;
                                    private nint binariesForOwnerUidPtr;
                                    private nint binariesForTypePtr;
                                    private nint binariesForUploadPtr;
                                    private nint binaryForOwnerUidPtr;
                                    private nint binaryProgressAndTotalPtr;
                                    private nint cancelDownloadsTypesPtr;
                                    private nint cancelSheetDownloadsPtr;
                                    private nint commitUploadingBinariesPtr;
                                    private nint completedDownloadPercentagePtr;
                                    private nint countOfNonFailedMissingBinariesPtr;
                                    private nint deleteBinariesPtr;
                                    /// <summary>
                                    /// This slot sits right after deleteBinariesPtr and is a
                                    /// separate entry; the two must stay adjacent and in this
                                    /// order.
                                    /// </summary>
                                    private nint deleteBinaries_Ptr;
                                    private nint downloadBinariesTypePtr;
                                    private nint downloadSheetBinariesPtr;
                                    private nint downloadStatsPtr;
                                    private nint getAggregateStatusPtr;
                                    private nint isBinaryPrioritizedPtr;
                                    /// <summary>
                                    /// The four consecutive prioritizeDownload slots are distinct
                                    /// native entries told apart only by their underscore suffixes.
                                    /// Their relative order decides which function each field
                                    /// points to.
                                    /// </summary>
                                    private nint prioritizeDownloadPtr;
                                    private nint prioritizeDownload_Ptr;
                                    private nint prioritizeDownload__Ptr;
                                    private nint prioritizeDownload___Ptr;
                                    private nint progressForTypePtr;
                                    private nint purgeBinariesTypesPtr;
                                    private nint purgeSheetBinariesPtr;
                                    /// <summary>
                                    /// Slots for registering a completion handler and a post
                                    /// processor come next; their delegate signatures are declared
                                    /// outside the lines shown with this table.
                                    /// </summary>
                                    private nint registerCompletionHandlerPtr;
                                    private nint registerPostProcessorPtr;
                                    private nint relativeFilePathFromUrlPathPtr;
                                    private nint resetUndownloadedNonFailedToPendingPtr;
                                    /// <summary>
                                    /// The three nested tables follow the pointer entries, so their
                                    /// functions are read from the block directly after
                                    /// resetUndownloadedNonFailedToPendingPtr.
                                    /// </summary>
                                    public BinaryProgressAndTotalVTable binaryProgressAndTotal;
                                    /// <summary>
                                    /// The companion table is embedded the same way, holding the
                                    /// entries of the companion object rather than of an instance.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    public ConfigurationVTable configuration;
                                    /// <summary>
                                    /// Gives the type-information function of the downloader
                                    /// itself; the nested tables each carry their own type entry.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Resolves the constructor slot, whose delegate creates a
                                    /// downloader object on the native side.
                                    /// </summary>
                                    public Func_BinaryResourceDownloader BinaryResourceDownloader
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_BinaryResourceDownloader>(binaryResourceDownloaderPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Each call of the resulting delegate asks the native object
                                    /// for its current configuration handle.
                                    /// </summary>
                                    public Func_Get_Configuration Get_Configuration
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Configuration>(get_ConfigurationPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Returns the priority stack getter; the stack lives in native
                                    /// memory and is reached through its handle.
                                    /// </summary>
                                    public Func_Get_PriorityStack Get_PriorityStack
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_PriorityStack>(get_PriorityStackPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps the absolutePath slot; the delegate type decides how
                                    /// the path text is passed back.
                                    /// </summary>
                                    public Func_AbsolutePath AbsolutePath
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AbsolutePath>(absolutePathPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Like every property here, this reads only the one slot it
                                    /// names, so a wrong field order shows up as a call to a
                                    /// different function.
                                    /// </summary>
                                    public Func_AllBinaries AllBinaries
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AllBinaries>(allBinariesPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps the binariesDownloadCount slot declared after
                                    /// allBinariesPtr.
                                    /// </summary>
                                    public Func_BinariesDownloadCount BinariesDownloadCount
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_BinariesDownloadCount>(binariesDownloadCountPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads the slot for looking up binaries by owner uid, a
                                    /// different entry from BinaryForOwnerUid further down.
                                    /// </summary>
                                    public Func_BinariesForOwnerUid BinariesForOwnerUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_BinariesForOwnerUid>(binariesForOwnerUidPtr);
                                        }
                                    }
                                    public Func_BinariesForType BinariesForType
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_BinariesForType>(binariesForTypePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps the upload query slot; CommitUploadingBinaries below
                                    /// uses a different entry.
                                    /// </summary>
                                    public Func_BinariesForUpload BinariesForUpload
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_BinariesForUpload>(binariesForUploadPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The singular lookup by owner uid reads its own slot,
                                    /// separate from the plural one above.
                                    /// </summary>
                                    public Func_BinaryForOwnerUid BinaryForOwnerUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_BinaryForOwnerUid>(binaryForOwnerUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// This property wraps the function in this table's own slot.
                                    /// It is distinct from the binaryProgressAndTotal field, which
                                    /// is the nested table for that type.
                                    /// </summary>
                                    public Func_BinaryProgressAndTotal BinaryProgressAndTotal
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_BinaryProgressAndTotal>(binaryProgressAndTotalPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps the type-based cancel slot; sheet-based cancelling has
                                    /// its own entry below.
                                    /// </summary>
                                    public Func_CancelDownloadsTypes CancelDownloadsTypes
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_CancelDownloadsTypes>(cancelDownloadsTypesPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads cancelSheetDownloadsPtr, which follows
                                    /// cancelDownloadsTypesPtr in the table.
                                    /// </summary>
                                    public Func_CancelSheetDownloads CancelSheetDownloads
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_CancelSheetDownloads>(cancelSheetDownloadsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps the commit slot that follows the two cancel entries.
                                    /// </summary>
                                    public Func_CommitUploadingBinaries CommitUploadingBinaries
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_CommitUploadingBinaries>(commitUploadingBinariesPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads completedDownloadPercentagePtr. A zero entry makes the
                                    /// read throw ArgumentNullException, the same as every other
                                    /// property here.
                                    /// </summary>
                                    public Func_CompletedDownloadPercentage CompletedDownloadPercentage
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_CompletedDownloadPercentage>(completedDownloadPercentagePtr);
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
