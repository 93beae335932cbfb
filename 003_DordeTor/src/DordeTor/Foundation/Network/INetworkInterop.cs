using DordeTor.Foundation.Interop;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Network
{
    // Defines an interface for network interop used by both platforms. Unfortunately, because the
    // parameters to the C-call functions must stay exactly as they are due as they they are frozen
    // in Legacy, we must declare the pointers as integers and convert them to dealing with.
    internal interface INetworkInterop
    {
        /// <summary>
        /// Returns the Forge environment the native layer is set to use.
        /// </summary>
        ForgeAPIEnvironment CurrentEnvironment();

        ForgeRegion CurrentRegion();

        /// <summary>
        /// Callers can check this before starting a request.
        /// </summary>
        bool IsNetworkAvailable();

        /// <summary>
        /// The native host and the request are passed as nint and not as typed pointers, because
        /// the native signatures are fixed.
        /// </summary>
        nint MakeRequestImpl(
            nint nativeHost,
            nint request,
            NativeMethods.NetworkRequestCompletion completion,
            nint callbackPtr);

        /// <summary>
        /// The request pointer is passed as nint. The completion delegate and callbackPtr are
        /// handed over together to the native side.
        /// </summary>
        nint DownloadAssetImpl(
            string destinationPath,
            bool overwrite,
            nint request,
            NativeMethods.DownloadAssetRequestCompletion completion,
            nint callbackPtr);

        /// <summary>
        /// The upload request and upload type are both pointers passed as nint.
        /// </summary>
        nint UploadRequestImpl(
            string filePath,
            nint uploadRequest,
            nint uploadType,
            NativeMethods.UploadRequestCompletion completion,
            nint callbackPtr);
    }
}
