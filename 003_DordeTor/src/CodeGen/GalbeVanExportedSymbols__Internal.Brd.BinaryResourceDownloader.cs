/*
 * Mirrors a native table of function pointers for a binary resource downloader as nested structs
 * with sequential layout. It also covers the downloader's progress-and-total value, its companion
 * object and its configuration variants. Each field holds one pointer, and each property turns its
 * pointer into a typed Cdecl delegate through Marshal.GetDelegateForFunctionPointer on every read.
 * Because the layout is sequential, field order and field count must match the native table
 * exactly, so reordering, adding or removing a field shifts every later slot. Values cross the
 * boundary as handle structs passed by value, 64-bit integers, UTF-8 strings and raw IntPtr
 * results.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    #region SingleClass
    #region Helpers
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
                            [StructLayout(LayoutKind.Sequential)]
                            internal partial struct BrdNamespace
                            {
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct BinaryResourceDownloaderVTable
                                {
                                    /// <summary>
                                    /// Every property below follows one pattern: reading it builds
                                    /// a fresh delegate from the stored pointer, and nothing on
                                    /// this struct caches the result. A caller that invokes an
                                    /// entry in a loop can keep the delegate in a local. A zero
                                    /// pointer makes Marshal.GetDelegateForFunctionPointer throw
                                    /// instead of returning a delegate.
                                    /// </summary>
                                    public Func_CountOfNonFailedMissingBinaries CountOfNonFailedMissingBinaries { get => Marshal.GetDelegateForFunctionPointer<Func_CountOfNonFailedMissingBinaries>(countOfNonFailedMissingBinariesPtr); }
                                    public Func_DeleteBinaries DeleteBinaries { get => Marshal.GetDelegateForFunctionPointer<Func_DeleteBinaries>(deleteBinariesPtr); }
                                    /// <summary>
                                    /// DeleteBinaries and DeleteBinaries_ are separate entries,
                                    /// each with its own pointer and its own delegate type, so
                                    /// their signatures may differ.
                                    /// </summary>
                                    public Func_DeleteBinaries_ DeleteBinaries_ { get => Marshal.GetDelegateForFunctionPointer<Func_DeleteBinaries_>(deleteBinaries_Ptr); }
                                    public Func_DownloadBinariesType DownloadBinariesType { get => Marshal.GetDelegateForFunctionPointer<Func_DownloadBinariesType>(downloadBinariesTypePtr); }
                                    public Func_DownloadSheetBinaries DownloadSheetBinaries { get => Marshal.GetDelegateForFunctionPointer<Func_DownloadSheetBinaries>(downloadSheetBinariesPtr); }
                                    public Func_DownloadStats DownloadStats { get => Marshal.GetDelegateForFunctionPointer<Func_DownloadStats>(downloadStatsPtr); }
                                    public Func_GetAggregateStatus GetAggregateStatus { get => Marshal.GetDelegateForFunctionPointer<Func_GetAggregateStatus>(getAggregateStatusPtr); }
                                    public Func_IsBinaryPrioritized IsBinaryPrioritized { get => Marshal.GetDelegateForFunctionPointer<Func_IsBinaryPrioritized>(isBinaryPrioritizedPtr); }
                                    public Func_PrioritizeDownload PrioritizeDownload { get => Marshal.GetDelegateForFunctionPointer<Func_PrioritizeDownload>(prioritizeDownloadPtr); }
                                    /// <summary>
                                    /// The four PrioritizeDownload entries differ only by trailing
                                    /// underscores. Each one reads its own slot, so picking the
                                    /// wrong property calls a different native function with a
                                    /// delegate type that may not fit it.
                                    /// </summary>
                                    public Func_PrioritizeDownload_ PrioritizeDownload_ { get => Marshal.GetDelegateForFunctionPointer<Func_PrioritizeDownload_>(prioritizeDownload_Ptr); }
                                    public Func_PrioritizeDownload__ PrioritizeDownload__ { get => Marshal.GetDelegateForFunctionPointer<Func_PrioritizeDownload__>(prioritizeDownload__Ptr); }
                                    public Func_PrioritizeDownload___ PrioritizeDownload___ { get => Marshal.GetDelegateForFunctionPointer<Func_PrioritizeDownload___>(prioritizeDownload___Ptr); }
                                    public Func_ProgressForType ProgressForType { get => Marshal.GetDelegateForFunctionPointer<Func_ProgressForType>(progressForTypePtr); }
                                    public Func_PurgeBinariesTypes PurgeBinariesTypes { get => Marshal.GetDelegateForFunctionPointer<Func_PurgeBinariesTypes>(purgeBinariesTypesPtr); }
                                    public Func_PurgeSheetBinaries PurgeSheetBinaries { get => Marshal.GetDelegateForFunctionPointer<Func_PurgeSheetBinaries>(purgeSheetBinariesPtr); }
                                    /// <summary>
                                    /// Reading this property only wraps the pointer; nothing is
                                    /// registered until the returned delegate is invoked.
                                    /// </summary>
                                    public Func_RegisterCompletionHandler RegisterCompletionHandler { get => Marshal.GetDelegateForFunctionPointer<Func_RegisterCompletionHandler>(registerCompletionHandlerPtr); }
                                    public Func_RegisterPostProcessor RegisterPostProcessor { get => Marshal.GetDelegateForFunctionPointer<Func_RegisterPostProcessor>(registerPostProcessorPtr); }
                                    public Func_RelativeFilePathFromUrlPath RelativeFilePathFromUrlPath { get => Marshal.GetDelegateForFunctionPointer<Func_RelativeFilePathFromUrlPath>(relativeFilePathFromUrlPathPtr); }
                                    public Func_ResetUndownloadedNonFailedToPending ResetUndownloadedNonFailedToPending { get => Marshal.GetDelegateForFunctionPointer<Func_ResetUndownloadedNonFailedToPending>(resetUndownloadedNonFailedToPendingPtr); }
                                    /// <summary>
                                    /// Function table for the progress-and-total value, with ten
                                    /// pointer-sized slots. That comes to 80 bytes in a 64-bit
                                    /// process and 40 bytes in a 32-bit one, and the native table
                                    /// must match.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct BinaryProgressAndTotalVTable
                                    {
                                        private IntPtr typePtr;
                                        private IntPtr binaryProgressAndTotalPtr;
                                        private IntPtr get_ProgressPtr;
                                        private IntPtr get_TotalPtr;
                                        /// <summary>
                                        /// component1 and component2 have no property here, but
                                        /// they still occupy slots six and seven. Removing them
                                        /// would move copyPtr and every later field onto the wrong
                                        /// native entry.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// Takes no arguments and returns a raw pointer without
                                        /// converting it.
                                        /// </summary>
                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        public Func_BinaryProgressAndTotal BinaryProgressAndTotal { get => Marshal.GetDelegateForFunctionPointer<Func_BinaryProgressAndTotal>(binaryProgressAndTotalPtr); }
                                        public Func_Get_Progress Get_Progress { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Progress>(get_ProgressPtr); }
                                        public Func_Get_Total Get_Total { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Total>(get_TotalPtr); }
                                        public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                        /// <summary>
                                        /// With the Kotlin prefix, these names do not hide the
                                        /// Equals and ToString members that the struct inherits
                                        /// from ValueType.
                                        /// </summary>
                                        public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                        public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                        public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                        /// <summary>
                                        /// Cdecl must match the native side's calling convention; a
                                        /// mismatch corrupts the stack on 32-bit x86.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Builds a new value from two 64-bit counts. Int64 holds
                                        /// counts past 2,147,483,647, the limit of an int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate BrdBinaryResourceDownloaderBinaryProgressAndTotal__Internal Func_BinaryProgressAndTotal(Int64 progress, Int64 total);
                                        /// <summary>
                                        /// The handle travels by value as the thiz argument, which
                                        /// is how every instance entry here receives its target.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Int64 Func_Get_Progress(BrdBinaryResourceDownloaderBinaryProgressAndTotal__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Int64 Func_Get_Total(BrdBinaryResourceDownloaderBinaryProgressAndTotal__Internal thiz);
                                        /// <summary>
                                        /// Takes the existing handle plus both counts and returns a
                                        /// separate handle struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate BrdBinaryResourceDownloaderBinaryProgressAndTotal__Internal Func_Copy(BrdBinaryResourceDownloaderBinaryProgressAndTotal__Internal thiz, Int64 progress, Int64 total);
                                        /// <summary>
                                        /// U1 marshals the result as a single byte, so a native
                                        /// 0x01 becomes true and 0x00 false. Without it the default
                                        /// four-byte bool marshaling would read bytes the native
                                        /// side never set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(BrdBinaryResourceDownloaderBinaryProgressAndTotal__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(BrdBinaryResourceDownloaderBinaryProgressAndTotal__Internal thiz);
                                        /// <summary>
                                        /// The text comes back as a raw pointer and is not turned
                                        /// into a managed string here, so the caller does the
                                        /// conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_ToString(BrdBinaryResourceDownloaderBinaryProgressAndTotal__Internal thiz);
                                    }
                                    /// <summary>
                                    /// Function table for the companion object, with four slots (32
                                    /// bytes in a 64-bit process). Instance supplies the companion
                                    /// handle that the two path entries take as thiz.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CompanionVTable
                                    {
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr relativeBinaryDirectoryForProjectPtr;
                                        private IntPtr relativeFilePathForFilePtr;
                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        /// <summary>
                                        /// Takes no arguments and returns the handle that
                                        /// RelativeBinaryDirectoryForProject and
                                        /// RelativeFilePathForFile expect as their first argument.
                                        /// </summary>
                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                        public Func_RelativeBinaryDirectoryForProject RelativeBinaryDirectoryForProject { get => Marshal.GetDelegateForFunctionPointer<Func_RelativeBinaryDirectoryForProject>(relativeBinaryDirectoryForProjectPtr); }
                                        public Func_RelativeFilePathForFile RelativeFilePathForFile { get => Marshal.GetDelegateForFunctionPointer<Func_RelativeFilePathForFile>(relativeFilePathForFilePtr); }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Type();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate BrdBinaryResourceDownloaderCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns a raw pointer for the project's directory; the
                                        /// caller converts it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_RelativeBinaryDirectoryForProject(BrdBinaryResourceDownloaderCompanion__Internal thiz, ProjectUid__Internal projectUid);
                                        /// <summary>
                                        /// fileName and ownerId are marshaled as null-terminated
                                        /// UTF-8, so "é" is sent as the bytes 0xC3 0xA9 followed by
                                        /// a zero. The marshaler allocates these buffers only for
                                        /// the duration of the call. The type and project arguments
                                        /// pass as handle structs by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_RelativeFilePathForFile(BrdBinaryResourceDownloaderCompanion__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string fileName, ModelsBinaryDataBinaryType__Internal fileType, [MarshalAs(UnmanagedType.LPUTF8Str)] string ownerId, ProjectUid__Internal projectUid);
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct ConfigurationVTable
                                    {
                                        /// <summary>
                                        /// The two pointer slots come first, and the nested tables
                                        /// follow them inline.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr configurationPtr;
                                        /// <summary>
                                        /// disabled and impl are embedded structs, not pointers, so
                                        /// their slots sit directly after configurationPtr in the
                                        /// native layout. They are public so that callers can reach
                                        /// entries such as disabled.Instance through this table.
                                        /// </summary>
                                        public DisabledVTable disabled;
                                        public ImplVTable impl;
                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        public Func_Configuration Configuration { get => Marshal.GetDelegateForFunctionPointer<Func_Configuration>(configurationPtr); }
                                        /// <summary>
                                        /// Table for the disabled configuration: a type entry and
                                        /// an instance entry, two pointer slots in all.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct DisabledVTable
                                        {
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate IntPtr Func_Type();
                                            /// <summary>
                                            /// Takes no arguments and returns the disabled
                                            /// configuration's handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate BrdBinaryResourceDownloaderConfigurationDisabled__Internal Func_Instance();
                                        }
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct ImplVTable
                                        {
                                            /// <summary>
                                            /// Table for the Impl configuration. Its slots follow
                                            /// the disabled table's two slots inside
                                            /// ConfigurationVTable.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr implPtr;
                                            /// <summary>
                                            /// copyPtr through toStringPtr hold positions three to
                                            /// six and must stay in that order to keep native
                                            /// offsets aligned.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;
                                            public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            /// <summary>
                                            /// Reads implPtr, the second slot, and wraps it the
                                            /// same way as every other entry, so each read produces
                                            /// a new delegate.
                                            /// </summary>
                                            public Func_Impl Impl { get => Marshal.GetDelegateForFunctionPointer<Func_Impl>(implPtr); }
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
    #endregion
    #endregion
}
