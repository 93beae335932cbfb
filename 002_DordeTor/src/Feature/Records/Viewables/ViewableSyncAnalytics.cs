/*
 * Passes sync reports of empty hash data to analytics as ViewablesSyncEmptyHashData events,
 * implementing the foundation layer's sync analytics interface.
 */
using static Autodesk.RALNONO.AnalyticsLib.AnalyticEvents;
using DordeTor.Library.Analytics;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.Viewables;
using DordeTor.Library.Utils;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Toasts;

namespace DordeTor.Feature.Records.Viewables
{
    internal class ViewableSyncAnalytics : Foundation.IViewableSyncAnalytics
    {
        private readonly IAnalytics analytics;

        public ViewableSyncAnalytics(IAnalytics analytics = null)
        {
            this.analytics = analytics;
        }

        /// <summary>
        /// Passes the hash list path, the count of empty entries and the hashes string to the event
        /// unchanged.
        /// </summary>
        public void GotEmptyHashData(string hashlistPath, int numberEmpty, string hashes)
        {
            analytics.Track(new ViewablesSyncEmptyHashData(hashlistPath, numberEmpty, hashes));
        }
    }
}
