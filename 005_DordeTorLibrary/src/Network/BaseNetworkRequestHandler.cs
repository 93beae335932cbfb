/*
 * Sends an HTTP request through the registered interceptors and a final requester, sorts the
 * outcome into a RetryMode, and repeats the send until the mode is None or attempts run out.
 * PerformNetworkRequestWithRetries drives the loop, and PerformNetworkRequest makes one attempt,
 * mapping exceptions, status codes and content-type mismatches to a mode. Subclasses change
 * behaviour through virtual hooks: OnResponse sees every response that arrives,
 * ProcessSuccessfulResponse sees only accepted ones, and the Handle methods pick the mode for each
 * error status. All requests sent by one handler share its interceptor list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DordeTor.Library.Network.RequestHandlers;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Instrumentations;
using DordeTor.Utils.Loggers;
using SexyHttp;
using SexyHttp.HttpBodies;
using static DordeTor.Library.WireProtocol.Instrumentations.BaseInstrumentation;

namespace DordeTor.Library.Network {

	public class BaseNetworkRequestHandler : INetworkRequestHandler {
		protected readonly IBaseApiClientSettings settings;
		/// <summary>
		/// Interceptors run in registration order, ahead of the requester passed to each call, and
		/// a fresh chain is built from this list on every attempt.
		/// </summary>
		readonly List<IRequestInterceptor<HttpApiRequest, HttpHandlerResponse>> requestInterceptors = new List<IRequestInterceptor<HttpApiRequest, HttpHandlerResponse>>();

		public BaseNetworkRequestHandler(IBaseApiClientSettings settings) {
			this.settings = settings;
		}

		/// <summary>
		/// Appends to the end of the chain; there is no removal, and an interceptor registered
		/// twice runs twice.
		/// </summary>
		public void RegisterRequestInterceptor(IRequestInterceptor<HttpApiRequest, HttpHandlerResponse> requestInterceptor) {
			requestInterceptors.Add(requestInterceptor);
		}

		// Next in the request chain is this method. We turn the HttpApiResponse from the API into an HttpHandlerResponse by adding some timing
		// on the request itself. We also handle retries.
		public async Task<HttpHandlerResponse> PerformNetworkRequestWithRetries(IRequestInterceptor<HttpApiRequest, HttpHandlerResponse> requester, HttpApiRequest request) {
			// attempts counts from 1 and is also the backoff exponent, so the first delay is
			// BackoffBase seconds.
			for (var attempts = 1;; attempts++) {
				if (attempts > 1) {
					Logger.LogVerbose($"Retry {attempts} {request.Method} {request.Url}");
				}
				var (retryMode, response, wireError, exception) = await PerformNetworkRequest(requester, request);
				switch (retryMode) {
					case RetryMode.None:
						return response;
				}
				// A Now verdict earns one attempt beyond MaxAttempts. With MaxAttempts 3, a Now on
				// attempt 3 goes on to a fourth attempt, while a Delay on attempt 3 throws.
				var lastChanceRetry = retryMode == RetryMode.Now ? 1 : 0;
				// Fail throws at once, and the second argument is true only when a retryable mode
				// ran out of attempts. The status code is 0 when the handler response has no
				// ApiResponse.
				if (attempts >= settings.MaxAttempts + lastChanceRetry || retryMode == RetryMode.Fail) {
					throw new NetworkFailureException((response.ApiResponse?.StatusCode ?? 0), retryMode != RetryMode.Fail,
						$"Error contacting: {request.Url}", wireError, exception);
				}
				if (retryMode == RetryMode.Delay) {
					// Capped exponential backoff: with BackoffBase 2 and MaximumBackoff 10, the
					// waits after attempts 1 to 5 are 2, 4, 8, 10 and 10 seconds. A Now verdict
					// skips the wait.
					var delayTime = TimeSpan.FromSeconds(Math.Min(settings.MaximumBackoff, Math.Pow(settings.BackoffBase, attempts)));
					await Task.Delay(delayTime);
				}
			}
		}

		/// <summary>
		/// Only packs the four values into the tuple that PerformNetworkRequest returns; it does
		/// not retry anything itself.
		/// </summary>
		private static (RetryMode, HttpHandlerResponse, WireError, Exception) retry(RetryMode retryMode, HttpHandlerResponse handlerResponse, WireError wireError, Exception exception) =>
			(retryMode, handlerResponse, wireError, exception);

		// This is meant to handle raw network with no logic around preparing the request
		public async Task<(RetryMode, HttpHandlerResponse, WireError, Exception)> PerformNetworkRequest(IRequestInterceptor<HttpApiRequest, HttpHandlerResponse> requester, HttpApiRequest request) {
			HttpHandlerResponse handlerResponse;
			WireError wireError = null;
			Exception exception = null;
			HttpApiResponse response;
			try {
				// The chain dequeues interceptors as it runs, so it can be used once and a new one
				// is made for each attempt.
				var chain = new InterceptorChain<HttpApiRequest, HttpHandlerResponse>(requestInterceptors, requester);
				handlerResponse = await chain.Start(request);
				response = handlerResponse.ApiResponse;
			} catch (Exception e) {
				handlerResponse = default;
				exception = e;
				// Only a WebException counts as transient; any other exception from the chain,
				// including one for a response that was never set, fails without retry.
				return retry(e is WebException ? RetryMode.Delay : RetryMode.Fail, handlerResponse, wireError, exception);
			}
			// Runs for every received response, error or not, before any classification.
			OnResponse(request, response);
			// Forced maintenance mode overrides the real status: the hook gets the literal text
			// "null" and no WireError, whatever the server returned.
			if (GlobalApiClientSettings.ForceMaintenanceMode) {
				return retry(await HandleServiceUnavailable(response, "null", null), handlerResponse, wireError, exception);
			}
			// A 407 refreshes the proxy credentials and sets a new proxy on the same request
			// object, so the next attempt uses them at once.
			if (response.StatusCode == HttpStatusCode.ProxyAuthenticationRequired) {
				await settings.GlobalSettings.Authenticator.ObtainProxyCredentials(response.ResponseUri?.ToString());
				request.Proxy = settings.GetProxy();
				return retry(RetryMode.Now, handlerResponse, wireError, exception);
			}
			// Every status from 400 up is an error; anything lower falls through to the
			// content-type check.
			if (response.StatusCode >= HttpStatusCode.BadRequest) {
				var errorContent = StringHttpBodyVisitor.GetString(response.Body);
				Logger.LogWarning($"API call {request.Method}:{request.Url} failed with {response.StatusCode} ({errorContent})");
				// The error body need not be JSON; if parsing fails, wireError stays null and the
				// status handlers still run.
				try {
					if (errorContent != null) {
						wireError = JsonConvert.DeserializeObject<WireError>(errorContent);
					}
				} catch (Exception) {
				}
				switch (response.StatusCode) {
					case HttpStatusCode.Unauthorized:
						return retry(await HandleUnauthorized(request, response), handlerResponse, wireError, exception);
					case HttpStatusCode.Forbidden:
						return retry(await HandleForbidden(response), handlerResponse, wireError, exception);
					case HttpStatusCode.NotFound:
						return retry(await HandleNotFound(response), handlerResponse, wireError, exception);
					case HttpStatusCode.RequestTimeout:
						return retry(await HandleRequestTimeout(response), handlerResponse, wireError, exception);
					case HttpStatusCode.InternalServerError:
						return retry(await HandleInternalServerError(response), handlerResponse, wireError, exception);
					case HttpStatusCode.ServiceUnavailable:
						return retry(await HandleServiceUnavailable(response, errorContent, wireError), handlerResponse, wireError, exception);
					// Any other error status takes Delay if NetworkRetryUtils allows a retry, and
					// Fail otherwise.
					default:
						return retry(await RetryModeForError(response.StatusCode), handlerResponse, wireError, exception);
				}
			}
			// The content type is checked only when the request sent Accept and the response has
			// Content-Type; otherwise any type passes.
			var acceptHeader = request.Headers.Find(x => x.Name == "Accept");
			if (acceptHeader != null) {
				var contentTypeHeader = response.Headers.Find(x => x.Name == "Content-Type");
				if (contentTypeHeader != null) {
					// Splits each Accept value on commas and drops parameters.
					// "application/vnd.x+json; q=0.9, text/plain" yields application/vnd.x+json
					// and text/plain, and application/json is then added because a +json type is
					// present.
					var acceptable = acceptHeader.Values.SelectMany(x => x.Split(',').Select(y => y.Split(';').First().Trim())).ToList();
					if (acceptable.Any(x => x.EndsWith("+json"))) {
						acceptable.Add("application/json");
					}
					// Only the first Content-Type value is used, with its parameters cut:
					// "application/json; charset=utf-8" becomes "application/json".
					var responseType = contentTypeHeader.Values.First().Split(';').First();
					// An empty text/html body is accepted whatever the Accept header lists.
					if (responseType == "text/html" && (response.Body?.ToString() ?? "") == "") {
						acceptable.Add(responseType);
					}
					// On a mismatch the request fails without retry, and ProcessSuccessfulResponse
					// is not called.
					if (!acceptable.Contains(responseType)) {
						Logger.LogWarning("Rejecting response because we got an unexpected type. Got " + responseType + " Expected: " + string.Join(", ", acceptable));
						return retry(RetryMode.Fail, handlerResponse, wireError, exception);
					}
				}
			}
			// Reached only for statuses below 400 that carry an acceptable content type.
			ProcessSuccessfulResponse(request, response);
			Logger.LogPerf($"{request.Method} {request.Url} - Send: {handlerResponse.RequestWriteTime}, Receive: {handlerResponse.ResponseReadTime}");
			return retry(RetryMode.None, handlerResponse, wireError, exception);
		}

		/// <summary>
		/// Default hook does nothing; subclasses use it to inspect every arriving response.
		/// </summary>
		protected virtual void OnResponse(HttpApiRequest request, HttpApiResponse response) {
		}

		protected virtual void ProcessSuccessfulResponse(HttpApiRequest request, HttpApiResponse response) {
		}

		protected virtual Task<RetryMode> HandleForbidden(HttpApiResponse response) => RetryModeForError(HttpStatusCode.Forbidden);

		protected virtual Task<RetryMode> HandleUnauthorized(HttpApiRequest request, HttpApiResponse response) => RetryModeForError(HttpStatusCode.Unauthorized);

		protected virtual Task<RetryMode> HandleServiceUnavailable(HttpApiResponse response, string errorContent, WireError error) => RetryModeForError(HttpStatusCode.ServiceUnavailable);

		protected virtual Task<RetryMode> HandleNotFound(HttpApiResponse response) => RetryModeForError(HttpStatusCode.NotFound);

		protected virtual Task<RetryMode> HandleInternalServerError(HttpApiResponse response) => RetryModeForError(HttpStatusCode.InternalServerError);

		protected virtual Task<RetryMode> HandleRequestTimeout(HttpApiResponse response) => RetryModeForError(HttpStatusCode.RequestTimeout);

		/// <summary>
		/// Shared fallback for all the Handle hooks: a retryable status gets Delay and any other
		/// gets Fail, never Now or None.
		/// </summary>
		private Task<RetryMode> RetryModeForError(HttpStatusCode statusCode) {
			return Task.FromResult(NetworkRetryUtils.ShouldRetryRequest(statusCode) ? RetryMode.Delay : RetryMode.Fail);
		}

		/// <summary>
		/// Removes the header named by the auth handler; SingleOrDefault expects at most one such
		/// header on the request.
		/// </summary>
		void StripAuthorizationHeader(HttpApiRequest request) {
			var header = request.Headers.SingleOrDefault(x => x.Name == settings.AuthHeaderHandler.Name);
			if (header != null) {
				request.Headers.Remove(header);
			}
		}

		/// <summary>
		/// Compares only the first value of the current auth header with the request's. If they
		/// differ or the header is missing, it swaps the current one in and returns true so the
		/// caller can retry at once. False means the request already carried the current token.
		/// </summary>
		protected bool ReplaceAuthHeaderIfOld(HttpApiRequest request) {
			var authHeader = settings.AuthHeaderHandler.Header();
			if (!request.Headers.Any(x => x.Name == authHeader.Name && x.Values.FirstOrDefault() == authHeader.Values.FirstOrDefault())) {
				StripAuthorizationHeader(request);
				request.Headers.Add(authHeader);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Asks the authenticator for a new token. On success it replaces the auth header, adding
		/// none if the handler yields null, and returns true; on failure it leaves the request
		/// unchanged and returns false.
		/// </summary>
		protected async Task<bool> RequestReAuth(HttpApiRequest request) {
			var reauthed = await settings.GlobalSettings.Authenticator.ObtainNewAccessToken();
			if (!reauthed) {
				return false;
			}
			StripAuthorizationHeader(request);
			var authHeader = settings.AuthHeaderHandler.Header();
			if (authHeader != null) {
				request.Headers.Add(authHeader);
			}
			return true;
		}
	}
}
