using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Utils.Analytics
{
    /// <summary>
    /// Base of the feature analytics (photos, RFIs) that AmplitudeAnalytics builds: each reports
    /// its events through the AmplitudeAnalytics that made it.
    /// </summary>
    public abstract class BaseAnalytics
    {
        private readonly AmplitudeAnalytics analytics;

        protected BaseAnalytics(AmplitudeAnalytics analytics)
        {
            this.analytics = analytics;
        }

        protected void Track(IAnalyticsEvent analyticsEvent)
        {
            analytics.Track(analyticsEvent);
        }
    }
}
