/*
 * Carries out network work for callers that get a NetworkResponse through a callback: general API
 * requests, file downloads and file uploads. MakeRequest picks the base URL, client settings and
 * request handler from the request's APIHost, adds headers and auth, and sends the request through
 * the shared requester, which logs transaction IDs. DownloadAsset resolves a local path, skips the
 * work when the file exists and overwriting is off, and passes to DownloadAssetWithRetries. That
 * method runs its own retry loop with backoff and refreshes the auth header on 401. Environment
 * and region answers are read live from GlobalApiClientSettings.Shared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Library;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Network;
using DordeTor.Library.Network.RequestHandlers;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Instrumentations;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using HttpStatusCode = System.Net.HttpStatusCode;
using SexyHttp;
using SexyHttp.HttpBodies;
using SexyHttp.HttpHandlers;
using SexyHttp.Urls;

namespace DordeTor
{
    public class GalbeVanNetwork: IGalbeVanNetwork
    {
        private readonly INetworkStatus networkStatus;
        /// <summary>
        /// Wraps every API call made by MakeRequest, so each response goes through the
        /// Transaction-ID logging set up in the constructor.
        /// </summary>
        private readonly IRequestInterceptor<HttpApiRequest, HttpHandlerResponse> requester;
        private readonly WebRequestHttpHandler webHandler;
        private readonly INetworkDownloader networkDownloader;
        
        
        // I made an arbitrary decision of 1 gigabyte
        internal const int MaxSizeBytes = 1048576000;

        /// <summary>
        /// Both dependencies are optional and stored as given. The web handler and the requester
        /// wrapping it are built here once per instance.
        /// </summary>
        public GalbeVanNetwork(INetworkStatus networkStatus = null, INetworkDownloader networkDownloader = null)
        {
            this.networkStatus = networkStatus;
            this.networkDownloader = networkDownloader;
            
            webHandler = new WebRequestHttpHandler();

            requester = new RequestInterceptorRequestAction<HttpApiRequest, HttpHandlerResponse>(async x =>
            {
                var handlerResp = await this.webHandler.Call(x);

                // The null-conditional chain lets a response without ApiResponse, headers or
                // values skip logging. When several Transaction-ID headers are present, only the
                // first value of the first is logged.
                var transactionId = handlerResp.ApiResponse?.Headers
                    ?.FirstOrDefault(x => x.Name == "Transaction-ID")?.Values?.FirstOrDefault();
                if (transactionId != null)
                {
                    Logger.LogInfo("TranscationId: " + transactionId);
                }

                return handlerResp;
            });
        }
        
        public ForgeAPIEnvironment CurrentEnvironment()
        {
            return GlobalApiClientSettings.Shared.Environment.ForgeEnvironment;
        }

        /// <summary>
        /// Maps the configured data center to a region. US and AU both give Americas, and any other
        /// location throws NotImplementedException.
        /// </summary>
        public ForgeRegion CurrentRegion()
        {
            switch (GlobalApiClientSettings.Shared.Environment.DataCenterLocation)
            {
                case DataCenterLocation.US: return ForgeRegion.Americas;
                case DataCenterLocation.EMEA: return ForgeRegion.Emea;
                case DataCenterLocation.AU: return ForgeRegion.Americas;
                default: throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// The URL comes from the shared environment on each call. An APIHost value not listed here
        /// throws SwitchCaseNotHandledException.
        /// </summary>
        public static Uri GetBaseAddress(APIHost host)
        {
            switch (host)
            {
                case APIHost.Cacahuete: return GlobalApiClientSettings.Shared.Environment.ApiBaseUrl;
                case APIHost.Capi: return GlobalApiClientSettings.Shared.Environment.CapiBaseUrl;
                case APIHost.Forge: return GlobalApiClientSettings.Shared.Environment.ForgeBaseUrl;
                default: throw new SwitchCaseNotHandledException(host);
            }
        }
        
        public bool IsNetworkAvailable()
        {
            return networkStatus.IsAvailable;
        }
        
        /// <summary>
        /// Builds an HttpApiRequest from the NetworkRequest, sends it through the host's retrying
        /// handler, and always reports exactly one NetworkResponse to the callback. The callback
        /// gets it whether the call succeeds or throws.
        /// </summary>
        public async Task MakeRequest(NetworkRequest request, Action<Foundation.Network.NetworkResponse> callback)
        {
            // A request with no ApiHost goes to the Cacahuete host.
            var apiHost = request.ApiHost ?? APIHost.Cacahuete;
            var queryParams = request.QueryParameters
                .Select(x => new KeyValuePair<string, HttpUrlPart>(x.Key, x.Value))
                .ToArray();
            var descriptor = new HttpUrlDescriptor(queryParams);
            var url = descriptor.CreateUrl(GetBaseAddress(apiHost).AbsoluteUri + request.Path);

            var settings = SettingsForApiHost(apiHost);
            var networkRequestHandler = RequestHandlerForHost(apiHost);

            HttpBody body = null;

            // A null or empty body sends no body at all. Otherwise valid JSON is sent as a JSON
            // body, and anything that fails to parse is sent as a raw string body.
            if (!string.IsNullOrEmpty(request.Body))
            {
                try
                {
                    body = new JsonHttpBody(JToken.Parse(request.Body));
                }
                catch (Exception err)
                {
                    // Why is the body not json?
                    Logger.LogWarning($"Unable to parse body to json: {err}");
                    body = new StringHttpBody(request.Body);
                }
            }

            var apiRequest = new HttpApiRequest
            {
                Method = request.Method,
                Url = url,
                Body = body,
                Proxy = settings.GetProxy(),
                Headers = request.Headers.Select(x => new HttpHeader(x.Key, x.Value)).ToList()
            };
            // Headers are layered in order: the caller's headers come first, then the settings'
            // headers for this request, then the auth header if the handler gives one.
            apiRequest.Headers.AddRange(settings.GetHttpHeaders(apiRequest));
            
            HttpHeader header = settings.AuthHeaderHandler?.Header();
            if (header != null)
            {
                apiRequest.Headers.Add(header);

            }
            // Called after all headers are in place and before sending, so the settings see the
            // final request.
            settings.WillPerformRequest(apiRequest);

            Foundation.Network.NetworkResponse response = null;

            try
            {
                // The host's handler decides on retries. NetworkFailureException is caught
                // separately from other exceptions so its details go into the response through its
                // own constructor.
                HttpHandlerResponse handlerResponse = await networkRequestHandler.PerformNetworkRequestWithRetries(this.requester, apiRequest);
                var responseBody = handlerResponse.ApiResponse?.Body?.Accept(new StringHttpBodyVisitor());
                var statusCode = (int) handlerResponse.ApiResponse?.StatusCode;
                
                response = new Foundation.Network.NetworkResponse(responseBody, statusCode);
            }
            catch (NetworkFailureException networkFailure)
            {
                response = new Foundation.Network.NetworkResponse(networkFailure);
            }
            catch (Exception otherEx)
            {
                response = new Foundation.Network.NetworkResponse(otherEx);
            }

            callback(response);
        }

        /// <summary>
        /// Forge requests share the Cacahuete client settings. Only Capi uses its own settings.
        /// </summary>
        public static IBaseApiClientSettings SettingsForApiHost(APIHost host)
        {
            switch (host)
            {
                case APIHost.Cacahuete: return DordeTorApiClient.Settings;
                case APIHost.Capi: return CapiApiClient.Settings;
                case APIHost.Forge: return DordeTorApiClient.Settings;
                default: throw new SwitchCaseNotHandledException(host);
            }
        }

        /// <summary>
        /// As with the settings, Forge and Cacahuete share the same request handler.
        /// </summary>
        public static INetworkRequestHandler RequestHandlerForHost(APIHost host)
        {
            switch (host)
            {
                case APIHost.Cacahuete: return DordeTorApiClient.RequestHandler;
                case APIHost.Capi: return CapiApiClient.RequestHandler;
                case APIHost.Forge: return DordeTorApiClient.RequestHandler;
                default: throw new SwitchCaseNotHandledException(host);
            }
        }
        
        /// <summary>
        /// Reports the result through the callback. A 204 with the path means an existing file was
        /// kept. The downloader's status code is reported on success, the failure's status code on
        /// NetworkFailureException, and the exception itself for any other error.
        /// </summary>
        public async Task DownloadAsset(
            string destinationPath, 
            bool overwrite,
            NetworkRequest request,
            Action<Foundation.Network.NetworkResponse> callback)
        {
            DordeTorApiClientSettings settings = DordeTorApiClient.Settings;
            // The caller's path is replaced by the resolved resource path. Every check below and
            // the download itself use this resolved path.
            destinationPath = Configuration.GalbeVanResource(destinationPath);
            
            // Check if the file already exists and we don't want to overwrite it
            if (!overwrite && File.Exists(IoHelpers.GetLongFilePathIfNeeded(destinationPath)))
            {
                Logger.LogInfo("File {0} already exists and overwrite is false", destinationPath);
                callback(new Foundation.Network.NetworkResponse((int) HttpStatusCode.NoContent, destinationPath));
                return;
            }
            
            var headers = new Dictionary<string, string>(request.Headers);
            
            CredentialInformation credentialInfo = GlobalApiClientSettings.Shared.CredentialManager.GetCredentials();
            IAuthHeaderHandler authHandler = GlobalApiClientSettings.Shared.AuthHeaderHandler(credentialInfo.Type);

            if (authHandler.Value != null)
            {
                headers.Add(authHandler.Name, authHandler.Value);
            }
            
            Foundation.Network.NetworkResponse response = null;
            
            try
            {
                response = await this.DownloadAssetWithRetries(settings, destinationPath, request, (progress) =>
                {
                    Logger.LogInfo("Downloading file to: {0}, progress: {1}", destinationPath, progress);
                }, overwrite);
            }
            catch (NetworkFailureException error)
            {
                // A status code, not the exception, is reported here, so callers see a plain
                // status for failures after retries. That code is 0 when the last attempt failed
                // with an exception.
                response = new Foundation.Network.NetworkResponse((int) error.StatusCode, destinationPath);
            }
            catch (Exception err)
            {
                response = new Foundation.Network.NetworkResponse(err);
            }
            callback(response);
            return;
        }

        /// <summary>
        /// Downloads in a loop until a status below 400 is returned, which gives RetryMode None. It
        /// throws NetworkFailureException when the mode is Fail or when attempts run out.
        /// </summary>
        private async Task<Foundation.Network.NetworkResponse> DownloadAssetWithRetries(
            IBaseApiClientSettings settings,
            string destinationPath, 
            NetworkRequest request, 
            Action<double> onProgress,
            bool overwrite)
        {
            var headers = new Dictionary<string, string>(request.Headers);

            var authHandler = settings.AuthHeaderHandler;
            var authHeaderName = authHandler.Name;
            // Paths starting with a listed domain are fetched without the auth header, matched by
            // prefix on the full request path.
            var downloadPassesThroughSecurity = UnauthenticatedDomains.Any(x => request.Path.StartsWith(x));

            if (!downloadPassesThroughSecurity)
            {
                headers.Add(authHeaderName, authHandler.Value);
            }

            var attempts = 1;

            while (true)
            {
                if (attempts > 1)
                {
                    Logger.LogVerbose($"Retry {attempts} {request.Path}");
                }

                // statusCode keeps its default of 0 when the downloader throws, so that 0 is what
                // reaches the failure exception.
                HttpStatusCode statusCode = default;
                BaseInstrumentation.RetryMode retryMode = BaseInstrumentation.RetryMode.None;

                try
                {
                    var cancellationSource = new CancellationTokenSource();
                    var token = cancellationSource.Token;
                    statusCode = await this.networkDownloader.DownloadToFile(
                        request.Path, 
                        destinationPath,
                        token, 
                        MaxSizeBytes,
                        headers,
                        onProgress,
                        overwrite);

                    // Any status below 400 leaves retryMode at None and ends the loop with
                    // success.
                    if (statusCode >= HttpStatusCode.BadRequest)
                    {
                        if (statusCode == HttpStatusCode.Unauthorized)
                        {
                            retryMode = await HandleUnauthorized(settings, authHeaderName, headers);
                        }
                        else
                        {
                            // Non-401 errors are either retried after a backoff or failed at once,
                            // as NetworkRetryUtils decides for that status.
                            retryMode = NetworkRetryUtils.ShouldRetryRequest(statusCode)
                                ? BaseInstrumentation.RetryMode.Delay
                                : BaseInstrumentation.RetryMode.Fail;
                        }
                    }
                }
                catch (HttpRequestException)
                {
                    retryMode = BaseInstrumentation.RetryMode.Delay;
                }
                catch (Exception)
                {
                    retryMode = BaseInstrumentation.RetryMode.Fail;
                }


                if (retryMode == BaseInstrumentation.RetryMode.None)
                {
                    return new Foundation.Network.NetworkResponse((int) statusCode, destinationPath);
                }

                // A credential retry allows one extra attempt. With MaxAttempts 3, a Delay retry
                // gives up after attempt 3, but a Now retry may go on to attempt 4.
                var credentialRetry = retryMode == BaseInstrumentation.RetryMode.Now ? 1 : 0;
                if (attempts >= settings.MaxAttempts + credentialRetry || retryMode == BaseInstrumentation.RetryMode.Fail)
                {
                    // The second argument is true only when the loop stopped because attempts ran
                    // out, not because of a Fail mode.
                    throw new NetworkFailureException(
                        statusCode,
                        retryMode != BaseInstrumentation.RetryMode.Fail,
                        "Error contacting: " + request.Path,
                        null);
                }

                if (retryMode == BaseInstrumentation.RetryMode.Delay)
                {
                    // Backoff grows exponentially with the attempt number and is capped. With
                    // BackoffBase 2 and MaximumBackoff 30, attempt 2 waits 4 s, attempt 4 waits 16
                    // s, and attempt 5 waits 30 s instead of 32 s.
                    TimeSpan TimeSpanCalc()
                    {
                        return TimeSpan.FromSeconds(Math.Min(
                            settings.MaximumBackoff, 
                            Math.Pow(settings.BackoffBase, attempts)));
                    }
                    
                    // Only the Delay mode waits. A credential retry (Now) starts again at once with the
                    // new header.
                    await Task.Delay(TimeSpanCalc(), CancellationToken.None);
                }

                attempts++;
            }
        }

        /// <summary>
        /// Updates the auth header held in the loop's headers dictionary in place, so the next
        /// attempt sends the new value. Every path returns Now.
        /// </summary>
        private static async Task<BaseInstrumentation.RetryMode> HandleUnauthorized(IBaseApiClientSettings settings, string authHeaderName, Dictionary<string, string> headers)
        {
            var authHandler = settings.AuthHeaderHandler;
            // If the stored header differs from the handler's current value, a newer token already
            // exists. It is swapped in without asking for another one.
            if (headers[authHandler.Name] != authHandler.Value)
            {
                headers.Remove(authHandler.Name);
                headers.Add(authHandler.Name, authHandler.Value);
                return BaseInstrumentation.RetryMode.Now;
            }

            // If getting a new token fails, it still returns Now, so the retry runs with
            // the old header until attempts run out.
            if (!await settings.GlobalSettings.Authenticator.ObtainNewAccessToken())
            {
                return BaseInstrumentation.RetryMode.Now;
            }

            // The handler is read again after the refresh so the header carries the new token.
            headers.Remove(authHeaderName);
            authHandler = settings.AuthHeaderHandler;
            headers.Add(authHandler.Name, authHandler.Value);

            return BaseInstrumentation.RetryMode.Now;
        }
        
        /// <summary>
        /// Downloads whose path starts with one of these prefixes are sent without the auth header.
        /// </summary>
        private static string[] UnauthenticatedDomains =  new string[]
        {
            "https://s3.amazonaws.com"
        };
        
        /// <summary>
        /// Uploads one file with DordeTorApiClient in the mode given by uploadType. The callback
        /// gets an empty-bodied 200 on success or a response wrapping the exception. An unknown
        /// upload type is also reported as an error response, because its exception is thrown
        /// inside the try.
        /// </summary>
        public async Task UploadRequest(
            string filePath,
            Foundation.Root.Com.Dordetor.Galbevan.Network.UploadRequest request,
            Dictionary<string, string> fields,
            Foundation.Models.FileUploadType uploadType,
            Action<Foundation.Network.NetworkResponse> callback)
        {
            var api = DordeTorApiClient.Instance;

            var wireRequest = new WireUploadResponse
            {
                Filename = request.FileName,
                Action = request.Action,
                Fields = fields
            };

            var file = new FileInfo(filePath);
            var cancelToken = new CancellationToken();
            
            Foundation.Network.NetworkResponse response = null;
            
            try
            {
                // Both modes receive a factory that opens the file for reading, not an open
                // stream. The resumable mode also gets the file length, read from FileInfo.
                switch (uploadType)
                {
                    case Foundation.Models.FileUploadType.MultipartStream:
                        await api.Upload(wireRequest, () => file.OpenRead(), cancelToken);
                        break;
                    case Foundation.Models.FileUploadType.OSSResumable:
                        await api.UploadOSSPut(wireRequest, () => file.OpenRead(), file.Length, cancelToken);
                        break;
                    default: throw new SwitchCaseNotHandledException(uploadType);
                }
                response = new Foundation.Network.NetworkResponse("", (int) HttpStatusCode.OK);
            }
            catch (Exception error)
            {
                response = new Foundation.Network.NetworkResponse(error);
            }

            callback(response);
        }
    }
}
