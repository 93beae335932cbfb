/*
 * Network failure that always reports 503 Service Unavailable and is never retryable, carrying the
 * server's maintenance window details alongside its wire error.
 */
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol
{
    public class MaintenanceModeFailureException : NetworkFailureException
    {
        public MaintenanceModeInfo MaintenanceInfo { get; set; }

        public MaintenanceModeFailureException(MaintenanceModeInfo info, WireError serverError) : base(HttpStatusCode.ServiceUnavailable, isRetryable: false, serverError: serverError)
        {
            MaintenanceInfo = info;
        }
    }
}
