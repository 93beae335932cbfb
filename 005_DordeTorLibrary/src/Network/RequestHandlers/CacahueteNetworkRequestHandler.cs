/*
 * Adds service-specific handling on top of the base handler. It records each response's request
 * id, clears stored maintenance info after a success, and refreshes or renews the auth header on a
 * 401. A 503 that carries an enabled maintenance flag becomes a MaintenanceModeFailureException
 * instead of a retry.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DordeTor.Library.Exceptions;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Instrumentations;
using DordeTor.Utils.Loggers;
using SexyHttp;
using static DordeTor.Library.WireProtocol.Instrumentations.BaseInstrumentation;

namespace DordeTor.Library.Network.RequestHandlers {
	public class CacahueteNetworkRequestHandler : BaseNetworkRequestHandler {
		protected ICachueteNetworkSettings Settings => (ICachueteNetworkSettings) settings;

		public CacahueteNetworkRequestHandler(ICachueteNetworkSettings settings) : base(settings) {
		}

		protected override void OnResponse(HttpApiRequest request, HttpApiResponse response) {
			base.OnResponse(request, response);
			// Overwritten on every response, and set to null when the header is absent.
			Settings.LastPgRequestId = response.Headers.SingleOrDefault(x => x.Name == "X-DordeTor-RequestId")?.Values.First();
		}

		protected override void ProcessSuccessfulResponse(HttpApiRequest request, HttpApiResponse response) {
			Settings.GlobalSettings.MaintenanceModeModel.Info = null;
		}

		/// <summary>
		/// Tries a newer stored token first, then a full re-authentication; either success retries
		/// at once.
		/// </summary>
		protected override async Task<RetryMode> HandleUnauthorized(HttpApiRequest request, HttpApiResponse response) {
			if (ReplaceAuthHeaderIfOld(request)) {
				return RetryMode.Now;
			}
			return (await RequestReAuth(request)) ? RetryMode.Now : RetryMode.Fail;
		}

		protected override Task<RetryMode> HandleServiceUnavailable(HttpApiResponse response, string errorContent, WireError wireError) {
			MaintenanceModeInfo maintenanceModeInfo = null;
			try {
				try {
					if (!string.IsNullOrWhiteSpace(errorContent)) {
						maintenanceModeInfo = JsonConvert.DeserializeObject<MaintenanceModeInfo>(errorContent);
					}
				} catch (Exception e) {
					e.ReportAsWarning("Error parsing: " + errorContent);
				}
			} catch (Exception e) {
				e.ReportAsWarning();
			}
			// In forced mode this throws even when nothing was parsed, storing null info. The
			// throw happens outside the try block in PerformNetworkRequest, so it also escapes the
			// retry loop.
			if (maintenanceModeInfo?.MaintenanceMode == MaintenanceModeInfo.MaintenanceModeState.Enabled || GlobalApiClientSettings.ForceMaintenanceMode) {
				Settings.GlobalSettings.MaintenanceModeModel.Info = maintenanceModeInfo;
				throw new MaintenanceModeFailureException(maintenanceModeInfo, wireError);
			}
			// A 503 without maintenance mode is retried after backoff.
			return Task.FromResult(RetryMode.Delay);
		}
	}
}
