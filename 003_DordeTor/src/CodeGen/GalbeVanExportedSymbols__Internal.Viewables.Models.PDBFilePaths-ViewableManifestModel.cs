/*
 * Describes the function tables of three exported native model types for interop, and the Cdecl
 * delegate signatures used to call through them. A native table is read into a sequentially laid
 * out struct of IntPtr slots. Each property turns one slot into a callable delegate with
 * Marshal.GetDelegateForFunctionPointer when it is read. Instance functions take an opaque handle
 * struct as their first argument, while the constructor-like and type functions take none. Slots
 * are bound only by position, so the field order and count in each table struct must match the
 * native layout exactly.
 */
using System;
using System.Runtime.InteropServices;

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
                            internal partial struct ViewablesNamespace
                            {
                                internal partial struct ModelsNamespace
                                {
                                    internal partial struct PDBFilePathsVTable
                                    {
                                        /// <summary>
                                        /// Takes the existing handle plus all five string fields.
                                        /// For the length of the call, each managed string becomes
                                        /// a temporary null-terminated UTF-8 buffer, and a C# null
                                        /// is passed as a null pointer rather than as an empty
                                        /// buffer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsPDBFilePaths__Internal Func_Copy(ViewablesModelsPDBFilePaths__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string attrs, [MarshalAs(UnmanagedType.LPUTF8Str)] string vals, [MarshalAs(UnmanagedType.LPUTF8Str)] string ids, [MarshalAs(UnmanagedType.LPUTF8Str)] string avs, [MarshalAs(UnmanagedType.LPUTF8Str)] string offs);

                                        /// <summary>
                                        /// U1 makes the marshaler read a single byte. The default
                                        /// bool marshaling reads a four-byte value, so stray upper
                                        /// bytes beside a one-byte native result could turn false
                                        /// into true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ViewablesModelsPDBFilePaths__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the raw pointer instead of a string, so the
                                        /// marshaler neither copies nor frees the native memory. A
                                        /// string return type would make it free the buffer with
                                        /// CoTaskMemFree, so conversion and ownership stay with the
                                        /// caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Attrs(ViewablesModelsPDBFilePaths__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Avs(ViewablesModelsPDBFilePaths__Internal thiz);

                                        /// <summary>
                                        /// BasePath has no parameter in either Func_Copy or
                                        /// Func_PDBFilePaths, so neither function can set it and
                                        /// its value is only available through this getter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_BasePath(ViewablesModelsPDBFilePaths__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Ids(ViewablesModelsPDBFilePaths__Internal thiz);

                                        /// <summary>
                                        /// Same one-byte bool marshaling as Func_Equals. IsGzipped,
                                        /// like BasePath, is not among the factory parameters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsGzipped(ViewablesModelsPDBFilePaths__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Offs(ViewablesModelsPDBFilePaths__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Vals(ViewablesModelsPDBFilePaths__Internal thiz);

                                        /// <summary>
                                        /// The hash is a C# int, which is always 32 bits, so the
                                        /// signature stays the same on 32-bit and 64-bit processes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ViewablesModelsPDBFilePaths__Internal thiz);

                                        /// <summary>
                                        /// Constructor-like entry point that takes no handle. The
                                        /// five strings follow the same order as in Func_Copy after
                                        /// thiz, and because they all share one type, swapping two
                                        /// of them compiles without any warning.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsPDBFilePaths__Internal Func_PDBFilePaths([MarshalAs(UnmanagedType.LPUTF8Str)] string attrs, [MarshalAs(UnmanagedType.LPUTF8Str)] string vals, [MarshalAs(UnmanagedType.LPUTF8Str)] string ids, [MarshalAs(UnmanagedType.LPUTF8Str)] string avs, [MarshalAs(UnmanagedType.LPUTF8Str)] string offs);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ViewablesModelsPDBFilePaths__Internal thiz);

                                        /// <summary>
                                        /// Takes no instance at all. The returned IntPtr is handed
                                        /// back untouched, like the other pointer results.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// LayoutKind.Sequential keeps the fields in declaration order.
                                    /// On a 64-bit process typePtr sits at offset 0, copyPtr at
                                    /// offset 80 (slot 10 times 8 bytes), and the struct spans 14
                                    /// slots or 112 bytes; on 32-bit each slot is 4 bytes.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct ViewableHealthStatisticsVTable
                                    {
                                        #region VTable fields

                                        private IntPtr typePtr;
                                        private IntPtr viewableHealthStatisticsPtr;
                                        private IntPtr get_NumHashesWithNonZeroLenDataPtr;
                                        private IntPtr get_NumHashesWithNullDataPtr;
                                        private IntPtr get_NumHashesWithZeroLenDataPtr;
                                        private IntPtr get_TotalBytesPtr;
                                        /// <summary>
                                        /// The four component slots have no accessors but still
                                        /// take up space. Removing them would shift copyPtr and
                                        /// every later field onto the wrong native function.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        #endregion VTable fields

                                        /// <summary>
                                        /// Each read calls GetDelegateForFunctionPointer on the
                                        /// current slot. A zero slot makes that call throw
                                        /// ArgumentNullException, so an unfilled table surfaces
                                        /// when a property is accessed rather than when the struct
                                        /// is read.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_ViewableHealthStatistics ViewableHealthStatistics => Marshal.GetDelegateForFunctionPointer<Func_ViewableHealthStatistics>(viewableHealthStatisticsPtr);
                                        public Func_Get_NumHashesWithNonZeroLenData Get_NumHashesWithNonZeroLenData => Marshal.GetDelegateForFunctionPointer<Func_Get_NumHashesWithNonZeroLenData>(get_NumHashesWithNonZeroLenDataPtr);
                                        public Func_Get_NumHashesWithNullData Get_NumHashesWithNullData => Marshal.GetDelegateForFunctionPointer<Func_Get_NumHashesWithNullData>(get_NumHashesWithNullDataPtr);
                                        public Func_Get_NumHashesWithZeroLenData Get_NumHashesWithZeroLenData => Marshal.GetDelegateForFunctionPointer<Func_Get_NumHashesWithZeroLenData>(get_NumHashesWithZeroLenDataPtr);
                                        public Func_Get_TotalBytes Get_TotalBytes => Marshal.GetDelegateForFunctionPointer<Func_Get_TotalBytes>(get_TotalBytesPtr);

                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// A property named Equals, GetHashCode or ToString would
                                        /// hide the method every struct inherits from object, so
                                        /// these three slots are exposed under different names.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Arguments run zero-length, null, non-zero, then total
                                        /// size, which is not the order of the getter slots. All
                                        /// three counts are long, so a swapped pair compiles:
                                        /// passing (5, 2, 9, size) stores 5 as the zero-length
                                        /// count and 9 as the non-zero count.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsViewableHealthStatistics__Internal Func_Copy(ViewablesModelsViewableHealthStatistics__Internal thiz, long numHashesWithZeroLenData, long numHashesWithNullData, long numHashesWithNonZeroLenData, UtilityFileSize__Internal totalBytes);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ViewablesModelsViewableHealthStatistics__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Counts come back as C# long, always 64 bits, so values
                                        /// above int.MaxValue (2,147,483,647) are not truncated.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate long Func_Get_NumHashesWithNonZeroLenData(ViewablesModelsViewableHealthStatistics__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate long Func_Get_NumHashesWithNullData(ViewablesModelsViewableHealthStatistics__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate long Func_Get_NumHashesWithZeroLenData(ViewablesModelsViewableHealthStatistics__Internal thiz);

                                        /// <summary>
                                        /// The size is returned by value as a handle struct rather
                                        /// than through a pointer, so its managed layout has to
                                        /// match what the native function returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate UtilityFileSize__Internal Func_Get_TotalBytes(ViewablesModelsViewableHealthStatistics__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ViewablesModelsViewableHealthStatistics__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ViewablesModelsViewableHealthStatistics__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Builds a new instance with the same argument order and
                                        /// types as Func_Copy after the handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsViewableHealthStatistics__Internal Func_ViewableHealthStatistics(long numHashesWithZeroLenData, long numHashesWithNullData, long numHashesWithNonZeroLenData, UtilityFileSize__Internal totalBytes);
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct ViewableManifestModelVTable
                                    {
                                        #region VTable fields

                                        /// <summary>
                                        /// On a 64-bit process this table has 27 slots (216 bytes).
                                        /// The eleven getters occupy slots 2 to 12 and the
                                        /// component slots 13 to 22, which puts copyPtr at slot 23,
                                        /// offset 184.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr viewableManifestModelPtr;
                                        private IntPtr get_AccountIdPtr;
                                        private IntPtr get_BubbleManifestUidPtr;
                                        private IntPtr get_GlobalRootPtr;
                                        private IntPtr get_GlobalShardingPtr;
                                        private IntPtr get_ManifestRootPtr;
                                        private IntPtr get_SharedRootPtr;
                                        private IntPtr get_SourceOwnerUidPtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UrnPtr;
                                        private IntPtr get_VersionPtr;
                                        private IntPtr get_ViewableOwnerUidPtr;
                                        /// <summary>
                                        /// The components appear in string-sorted order, so
                                        /// component10 comes right after component1. Binding is
                                        /// positional, so this exact order has to stay as written.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component10;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        #endregion VTable fields

                                        /// <summary>
                                        /// As in the statistics table, each access calls
                                        /// GetDelegateForFunctionPointer again. A caller making
                                        /// many calls can keep the returned delegate instead of
                                        /// re-reading the property each time.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_ViewableManifestModel ViewableManifestModel => Marshal.GetDelegateForFunctionPointer<Func_ViewableManifestModel>(viewableManifestModelPtr);
                                        /// <summary>
                                        /// AccountId has a getter but no parameter in Func_Copy or
                                        /// in the constructor-like signature's copy counterpart, so
                                        /// Copy cannot set it.
                                        /// </summary>
                                        public Func_Get_AccountId Get_AccountId => Marshal.GetDelegateForFunctionPointer<Func_Get_AccountId>(get_AccountIdPtr);
                                        public Func_Get_BubbleManifestUid Get_BubbleManifestUid => Marshal.GetDelegateForFunctionPointer<Func_Get_BubbleManifestUid>(get_BubbleManifestUidPtr);
                                        public Func_Get_GlobalRoot Get_GlobalRoot => Marshal.GetDelegateForFunctionPointer<Func_Get_GlobalRoot>(get_GlobalRootPtr);
                                        public Func_Get_GlobalSharding Get_GlobalSharding => Marshal.GetDelegateForFunctionPointer<Func_Get_GlobalSharding>(get_GlobalShardingPtr);
                                        public Func_Get_ManifestRoot Get_ManifestRoot => Marshal.GetDelegateForFunctionPointer<Func_Get_ManifestRoot>(get_ManifestRootPtr);
                                        public Func_Get_SharedRoot Get_SharedRoot => Marshal.GetDelegateForFunctionPointer<Func_Get_SharedRoot>(get_SharedRootPtr);
                                        public Func_Get_SourceOwnerUid Get_SourceOwnerUid => Marshal.GetDelegateForFunctionPointer<Func_Get_SourceOwnerUid>(get_SourceOwnerUidPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Get_Urn Get_Urn => Marshal.GetDelegateForFunctionPointer<Func_Get_Urn>(get_UrnPtr);
                                        public Func_Get_Version Get_Version => Marshal.GetDelegateForFunctionPointer<Func_Get_Version>(get_VersionPtr);
                                        public Func_Get_ViewableOwnerUid Get_ViewableOwnerUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ViewableOwnerUid>(get_ViewableOwnerUidPtr);

                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Arguments are positional: uid, source owner, viewable
                                        /// owner, bubble manifest uid, version, urn, then manifest,
                                        /// shared and global roots, then sharding. Version and
                                        /// globalSharding are both int, and the five strings share
                                        /// one type, so exchanging any pair of them compiles
                                        /// without error.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsViewableManifestModel__Internal Func_Copy(ViewablesModelsViewableManifestModel__Internal thiz, ViewableManifestUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string sourceOwnerUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string viewableOwnerUid, BinaryUid__Internal bubbleManifestUid, int version, ModelsUrn__Internal urn, [MarshalAs(UnmanagedType.LPUTF8Str)] string manifestRoot, [MarshalAs(UnmanagedType.LPUTF8Str)] string sharedRoot, [MarshalAs(UnmanagedType.LPUTF8Str)] string globalRoot, int globalSharding);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ViewablesModelsViewableManifestModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Raw pointer return like the PDBFilePaths getters, so the
                                        /// marshaler leaves the native memory alone.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_AccountId(ViewablesModelsViewableManifestModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the uid handle struct by value, unlike the
                                        /// string-like fields, which come back as IntPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate BinaryUid__Internal Func_Get_BubbleManifestUid(ViewablesModelsViewableManifestModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_GlobalRoot(ViewablesModelsViewableManifestModel__Internal thiz);

                                        /// <summary>
                                        /// Sharding comes back as a plain 32-bit int and needs no
                                        /// conversion, matching the int parameter in Func_Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_GlobalSharding(ViewablesModelsViewableManifestModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ManifestRoot(ViewablesModelsViewableManifestModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_SharedRoot(ViewablesModelsViewableManifestModel__Internal thiz);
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
