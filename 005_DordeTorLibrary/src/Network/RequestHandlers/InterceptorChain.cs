/*
 * Passes a request through an ordered queue of interceptors, and each one receives the chain and
 * decides whether to call Proceed and hand control to the next. The chain holds the current
 * Request and Response as shared state, so interceptors can replace the request and read or set
 * the response. Code after an interceptor awaits Proceed runs once the later interceptors finish.
 * Because interceptors are dequeued as they run, a chain can be started only once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace DordeTor.Library.Network.RequestHandlers {

	public class InterceptorChain<RequestType, ResponseType> {
		readonly Queue<IRequestInterceptor<RequestType, ResponseType>> Interceptors;

		public RequestType Request;
		public ResponseType Response;

		public InterceptorChain(List<IRequestInterceptor<RequestType, ResponseType>> interceptors, IRequestInterceptor<RequestType, ResponseType> finalInterceptor = null) {
			Interceptors = new Queue<IRequestInterceptor<RequestType, ResponseType>>(interceptors);
			if (finalInterceptor != null) {
				Interceptors.Enqueue(finalInterceptor);
			}
		}

		public async Task<ResponseType> Start(RequestType request) {
			// Start needs at least one interceptor, and some interceptor must have set Response by
			// the time the chain unwinds.
			if (Interceptors.Count == 0) {
				throw new NetworkInterceptorException("Cannot start interceptor chain with no interceptors.");
			}
			await Proceed(request);
			if (Response == null) {
				throw new NetworkInterceptorException("Something in the call chain must set the response.");
			}
			return Response;
		}

		public async Task Proceed(RequestType request) {
			// Each Proceed replaces Request, so later interceptors see any substituted request;
			// once the queue is empty it returns without doing anything.
			Request = request;
			if (Interceptors.Count > 0) {
				var next = Interceptors.Dequeue();
				await next.Intercept(this);
			}
		}
	}

	internal class NetworkInterceptorException : Exception {
		public NetworkInterceptorException(string message) : base(message) {
		}
	}

	public class RequestInterceptorRequestAction<RequestType, ResponseType> : IRequestInterceptor<RequestType, ResponseType> {
		readonly Func<RequestType, Task<ResponseType>> Func;

		public RequestInterceptorRequestAction(Func<RequestType, Task<ResponseType>> func) {
			this.Func = func;
		}

		public async Task Intercept(InterceptorChain<RequestType, ResponseType> chain) {
			// Calls the function only when no response has been set yet, then always proceeds, so
			// interceptors after it still run.
			if (chain.Response == null || chain.Response.Equals(default(ResponseType))) {
				var response = await Func(chain.Request);
				chain.Response = response;
			}
			await chain.Proceed(chain.Request);
		}
	}

	public class RequestInterceptorAction<RequestType, ResponseType> : IRequestInterceptor<RequestType, ResponseType> {
		readonly Func<InterceptorChain<RequestType, ResponseType>, Task> Func;

		public RequestInterceptorAction(Func<InterceptorChain<RequestType, ResponseType>, Task> func) {
			this.Func = func;
		}

		/// <summary>
		/// The function receives the whole chain and must call Proceed itself for later
		/// interceptors to run.
		/// </summary>
		public async Task Intercept(InterceptorChain<RequestType, ResponseType> chain) {
			await Func(chain);
		}
	}
}
