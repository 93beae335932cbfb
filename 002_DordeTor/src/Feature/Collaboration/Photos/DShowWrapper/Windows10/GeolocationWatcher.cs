/*
 * Polls the device location every five seconds on a background task and hands each latitude and
 * longitude to the two callbacks given at construction. Start creates the cancellation source and
 * runs the loop. Dispose cancels it, and the loop's finally block disposes and clears the source
 * once the task ends.
 */
using DordeTor.Utils.Loggers;
using System;
using System.Threading;
using System.Threading.Tasks;
using Windows.Devices.Geolocation;
using WinRT;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper.Windows10
{
	internal class GeolocationWatcher : IDisposable
	{
		private CancellationTokenSource gpsCancelTokenSource;
		private readonly Action<double> setLatitude;
		private readonly Action<double> setLongitude;
		/// <summary>
		/// The wait between two position requests in the polling loop.
		/// </summary>
		private const int GeolocationUpdateCycleMS = 5000;

		public GeolocationWatcher(Action<double> setLatitude, Action<double> setLongitude)
		{
			this.setLatitude = setLatitude;
			this.setLongitude = setLongitude;
		}

		public void Start()
		{
			var geolocator = new Geolocator { DesiredAccuracy = PositionAccuracy.High };

			gpsCancelTokenSource = new CancellationTokenSource();
			_ = Task.Run(async () =>
			{
				try
				{
					// Cancellation is seen only at this check and during the delay, so a position
					// request already in progress runs to completion first.
					while (!gpsCancelTokenSource.Token.IsCancellationRequested)
					{
						var position = await geolocator.GetGeopositionAsync().AsTask();
						if (position?.Coordinate?.Point?.Position != null)
						{
							setLatitude(position.Coordinate.Point.Position.Latitude);
						}

						if (position?.Coordinate?.Point?.Position != null)
						{
							setLongitude(position.Coordinate.Point.Position.Longitude);
						}

						await Task.Delay(TimeSpan.FromMilliseconds(GeolocationUpdateCycleMS), gpsCancelTokenSource.Token);
					}
				}
				catch (OperationCanceledException)
				{
				}
				catch (UnauthorizedAccessException)
				{
					// When location access is denied, the exception ends the loop after this log
					// entry, and no further coordinates are reported.
					Logger.LogInfo("Camera location permission denied.");
				}
				finally
				{
					gpsCancelTokenSource.Dispose();
					gpsCancelTokenSource = null;
				}
			});
		}

		public void Dispose()
		{
			gpsCancelTokenSource?.Cancel();
		}
	}
}
