/*
 * Declares the C-callable delegate signatures that native code uses to call into managed code:
 * auth tokens, logging, network requests, uploads, asset downloads, sync tasks, binary status and
 * crash reports. It also provides one helper that turns a stable reference into a pinned handle.
 * Every delegate uses the cdecl convention, marshals strings as UTF-8 and marshals booleans as one
 * byte, so both sides agree on layout. The asynchronous entries receive a managed completion
 * delegate along with opaque native pointers, and each completion's parameters carry pointers back
 * with the response.
 */
using System.Runtime.InteropServices;

namespace DordeTor.Foundation.Interop {
    public static class NativeMethods {
        /// <summary>
        /// Looks up the object for the stable reference through the Kotlin root table and returns
        /// only its pinned handle as a raw nint, unlike the FromStableRef methods, which wrap it.
        /// </summary>
        internal static nint GetPinnedFromStableRef(nint stableRef) {
            return CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned;
        }
        /// <summary>
        /// The returned string reaches the native caller as a null-terminated UTF-8 buffer built by
        /// the marshaller, and cdecl must match how the native side declares this function pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.LPUTF8Str)]
        internal delegate string AuthTokenProviderImpl();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void BinariesDidStartDownloadingImpl(nint stats, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void BinariesDidStopDownloadingImpl([MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void BinaryDownloadDidErrorImpl(nint model, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid, nint error);
        /// <summary>
        /// U1 makes the bool a single byte on the native side; without it, the default marshalling
        /// uses a four-byte Win32 BOOL and the two sides would disagree on its size.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool BinaryShouldBeDeletedImpl(nint model, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void BinaryStatusChangedImpl([MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid, nint newModel);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void CancelRequest();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void CrashImpl([MarshalAs(UnmanagedType.LPUTF8Str)] string exception, [MarshalAs(UnmanagedType.LPUTF8Str)] string stackTrace);
        /// <summary>
        /// The completion delegate is marshalled as a function pointer, so the managed instance
        /// must stay referenced until native code has invoked it; a collected delegate leaves
        /// native code holding a dangling pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate nint DownloadAssetImpl([MarshalAs(UnmanagedType.LPUTF8Str)] string destinationPath, [MarshalAs(UnmanagedType.U1)] bool overwrite, nint requestPtr, DownloadAssetRequestCompletion completion, nint nativeCompletion);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void DownloadAssetRequestCompletion(nint requestPtr, nint callbackPtr, nint responsePtr);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void DownloadTaskSateCallback(nint WdownloadTaskState);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool EntitlementsValidationForProjectImpl([MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void EventListenerForProjectImpl([MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid, nint pushQueueEvent);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate nint GetForgeEnvironmentImpl();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate nint GetForgeRegionImpl();
        /// <summary>
        /// The buffer length is a 32-bit int, so one buffer passed this way is bounded by
        /// int.MaxValue bytes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate nint GzipDecompressImpl(nint data, int length);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void IncrementProjectVersionImpl([MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid, float amount);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool IsNetworkAvailableImpl();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void LoggerImpl(nint level, [MarshalAs(UnmanagedType.LPUTF8Str)] string text);
        /// <summary>
        /// The completion gets back the host and request pointers this delegate received, plus a
        /// callback pointer and the response, so each response arrives together with the request it
        /// answers.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate nint MakeRequestImpl(nint host, nint requestPtr, NetworkRequestCompletion completion, nint nativeCompletion);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void NetworkRequestCompletion(nint hostPtr, nint requestPtr, nint callbackPtr, nint responsePtr);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool PostProcessBinaryModelImpl(nint processingModel, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate nint PrepareProjectDb([MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void ProjectSyncStatusCallback(nint status);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void QueryResultsUpdated();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void RunSyncTaskComplete(nint nativeCompletion, [MarshalAs(UnmanagedType.LPUTF8Str)] string error, nint downloadTask);
        /// <summary>
        /// The nativeCompletion received here has the same place as the first parameter of
        /// RunSyncTaskComplete, which reports the result as a UTF-8 error string plus the
        /// downloadTask pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate nint RunSyncTaskImpl([MarshalAs(UnmanagedType.LPUTF8Str)] string syncUniqueId, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid, nint downloadTask, RunSyncTaskComplete completion, nint nativeCompletion);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void UploadRequestCompletion(nint uploadRequestPtr, nint uploadTypePtr, nint callbackPtr, nint responsePtr);
        /// <summary>
        /// The completion carries back both the upload request and upload type pointers, matching
        /// the two pointers this delegate receives.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate nint UploadRequestImpl([MarshalAs(UnmanagedType.LPUTF8Str)] string filePath, nint uploadRequestPtr, nint uploadTypePtr, UploadRequestCompletion completion, nint nativeCompletion);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void UseBytesImpl(nint data, int length);
        /// <summary>
        /// hashes arrives as one UTF-8 string, not an array, with numberEmpty passed as a separate
        /// int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void ViewableSyncGotEmptyHashDataImpl([MarshalAs(UnmanagedType.LPUTF8Str)] string hashlistPath, int numberEmpty, [MarshalAs(UnmanagedType.LPUTF8Str)] string hashes);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void AggregateStatusChangedImpl([MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid);
    }
}
