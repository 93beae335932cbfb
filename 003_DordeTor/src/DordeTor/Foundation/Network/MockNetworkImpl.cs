/*
 * Stands in for the native network layer in tests. Each request that arrives through
 * MakeRequestImpl is classified by host and path into a MockApiCall. It is answered from that
 * call's queue of scripted responses, or else from a fixed default. The answer is then completed
 * on a background task after a short delay. Tests queue answers with AddResponse before the
 * request is made and can call AssertEmpty afterwards to check that every queued answer was used.
 * The queues are plain dictionaries and lists with no locking.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using CodeGen;
using DordeTor.Foundation.Interop;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Network
{
    public class MockNetworkImpl : INetworkInterop
    {
        //This is to make Dotnet not dealocate this variables, we aparently need to make it
        //Global
        public static System.Collections.Immutable.ImmutableList<Object> keep = ImmutableList<Object>.Empty;

        /// <summary>
        /// Signature of a scripted response. It receives the classified call, the raw host, path
        /// and query parameters, and a task that completes if the native side cancels the request.
        /// It returns the error flag, an optional status code and the body.
        /// </summary>
        public delegate (bool error, int? statusCode, string content) MockNetworkCall(MockApiCall call, APIHost host, String path, Dictionary<string, string> queryParameters, Task<Object> cancelled);

        /// <summary>
        /// Fallback answers, used once a call's queue is empty. A call that is missing both here
        /// and in the queue makes HandleNetworkCall throw.
        /// </summary>
        private Dictionary<MockApiCall, (bool error, int? statusCode, string content)> defaults = new Dictionary<MockApiCall, (bool error, int? statusCode, string content)>
        {
	        {
                MockApiCall.GetAllComments, (false, 200, "[]")
            },
			{
                // Braces are single here because this is not an interpolated string.
                MockApiCall.GetUnreadComments, (false, 200, "{ \"user_id\": \"123\", \"project\": \"abcd-1234\", \"unread_counts\": { } }")
            },
            {
                MockApiCall.UserFeatueFlagSync, (false, 200, "{\"flags\": [] }")
            }
        };

        /// <summary>
        /// One FIFO queue per call. Each queued entry answers exactly one request and is then
        /// removed.
        /// </summary>
        private Dictionary<MockApiCall, List<MockNetworkCall>> sequentialResults = new Dictionary<MockApiCall, List<MockNetworkCall>>();


        /// <summary>
        /// Queues a fixed answer behind any answers already queued for the same call. For example,
        /// queuing (true, 500, ...) and then (false, 200, ...) for GetAllComments makes the first
        /// request fail and the second succeed. A third request falls back to the default empty
        /// list.
        /// </summary>
        public void AddResponse(MockApiCall apiCall, bool error, int? statusCode, string content)
        {
            List<MockNetworkCall> results;
            if (sequentialResults.ContainsKey(apiCall))
            {
                results = sequentialResults[apiCall];
            }
            else
            {
                results = new List<MockNetworkCall>();
                sequentialResults[apiCall] = results;
            }

	        results.Add((call, host, path, parameters, cancelled) => (error, statusCode, content));
        }

		/// <summary>
		/// Queues a callback instead of a fixed answer, so a test can inspect the path, the query
		/// parameters or the cancellation task of the request it answers.
		/// </summary>
		public void AddResponse(MockApiCall apiCall, MockNetworkCall callback)
		{
			List<MockNetworkCall> results;
			if (sequentialResults.ContainsKey(apiCall))
			{
				results = sequentialResults[apiCall];
			}
			else
			{
				results = new List<MockNetworkCall>();
				sequentialResults[apiCall] = results;
			}

			results.Add(callback);
		}

		/// <summary>
		/// Counts the entries left across all queues. Defaults are not counted, so only scripted
		/// answers that were never requested make this throw.
		/// </summary>
		public void AssertEmpty()
        {
            var remainingResults = sequentialResults
                .Where((x) => x.Value.Any())
                .SelectMany(x => x.Value)
                .Count();

            if (remainingResults > 0)
            {
                throw new Exception($"Expected no remaining network responses but found {remainingResults}");
            }
        }

        /// <summary>
        /// Runs synchronously inside MakeRequestImpl. An unclassified or unanswered call therefore
        /// throws to the native caller before any disposable is returned.
        /// </summary>
        private (bool error, int? statusCode, string content) HandleNetworkCall(APIHost host, String path, Dictionary<string, string> queryParameters, Task<Object> cancelled)
        {
            var apiCall = GetApiCall(host, path);

            if (sequentialResults.ContainsKey(apiCall) && sequentialResults[apiCall].Any())
            {
                // The callback is invoked before it is dequeued, so if it throws it stays at the
                // head of the queue.
                var response = sequentialResults[apiCall][0](apiCall, host, path, queryParameters, cancelled);
                sequentialResults[apiCall].RemoveAt(0);
                return response;
            }

            if (defaults.ContainsKey(apiCall))
            {
                return defaults[apiCall];
            }

            throw new NotImplementedException("API Call does not have a result configured");
        }

        private MockApiCall GetApiCall(APIHost host, String path)
        {
            // Every case checks the host first, so the same suffix on another host does not match.
            // The read-counts path needs its own check because it does not end with all_comments.
            var isCacahuete = host == APIHost.Cacahuete;

	        if (isCacahuete && path.EndsWith("all_comments"))
	        {
		        return MockApiCall.GetAllComments;
	        }

	        if (isCacahuete && path.EndsWith("all_comments/read"))
	        {
		        return MockApiCall.GetUnreadComments;
	        }

            if (!isCacahuete && path.EndsWith("mobile-flags/user/flags"))
            {
                return MockApiCall.UserFeatueFlagSync;
            }

	        throw new NotImplementedException($"API call was not categorized -- specify an ApiCall enum value for {host} {path}");
        }

        /// <summary>
        /// Unwraps the native host and request and computes the answer right away. It then
        /// schedules completion on a background task and returns a stable reference to a
        /// disposable. That disposable's cancel action completes the cancellation task.
        /// </summary>
        IntPtr INetworkInterop.MakeRequestImpl(IntPtr nativeHostStableRef, IntPtr requestStableRef, NativeMethods.NetworkRequestCompletion completion, IntPtr callbackPtr)
        {
            using var nativeHost = PinnedExtensions.Wrap(new NetworkAPIHost__Internal { pinned = NativeMethods.GetPinnedFromStableRef(nativeHostStableRef) });
            var apiHost = EnumConverters.ToManaged(nativeHost.Ref);
            using var request = PinnedExtensions.Wrap(new NetworkRequest__Internal { pinned = NativeMethods.GetPinnedFromStableRef(requestStableRef) });
            
            var path = Native.galbevan.network.request.Get_Path(request.Ref).UnwrapStringAndDispose();
            var queryParameters = Native.galbevan.network.request.Get_QueryParameters(request.Ref).GetCurrentValues<string, string>();

            // Passed to the scripted response so it can observe cancellation; the scheduled
            // completion itself does not wait on it.
            var cancelled = new TaskCompletionSource<object>();
            var (error, statusCode, content) = HandleNetworkCall(apiHost, path, queryParameters, cancelled.Task);

            // Gate that stops the background completion from running until the disposable has been
            // created. It is released in the finally block, so the completion also runs if
            // creating the disposable throws.
            var sendResults = new TaskCompletionSource<object>();
            try
            {
                Task.Run(async () =>
                {
                    // The task runs on a thread-pool thread, so the runtime is initialised there
                    // before any native call is made.
                    RootNamespace.InitRuntimeIfNeeded();
                    // wait until the request has returned its disposable
                    await sendResults.Task;
                    // simulate some network latency
                    await Task.Delay(500);
                    
                    using var httpStatusCode = PinnedExtensions.Wrap(Native.galbevan.network.httpStatusCode.companion.Instance());
                    // A missing status code is handed to the native side as a zero pointer instead
                    // of a created code object.
                    using var statusCodeNumber = statusCode.HasValue ? PinnedExtensions.Wrap(Native.galbevan.network.httpStatusCode.companion.Create(httpStatusCode.Ref, statusCode.Value)) : PinnedExtensions.Wrap(new NetworkHttpStatusCode__Internal { pinned = IntPtr.Zero });
                    if (error)
                    {
                        using var nativeResult = PinnedExtensions.Wrap(Native.galbevan.CreateHttpErrorDataResponseForReturn(content, statusCodeNumber.Ref));
                        completion(nativeHostStableRef, requestStableRef, callbackPtr, nativeResult.CreateStableRef());
                    }
                    else
                    {
                        using var nativeResult = PinnedExtensions.Wrap(Native.galbevan.CreateSuccessDataResponseForReturn(content, statusCodeNumber.Ref));
                        completion(nativeHostStableRef, requestStableRef, callbackPtr, nativeResult.CreateStableRef());
                    }
                });
                
                // Declared before it is assigned so the lambda can remove itself from keep when
                // the native side cancels.
                NativeMethods.CancelRequest cancelRequest = null;
                cancelRequest = () =>
                {
                    cancelled.TrySetResult(null);
                    keep = keep.Remove(cancelRequest);
                };
                // Kept in the static list because native code receives only a function pointer to
                // this delegate, and the garbage collector cannot see that pointer.
                keep = keep.Add(cancelRequest);
                using var nativeDisposable = PinnedExtensions.Wrap(Native.galbevan.CreateWindowsNetworkDisposableForReturn(Marshal.GetFunctionPointerForDelegate(cancelRequest)));
                return nativeDisposable.CreateStableRef();
            }
            finally
            {
                sendResults.SetResult(null);
            }
        }

        /// <summary>
        /// Environment, region and availability are fixed, so code under test always sees a
        /// staging, Americas, online setup.
        /// </summary>
        public ForgeAPIEnvironment CurrentEnvironment()
        {
	        return ForgeAPIEnvironment.Stg;
        }

        public ForgeRegion CurrentRegion()
        {
	        return ForgeRegion.Americas;
        }

        public bool IsNetworkAvailable()
        {
            return true;
        }

        /// <summary>
        /// Downloads and uploads are not simulated and throw if they are called.
        /// </summary>
        IntPtr INetworkInterop.DownloadAssetImpl(string destinationPath, bool overwrite, IntPtr request, NativeMethods.DownloadAssetRequestCompletion completion, IntPtr callbackPtr)
        {
            throw new NotImplementedException();
        }

        IntPtr INetworkInterop.UploadRequestImpl(string filePath, IntPtr uploadRequest, IntPtr uploadType, NativeMethods.UploadRequestCompletion completion, IntPtr callbackPtr)
        {
            throw new NotImplementedException();
        }
    }
}
