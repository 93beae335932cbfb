/*
 * Exposes the native library's top-level functions as static C# methods, each forwarding its
 * arguments to the matching entry in CodeGen.Lib.instance and wrapping the result. Managed
 * wrappers passed in contribute pointer.Ref, while model values such as HttpStatusCode and
 * SyncOption are converted with ToNative inside a using block that disposes the converted value
 * once the call has finished. Public methods return managed wrapper classes, and internal ones
 * return raw KotlinRef handles that their callers receive. The class has no state of its own;
 * methods taking a thiz argument act on that wrapper's native object.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor
{
    public static class GalbevanNamespace
    {
        // CUSTOMCODE_START INSERT_CODE
        // CUSTOMCODE_END

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CSharpInterop Get_Interop() => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CSharpInterop(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.Get_Interop.Invoke());
        /// <summary>
        /// Unlike the other factories here, a zero pinned pointer from native code produces null
        /// instead of a wrapper, so callers must handle null.
        /// </summary>
        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ThreadInfo Get_Thread()
        {
            var retVal = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.Get_Thread.Invoke();
            return retVal.pinned == IntPtr.Zero ? (DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ThreadInfo) null : new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ThreadInfo(retVal);
        }

        /// <summary>
        /// Forwards with no arguments; whatever it clears lives on the native side.
        /// </summary>
        public static void CleanupCSharpInterop() => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CleanupCSharpInterop.Invoke();

        /// <summary>
        /// Builds a failure response from the error string and hands back a KotlinRef that nothing
        /// here keeps or disposes.
        /// </summary>
        internal static KotlinRef<NetworkRequestDataResponseFailure__Internal> CreateClientErrorDataResponseForReturn(string error) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CreateClientErrorDataResponseForReturn.Invoke(error).Wrap();

        internal static KotlinRef<NetworkRequestFileResponseFailure__Internal> CreateClientErrorFileResponseForReturn(string error) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CreateClientErrorFileResponseForReturn.Invoke(error).Wrap();

        /// <summary>
        /// Both the message and the retryable flag pass through unchanged to the native response.
        /// </summary>
        internal static KotlinRef<SyncPushOperationsBaseOperationResponse__Internal> CreateClientErrorPushOperationResponse(string clientError, bool retryable) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CreateClientErrorPushOperationResponse.Invoke(clientError, retryable).Wrap();

        /// <summary>
        /// Trace: statusCode is converted, Invoke runs and its result is wrapped, and only then
        /// does the using block dispose statusCode_native, so the native call never sees a released
        /// status value.
        /// </summary>
        internal static KotlinRef<NetworkRequestDataResponseFailure__Internal> CreateHttpErrorDataResponseForReturn(string raw, DordeTor.Foundation.Models.HttpStatusCode statusCode)
        {
            using (var statusCode_native = statusCode.ToNative())
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CreateHttpErrorDataResponseForReturn.Invoke(raw, statusCode_native.Ref).Wrap();
        }

        internal static KotlinRef<NetworkRequestFileResponseFailure__Internal> CreateHttpErrorFileResponseForReturn(string raw, DordeTor.Foundation.Models.HttpStatusCode statusCode)
        {
            using (var statusCode_native = statusCode.ToNative())
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CreateHttpErrorFileResponseForReturn.Invoke(raw, statusCode_native.Ref).Wrap();
        }

        /// <summary>
        /// Same conversion pattern, with the status as the first native argument followed by the
        /// response text, request id and retry flag.
        /// </summary>
        internal static KotlinRef<SyncPushOperationsBaseOperationResponse__Internal> CreateNetworkErrorPushOperationResponse(DordeTor.Foundation.Models.HttpStatusCode statusCode, string responseData, string requestId, bool retryable)
        {
            using (var statusCode_native = statusCode.ToNative())
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CreateNetworkErrorPushOperationResponse.Invoke(statusCode_native.Ref, responseData, requestId, retryable).Wrap();
        }

        /// <summary>
        /// All five arguments pass through unchanged, including prepareDb as a raw pointer, and the
        /// result is wrapped without a zero check.
        /// </summary>
        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext CreateGalbeVan(string dbFilePath, IntPtr prepareDb, string buildFlags, string sheetTextSynonymsJson, string brdDownloadDirectoryPath) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CreateGalbeVan.Invoke(dbFilePath, prepareDb, buildFlags, sheetTextSynonymsJson, brdDownloadDirectoryPath));

        internal static KotlinRef<NetworkRequestDataResponseSuccess__Internal> CreateSuccessDataResponseForReturn(string raw, DordeTor.Foundation.Models.HttpStatusCode statusCode)
        {
            using (var statusCode_native = statusCode.ToNative())
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CreateSuccessDataResponseForReturn.Invoke(raw, statusCode_native.Ref).Wrap();
        }

        internal static KotlinRef<NetworkRequestFileResponseSuccess__Internal> CreateSuccessFileResponseForReturn(string filePath, DordeTor.Foundation.Models.HttpStatusCode statusCode)
        {
            using (var statusCode_native = statusCode.ToNative())
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CreateSuccessFileResponseForReturn.Invoke(filePath, statusCode_native.Ref).Wrap();
        }

        /// <summary>
        /// Takes no input, so every call returns a new success response handle.
        /// </summary>
        internal static KotlinRef<SyncPushOperationsBaseOperationResponse__Internal> CreateSucessPushOperationResponse() => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CreateSucessPushOperationResponse.Invoke().Wrap();

        /// <summary>
        /// cancelImpl is passed to native code as a raw pointer, and the returned handle is wrapped
        /// without a zero check.
        /// </summary>
        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SyncTaskCancellable CreateSyncTaskCancellableForReturn(IntPtr cancelImpl) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SyncTaskCancellable(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CreateSyncTaskCancellableForReturn.Invoke(cancelImpl));

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.WindowsNetworkDisposable CreateWindowsNetworkDisposableForReturn(IntPtr cancelImpl) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.WindowsNetworkDisposable(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CreateWindowsNetworkDisposableForReturn.Invoke(cancelImpl));

        /// <summary>
        /// impl.pointer is dereferenced, so a null impl throws NullReferenceException before any
        /// native call is made.
        /// </summary>
        public static void SetCSharpInterop(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CSharpInterop impl) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.SetCSharpInterop.Invoke(impl.pointer.Ref);

        /// <summary>
        /// From here on, every method dereferences thiz.pointer, so a null receiver throws
        /// NullReferenceException before native code is reached.
        /// </summary>
        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd.BrdManager BrdManager(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext thiz) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd.BrdManager(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.BrdManager.Invoke(thiz.pointer.Ref));

        /// <summary>
        /// The blocking and non-blocking variants differ only in the native entry they call.
        /// </summary>
        public static void CancelDownloadsBlocking(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd.BinaryResourceDownloader thiz) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CancelDownloadsBlocking.Invoke(thiz.pointer.Ref);

        public static void CancelDownloadsNonBlocking(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd.BinaryResourceDownloader thiz) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CancelDownloadsNonBlocking.Invoke(thiz.pointer.Ref);

        public static void CrashIfDevDbEnabled(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext thiz) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.CrashIfDevDbEnabled.Invoke(thiz.pointer.Ref);

        /// <summary>
        /// The bool result is returned exactly as the native function reports it.
        /// </summary>
        public static bool DeleteAllProjectContexts(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext thiz) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.DeleteAllProjectContexts.Invoke(thiz.pointer.Ref);

        public static bool DeleteGlobalDatabase(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext thiz) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.DeleteGlobalDatabase.Invoke(thiz.pointer.Ref);

        /// <summary>
        /// Both the context and the project uid are dereferenced, so neither may be null.
        /// </summary>
        public static void DeleteGlobalProjectData(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext thiz, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid projectUid) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.DeleteGlobalProjectData.Invoke(thiz.pointer.Ref, projectUid.pointer.Ref);

        public static bool DeleteProjectContext(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext thiz, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid projectUid) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.DeleteProjectContext.Invoke(thiz.pointer.Ref, projectUid.pointer.Ref);

        /// <summary>
        /// Acts on a push queue rather than on a context, using the same blocking and non-blocking
        /// split.
        /// </summary>
        public static void DisableBlocking(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.PushQueue thiz) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.DisableBlocking.Invoke(thiz.pointer.Ref);

        public static void DisableNonBlocking(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.PushQueue thiz) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.DisableNonBlocking.Invoke(thiz.pointer.Ref);

        /// <summary>
        /// Always wraps the native result in a new ProjectContext without checking for a zero
        /// pointer.
        /// </summary>
        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectContext ProjectContext(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext thiz, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid projectUid) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectContext(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.ProjectContext.Invoke(thiz.pointer.Ref, projectUid.pointer.Ref));

        /// <summary>
        /// RegisterLogger and UnregisterLogger pass the same logger reference, so unregistering
        /// takes the wrapper that was registered.
        /// </summary>
        public static void RegisterLogger(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext thiz, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Logger logger) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.RegisterLogger.Invoke(thiz.pointer.Ref, logger.pointer.Ref);

        public static void SetThreadInfo(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext thiz, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ThreadInfo threadInfo) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.SetThreadInfo.Invoke(thiz.pointer.Ref, threadInfo.pointer.Ref);

        /// <summary>
        /// option is converted and disposed around the call, while the two callback pointers and
        /// the remaining values go to native code unchanged.
        /// </summary>
        public static void StartProjectSync(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectContext thiz, string syncUniqueId, DordeTor.Foundation.Models.SyncOption option, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GlobalContext globalContext, bool onDevice, IntPtr statusCallback, IntPtr downloadTaskStateCallback)
        {
            using (var option_native = option.ToNative())
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.StartProjectSync.Invoke(thiz.pointer.Ref, syncUniqueId, option_native.Ref, globalContext.pointer.Ref, onDevice, statusCallback, downloadTaskStateCallback);
        }

        public static bool SyncUserFeatureFlags(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext thiz) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.SyncUserFeatureFlags.Invoke(thiz.pointer.Ref);

        public static void UnregisterLogger(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext thiz, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Logger logger) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.UnregisterLogger.Invoke(thiz.pointer.Ref, logger.pointer.Ref);

        /// <summary>
        /// Takes only the context and no logger argument, unlike UnregisterLogger.
        /// </summary>
        public static void UnregisterWindowsLogger(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GalbeVanContext thiz) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.UnregisterWindowsLogger.Invoke(thiz.pointer.Ref);
    }
}
