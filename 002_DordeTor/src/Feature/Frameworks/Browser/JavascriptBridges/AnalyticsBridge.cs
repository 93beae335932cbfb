/*
 * Lets page script record analytics events. Each toolbar or annotation method passes a fixed event
 * name to Log, which forwards it to the Amplitude tracker.
 */
using DordeTor.Utils;
using DordeTor.Library.Analytics;


namespace DordeTor.Feature.Frameworks.Browser.JavascriptBridges
{
    public class AnalyticsBridge
    {
        private readonly AmplitudeAnalytics analytics;
        
        public AnalyticsBridge(IAnalytics analytics = null)
        {
            // Keeps the injected analytics only when it is an AmplitudeAnalytics; any other
            // implementation, or none, leaves the field null.
            this.analytics = analytics as AmplitudeAnalytics;
        }
        
        public void Log(string eventName)
        {
            this.analytics.Track(eventName);
        }

        public void PspdfkitToolbarSaveClick()
        {
            this.Log("pspdfkit.toolbar.save_button.click");
        }

        public void PspdfkitToolbarEditClick()
        {
            this.Log("pspdfkit.toolbar.edit_button.click");
        }

        public void PspdfkitAnnotationsSave()
        {
            this.Log("pspdfkit.annotations.save");
        }
    }
}
