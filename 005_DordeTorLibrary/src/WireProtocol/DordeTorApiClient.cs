/*
 * Builds and hands out the process-wide IDordeTorApi client through SexyHttp's HttpApiClient. The
 * static constructor creates the shared settings, request handler and interceptor list, installs
 * global Newtonsoft defaults, and then targets Production, which builds the first client. Each
 * endpoint call passes through InstrumentCall. For login, logout, signup and current-user calls it
 * creates a dedicated request handler. Every other call gets the shared RequestHandler, wrapped
 * for URL-length partitioning when a parameter asks for it. Interceptors registered here reach
 * both the shared handler and any dedicated handler created afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using DordeTor.Library.Network;
using DordeTor.Library.Network.RequestHandlers;
using DordeTor.Library.WireProtocol.Instrumentations;
using DordeTor.Library.WireProtocol.JsonConverters;
using DordeTor.Utils.Loggers;
using SexyHttp;
using SexyHttp.HttpHandlers;

namespace DordeTor.Library.WireProtocol
{
    public static class DordeTorApiClient
    {
        /// <summary>
        /// Holds the client most recently built by CreateClient; each call replaces it.
        /// </summary>
        private static IDordeTorApi api;

        /// <summary>
        /// Every read calls CreateClient, so each access returns a newly built client rather than a
        /// cached one.
        /// </summary>
        public static IDordeTorApi Instance => CreateClient();

        public static DordeTorApiClientSettings Settings { get; }
        public static CacahueteNetworkRequestHandler RequestHandler { get; }
        /// <summary>
        /// Stores the interceptors registered so far, so dedicated handlers created later in
        /// InstrumentCall can receive them too.
        /// </summary>
        private static readonly List<IRequestInterceptor<HttpApiRequest, HttpHandlerResponse>> RequestInterceptors;

        static DordeTorApiClient()
        {
            Settings = new DordeTorApiClientSettings();
            RequestHandler = new CacahueteNetworkRequestHandler(Settings);
            RequestInterceptors = new List<IRequestInterceptor<HttpApiRequest, HttpHandlerResponse>>();

            // The error handler lets JsonObjectBase models absorb their own deserialization
            // errors; null properties are left out when serializing.
            JsonSerializerSettings jsonSettings = new JsonSerializerSettings()
            {
                Error = JsonErrorHandler,
                Converters =
                {
                    new PermissionsEnumJsonConverter(),
                    new Newtonsoft.Json.Converters.StringEnumConverter(),
                    new MongoDateJsonConverter(typeof(DateTime), typeof(DateTime?))
                },
                NullValueHandling = NullValueHandling.Ignore
            };

            // Becomes the default for JsonConvert calls that pass no settings, which includes
            // ForgeAuthClient's deserialization once this constructor has run.
            JsonConvert.DefaultSettings = () => jsonSettings;

            // Has to run after Settings exists, because it writes the environment into
            // Settings.GlobalSettings and CreateClient reads Settings.VersionedBaseUrl.
            SetTargetEnvironment(DordeTorEnvironment.Production);
        }

        public static void RegisterRequestInterceptor(IRequestInterceptor<HttpApiRequest, HttpHandlerResponse> requestInterceptor)
        {
            // The shared handler gets the interceptor at once and the list keeps it for dedicated
            // handlers built later; a dedicated handler created before this call does not receive
            // it.
            RequestHandler.RegisterRequestInterceptor(requestInterceptor);
            RequestInterceptors.Add(requestInterceptor);
        }

        public static void SetTargetEnvironment(DordeTorEnvironment environment)
        {
            Settings.GlobalSettings.SetEnvironment(environment);
            // Rebuilds the client so its base URL reflects the new environment.
            CreateClient();
        }

        public static IDordeTorApi CreateClient(IHttpHandler handler = null)
        {
            // The base URL is captured when the client is built, so a client a caller already
            // holds keeps the old environment's URL.
            string baseUrl = Settings.VersionedBaseUrl;
            var instrumenter = new HttpApiInstrumenter(InstrumentCall);

            // Falls back to a new WebRequestHttpHandler when no handler is passed.
            api = HttpApiClient<IDordeTorApi>.Create(baseUrl, null, handler ?? new WebRequestHttpHandler(), instrumenter, null);
            return api;
        }

        private static IHttpApiInstrumentation InstrumentCall(HttpApiEndpoint endpoint, HttpApiArguments arguments, IHttpApiInstrumentation inner)
        {
            // Dispatches on the invoked interface method's name; nameof ties each case to an
            // IDordeTorApi member. Each time this runs for a special endpoint, a fresh handler is
            // built and given every registered interceptor.
            switch (endpoint.Method.Name)
            {
                case nameof(IDordeTorApi.Login):
                    DordeTorLoginRequestHandler loginRequestHandler = new DordeTorLoginRequestHandler(Settings, arguments);
                    SetupRequestHandler(loginRequestHandler);
                    return new LoginInstrumentation(Settings, loginRequestHandler, endpoint, arguments, inner);
                case nameof(IDordeTorApi.Logout):
                    LogoutRequestHandler logoutRequestHandler = new LogoutRequestHandler(Settings);
                    SetupRequestHandler(logoutRequestHandler);
                    return new LogoutInstrumentation(Settings, logoutRequestHandler, endpoint, arguments, inner);
                case nameof(IDordeTorApi.SignupUser):
                    SignupRequestHandler signupRequestHandler = new SignupRequestHandler(Settings, arguments);
                    SetupRequestHandler(signupRequestHandler);
                    return new SignupInstrumentation(Settings, signupRequestHandler, endpoint, arguments, inner);
                case nameof(IDordeTorApi.GetLoggedInUserRetryOn401):
                    CurrentUserRequestHandler currentUserRequestHandler = new CurrentUserRequestHandler(Settings);
                    SetupRequestHandler(currentUserRequestHandler);
                    return new CurrentUserInstrumentation(Settings, currentUserRequestHandler, endpoint, arguments, inner);
                default:
                    IHttpApiInstrumentation instrumentation = new BaseInstrumentation(Settings, RequestHandler, endpoint, arguments, inner);

                    // Only the first parameter carrying the partition attribute is used; its name
                    // and MaxUrlLength configure the wrapper around the base instrumentation.
                    var attr = endpoint.Method.GetParameters().Select(x => new { Parameter = x, Attribute = x.GetCustomAttribute<PartitionIntoMultipleRequestsBasedOnUrlLengthAttribute>() }).FirstOrDefault(x => x.Attribute != null);
                    if (attr != null)
                    {
                        instrumentation = new PartitionByInstrumentation(instrumentation, attr.Parameter.Name, attr.Attribute.MaxUrlLength);
                    }

                    return instrumentation;
            }
        }

        /// <summary>
        /// Marks an error handled only when the object being processed is a JsonObjectBase, which
        /// records the failure. Errors on any other object keep propagating from JsonConvert.
        /// </summary>
        private static void JsonErrorHandler(object sender, ErrorEventArgs args)
        {
            JsonObjectBase currentObject = args.CurrentObject as JsonObjectBase;

            if (currentObject != null)
            {
                currentObject.HandleSerializationError(args);
                args.ErrorContext.Handled = true;
            }
        }

        internal static void SetupRequestHandler(INetworkRequestHandler handler)
        {
            // Copies every interceptor registered up to this moment into the given handler.
            RequestInterceptors.ForEach(x => handler.RegisterRequestInterceptor(x));
        }
    }
}
