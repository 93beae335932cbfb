/*
 * Bridges native network calls to the managed IGalbeVanNetwork and turns its results back into
 * native response objects. Each of the three request entry points unwraps pinned native arguments
 * from stable refs and starts the managed call with a local completion. Each then returns a stable
 * ref to a native disposable that carries a cancel function pointer. The completion and the cancel
 * delegate share a captured cancelled flag, and once it is set a later managed result is dropped
 * without calling the native completion. NetworkResponse holds a managed result (body, file path
 * or exception) and builds the matching native success or failure object from it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using CodeGen;
using DordeTor.Foundation.Interop;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network;

namespace DordeTor.Foundation.Network
{
    /// <summary>
    /// Implements INetworkInterop by forwarding to the injected network; the three Impl methods are
    /// explicit interface implementations, so they can only be reached through an INetworkInterop
    /// reference.
    /// </summary>
    public class NetworkInterop: INetworkInterop
    {
        private readonly IGalbeVanNetwork network;

        public NetworkInterop(IGalbeVanNetwork network)
        {
            this.network = network;
        }

        #region Interop
        
        /// <summary>
        /// The environment, region and availability queries pass straight through to the injected
        /// network with no caching or conversion.
        /// </summary>
        public ForgeAPIEnvironment CurrentEnvironment()
        {
            return network.CurrentEnvironment();
        }

        public ForgeRegion CurrentRegion()
        {
            return network.CurrentRegion();
        }

        public bool IsNetworkAvailable()
        {
            return network.IsNetworkAvailable();
        }

        /// <summary>
        /// The host and request refs are only read here, and the same raw values are handed back
        /// unchanged to completion so the native side can match the response to its request. The
        /// return value is a stable ref to the cancel disposable built at the end.
        /// </summary>
        nint INetworkInterop.MakeRequestImpl(nint nativeHostStableRef, nint requestStableRef, NativeMethods.NetworkRequestCompletion completion, nint callbackPtr)
        {
            // Shared by CancelRequest, the completion and the catch block below. It becomes true
            // after a native cancel or a synchronous failure, and from then on the completion
            // sends nothing.
            var cancelled = false;
            NativeMethods.CancelRequest cancelRequest = null;

            using (var apiHost = new NetworkAPIHost__Internal { pinned = NativeMethods.GetPinnedFromStableRef(nativeHostStableRef) }.Wrap())
            {
                // The native host enum is converted once here and given to NetworkRequest together
                // with the request's native data.
                var host = EnumConverters.ToManaged(apiHost.Ref);
                
                using (var requestPointer = new NetworkRequest__Internal { pinned = NativeMethods.GetPinnedFromStableRef(requestStableRef) }.Wrap())
                {
                    var request = new NetworkRequest(requestPointer.Ref, host);

                    // Called from native code through the function pointer returned below. It only
                    // flags the request and drops the keep entry; it does not stop the managed
                    // network call, so a response may still arrive and is then discarded by the
                    // completion.
                    void CancelRequest()
                    {
                        cancelled = true;
                        RemoveKeepObject(cancelRequest);
                    }

                    // Assigned after the local function is declared, so CancelRequest and the
                    // completion remove the same delegate instance that is added to the keep list.
                    cancelRequest = CancelRequest;
                    // The delegate is handed to native code as a raw function pointer, which does
                    // not root it; the static keep list holds it until the host's response arrives
                    // or it is cancelled.
                    AddKeepObject(cancelRequest);

                    
                    // A response is forwarded only when neither a native cancel nor the network
                    // itself cancelled it; IsCancelled covers a WebException with RequestCanceled
                    // status. The keep entry is removed in every case, including cancelled ones.
                    void NativeHttpRequestCompletion(NetworkResponse networkResponse)
                    {
                        if (!cancelled && !networkResponse.IsCancelled())
                        {
                            // Exactly one of the two wrappers is created, chosen by Success(). A
                            // 2xx status builds a data success object, and any other status,
                            // including 0 from a transport exception, builds a data failure
                            // object. The unused variable stays null, which a using statement
                            // accepts.
                            using (var successResponsePtr = networkResponse.Success() ? networkResponse.CreateDataSuccessResponse().Wrap() : null)
                            using (var failureResponsePtr = networkResponse.Success() == false ? networkResponse.CreateDataFailureResponse().Wrap() : null)
                            {
                                // Whichever wrapper is non-null is used; both implement
                                // IKotlinPinned, so one stable ref call serves either case.
                                var response = (IKotlinPinned) successResponsePtr ?? failureResponsePtr;

                                var responseRef = response.CreateStableRef();
                                
                                // The original host and request refs and the callback pointer are
                                // passed back as given so the native side can route the result;
                                // the response itself goes out as a new stable ref.
                                completion?.Invoke(nativeHostStableRef, requestStableRef, callbackPtr, responseRef);
                            }
                        }

                        RemoveKeepObject(cancelRequest);
                    }


                    // A synchronous throw from the host is reported as a client error through the
                    // same completion, and then the request is marked cancelled so any late
                    // callback is ignored; the cancel delegate stays kept, as its pointer is still
                    // handed to native code below.
                    try
                    {
                        network.MakeRequest(request, NativeHttpRequestCompletion);
                    }
                    catch (Exception ex)
                    {
                        using (var errorResponse = CreateClientErrorDataResponse(ex).Wrap())
                        {
                            completion(nativeHostStableRef, requestStableRef, callbackPtr, errorResponse.CreateStableRef());
                            cancelled = true;
                        }
                    }
                    
                    // The cancel delegate is exported as a raw function pointer inside a native
                    // disposable, and the local wrapper is released once a stable ref to it has
                    // been taken for the return value.
                    using (var cancelDispose = Native.galbevan.CreateWindowsNetworkDisposableForReturn(Marshal.GetFunctionPointerForDelegate(cancelRequest)).Wrap())
                    {
                        return cancelDispose.CreateStableRef();
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as MakeRequestImpl, but for a download to destinationPath. No host is
        /// resolved, so NetworkRequest gets a null host, file responses are built instead of data
        /// responses, and the native completion takes no host ref.
        /// </summary>
        nint INetworkInterop.DownloadAssetImpl(string destinationPath, bool overwrite, nint requestStableRef, NativeMethods.DownloadAssetRequestCompletion completion, nint callbackPtr)
        {
            var cancelled = false;
            NativeMethods.CancelRequest cancelRequest = null;

            using (var requestPointer = new NetworkRequest__Internal { pinned = NativeMethods.GetPinnedFromStableRef(requestStableRef) }.Wrap())
            {
                var request = new NetworkRequest(requestPointer.Ref, null);

                void CancelRequest()
                {
                    cancelled = true;
                    RemoveKeepObject(cancelRequest);
                }

                cancelRequest = CancelRequest;
                AddKeepObject(cancelRequest);

                
                void NativeHttpRequestCompletion(NetworkResponse networkResponse)
                {
                    if (!cancelled && !networkResponse.IsCancelled())
                    {
                        // A 2xx result builds a file success object from FilePath; any other
                        // status builds a file failure object.
                        using (var successResponsePtr = networkResponse.Success() ? networkResponse.CreateFileSuccessResponse().Wrap() : null)
                        using (var failureResponsePtr = networkResponse.Success() == false ? networkResponse.CreateFileFailureResponse().Wrap() : null)
                        {
                            var response = (IKotlinPinned) successResponsePtr ?? failureResponsePtr;

                            var responseRef = response.CreateStableRef();

                            completion?.Invoke(requestStableRef, callbackPtr, responseRef);
                        }
                    }

                    RemoveKeepObject(cancelRequest);
                }


                try
                {
                    network.DownloadAsset(destinationPath, overwrite, request, NativeHttpRequestCompletion);
                }
                catch (Exception ex)
                {
                    using (var errorResponse = CreateClientErrorFileResponse(ex).Wrap())
                    {
                        completion(requestStableRef, callbackPtr, errorResponse.CreateStableRef());
                        cancelled = true;
                    }
                }
                
                using (var cancelDispose = Native.galbevan.CreateWindowsNetworkDisposableForReturn(Marshal.GetFunctionPointerForDelegate(cancelRequest)).Wrap())
                {
                    return cancelDispose.CreateStableRef();
                }
            }
        }
        
        
        /// <summary>
        /// Upload variant. The upload type is converted from its native enum, and the form fields
        /// are read from the native request into a string-to-string map before the managed upload
        /// starts. Responses are data responses, and both incoming refs are echoed back to
        /// completion.
        /// </summary>
        nint INetworkInterop.UploadRequestImpl(string filePath, nint uploadRequestPtrStableRef, nint uploadTypePtrStableRef, NativeMethods.UploadRequestCompletion completion, nint callbackPtr)
        {
            var cancelled = false;
            NativeMethods.CancelRequest cancelRequest = null;
            
            using (var typePointer = new NetworkFileUploadType__Internal { pinned = NativeMethods.GetPinnedFromStableRef(uploadTypePtrStableRef) }.Wrap())
            {
                var type = EnumConverters.ToManaged(typePointer.Ref);

                using (var pgRequest = UploadRequest.FromStableRef(uploadRequestPtrStableRef))
                {
                    // The fields are read once, here, and passed to the upload as a separate
                    // argument next to the request wrapper.
                    var fields = pgRequest.Fields.Ref.GetCurrentValues<string, string>();

                    void CancelRequest()
                    {
                        cancelled = true;
                        RemoveKeepObject(cancelRequest);
                    }

                    cancelRequest = CancelRequest;
                    AddKeepObject(cancelRequest);

                    void NativeUploadRequestCompletion(NetworkResponse networkResponse)
                    {
                        if (!cancelled && !networkResponse.IsCancelled())
                        {
                            using (var successResponsePtr = networkResponse.Success() ? networkResponse.CreateDataSuccessResponse().Wrap() : null)
                            using (var failureResponsePtr = networkResponse.Success() == false ? networkResponse.CreateDataFailureResponse().Wrap() : null)
                            {
                                var response = (IKotlinPinned) successResponsePtr ?? failureResponsePtr;

                                var responseRef = response.CreateStableRef();

                                completion?.Invoke(uploadRequestPtrStableRef, uploadTypePtrStableRef, callbackPtr, responseRef);
                            }
                        }
                        
                        RemoveKeepObject(cancelRequest);
                    }

                    try
                    {
                        network.UploadRequest(filePath, pgRequest, fields, type, NativeUploadRequestCompletion);
                    }
                    catch (Exception ex)
                    {
                        using (var errorResponse = CreateClientErrorDataResponse(ex).Wrap())
                        {
                            completion.Invoke(uploadRequestPtrStableRef, uploadTypePtrStableRef, callbackPtr, errorResponse.CreateStableRef());
                            cancelled = true;
                        }
                    }

                    using (var cancelDispose = Native.galbevan.CreateWindowsNetworkDisposableForReturn(Marshal.GetFunctionPointerForDelegate(cancelRequest)).Wrap())
                    {
                        return cancelDispose.CreateStableRef();
                    }
                }
            }
        }
        
        #endregion

        #region Helpers

        /// <summary>
        /// The message is ex.ToString(), so the native client error carries the exception type,
        /// message and stack trace rather than only the message.
        /// </summary>
        private NetworkRequestDataResponseFailure__Internal CreateClientErrorDataResponse(Exception ex)
        {
            var kotlinString = ex.ToString();

            var ret = Native.galbevan.CreateClientErrorDataResponseForReturn(kotlinString);

            return ret;
        }

        /// <summary>
        /// File counterpart of CreateClientErrorDataResponse, used when DownloadAsset throws
        /// synchronously.
        /// </summary>
        private NetworkRequestFileResponseFailure__Internal CreateClientErrorFileResponse(Exception ex)
        {
            var kotlinString = ex.ToString();

            var ret = Native.galbevan.CreateClientErrorFileResponseForReturn(kotlinString);

            return ret;
        }
        
        
        /// <summary>
        /// Static, so its entries are shared by every NetworkInterop instance and outlive any
        /// single one. An entry stays until its request completes or is cancelled.
        /// </summary>
        private static readonly List<object> keep = new List<object>();
        /// <summary>
        /// Every add and remove takes this lock, because removals run from completions and native
        /// cancel calls that may be on other threads, and List&lt;T&gt; is not thread-safe.
        /// </summary>
        private static readonly object keepLock = new object();
        void AddKeepObject(object toAdd)
        {
            lock (keepLock)
            {
                keep.Add(toAdd);
            }
        }

        /// <summary>
        /// List.Remove drops the first equal entry and does nothing if none is found, so
        /// CancelRequest and the completion can both call this for the same delegate.
        /// </summary>
        void RemoveKeepObject(object toRemove)
        {
            lock (keepLock)
            {
                keep.Remove(toRemove);
            }
        }


        #endregion
    }

    /// <summary>
    /// Managed result of one network call, built from a text body, a downloaded file path or an
    /// exception. A StatusCode of 0 with no body means no HTTP response was received, and the
    /// failure builders report that case as a client error.
    /// </summary>
    public class NetworkResponse
    {
        public string Body { get; }
        public int StatusCode { get; }
        public Exception Exception { get; }
        public string? FilePath { get; }
        public NetworkResponse(string body, int statusCode)
        {
            Body = body;
            StatusCode = statusCode;
        }

        public NetworkResponse(int statusCode, string filePath)
        {
            FilePath = filePath;
            StatusCode = statusCode;
        }

        /// <summary>
        /// For a WebException that carries a response, the HTTP status and, when readable, the body
        /// are recovered so the failure can be reported as an HTTP error. Any other exception
        /// leaves StatusCode at 0 and Body null.
        /// </summary>
        public NetworkResponse(Exception exception)
        {
            Exception = exception;
            if (exception is WebException webException && webException.Response != null)
            {
                var stream = webException.Response.GetResponseStream();
                // Only HttpWebResponse exposes a status code; other response types leave
                // StatusCode at 0, but their stream is still read for a body.
                if (webException.Response is HttpWebResponse res)
                {
                    StatusCode = (int)res.StatusCode;
                }
                try
                {
                    // The bytes read are decoded as UTF-8. If reading fails, Body stays null and
                    // any status code already taken is kept.
                    var response = stream.ReadToEnd(10240);
                    Body = Encoding.UTF8.GetString(response);
                }
                catch
                {
                    // NO-OP just couldn't read response values
                }
                finally
                {
                    // The stream and the response are released whether or not the read succeeded.
                    stream?.Dispose();
                    webException.Response.Dispose();
                }
            }
        }

        /// <summary>
        /// Only 2xx counts as success: 200 and 204 return true, while 199, 301, 404 and the 0 left
        /// by an exception without a response return false.
        /// </summary>
        public bool Success()
        {
            return (StatusCode >= 200 && StatusCode < 300);
        }
        
        /// <summary>
        /// Only a WebException with RequestCanceled status counts; any other exception, or no
        /// exception at all, returns false.
        /// </summary>
        public bool IsCancelled()
        {
            if (Exception is WebException webException)
            {
                if (webException.Status == WebExceptionStatus.RequestCanceled)
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Chooses an HTTP error when any server data exists, else a client error. Example: status
        /// 404 with a null body gives an HTTP error with body "" and status 404, and status 0 with
        /// a non-empty body still gives an HTTP error with status 0. Status 0 with no body gives a
        /// client error built from the exception text, or from a fixed fallback message when there
        /// is no exception.
        /// </summary>
        internal NetworkRequestDataResponseFailure__Internal CreateDataFailureResponse()
        {
            if (StatusCode != 0 || string.IsNullOrEmpty(Body) == false)
            {
                using (var pinned = HttpStatus())
                {
                    var body = string.IsNullOrEmpty(Body) ? "" : Body;

                    var ret = Native.galbevan.CreateHttpErrorDataResponseForReturn(
                        body, 
                        pinned.Ref
                    );

                    return ret;
                }
            }
            else
            {
                var kotlinString = (Exception?.ToString() ?? "Unonwn error");

                var ret = Native.galbevan.CreateClientErrorDataResponseForReturn(kotlinString);

                return ret;
            }
        }

        /// <summary>
        /// File variant of CreateDataFailureResponse, with the same choice between an HTTP error
        /// and a client error.
        /// </summary>
        internal NetworkRequestFileResponseFailure__Internal CreateFileFailureResponse()
        {
            if (StatusCode != 0 || string.IsNullOrEmpty(Body) == false)
            {
                using (var pinned = HttpStatus())
                {
                    var body = string.IsNullOrEmpty(Body) ? "" : Body;

                    var ret = Native.galbevan.CreateHttpErrorFileResponseForReturn(
                        body, 
                        pinned.Ref
                    );

                    return ret;
                }
            }
            else
            {
                var kotlinString = (Exception?.ToString() ?? "Unonwn error");

                var ret = Native.galbevan.CreateClientErrorFileResponseForReturn(kotlinString);

                return ret;
            }
        }

        /// <summary>
        /// Passes Body as is together with the status object; the status wrapper is disposed after
        /// the native call returns.
        /// </summary>
        internal NetworkRequestDataResponseSuccess__Internal CreateDataSuccessResponse()
        {
            using (var pinned = HttpStatus())
            {
                var ret = Native.galbevan.CreateSuccessDataResponseForReturn(Body, pinned.Ref);

                return ret;
            }
        }
        
        /// <summary>
        /// FilePath is set only by the (statusCode, filePath) constructor; the null-forgiving
        /// operator silences the compiler warning but adds no runtime check.
        /// </summary>
        internal NetworkRequestFileResponseSuccess__Internal CreateFileSuccessResponse()
        {
            using (var pinned = HttpStatus())
            {
                var ret = Native.galbevan.CreateSuccessFileResponseForReturn(FilePath!, pinned.Ref);

                return ret;
            }
        }
        
        
        /// <summary>
        /// Builds a native status object for StatusCode through the companion instance. The
        /// companion wrapper is disposed once Create returns, and the returned ref is disposed by
        /// each caller's using block.
        /// </summary>
        private KotlinRef<NetworkHttpStatusCode__Internal> HttpStatus()
        {
            using (var companion = Native.galbevan.network.httpStatusCode.companion.Instance().Wrap())
            {
                return Native.galbevan.network.httpStatusCode.companion.Create(companion.Ref, StatusCode).Wrap();
            }
        }
        
    }
}
