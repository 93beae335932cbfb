/*
 * Gives a model viewer page a way to leave its mode through a supplied callback, and to log
 * analytics events tagged with the project.
 */
using DordeTor.Library.Analytics;
using DordeTor.Utils.Extensions;
using System;


namespace DordeTor.Feature.Frameworks.Browser.JavascriptBridges
{
    public class ModelViewerBridge
    {
        private readonly System.Action exitBimMode;
        private readonly DordeTor.Utils.AmplitudeAnalytics analytics;
        private readonly string projectUid;

        public ModelViewerBridge(System.Action exitBimMode, string projectUid, IAnalytics analytics = null)
        {
            this.exitBimMode = exitBimMode;
            this.analytics = analytics as DordeTor.Utils.AmplitudeAnalytics;
            this.projectUid = projectUid;
        }

        public void ExitBimMode()
        {
            this.exitBimMode();
        }

        public void LogAnalytics(string eventName, object props)
        {
            // Logging is skipped when the injected analytics was not an AmplitudeAnalytics,
            // because the constructor's cast then left this field null.
            if (this.analytics != null)
            {
                var properties = DordeTor.Utils.AmplitudeAnalytics.ToProperties(props);
                // A project_uid sent by the page is kept; only a missing one is filled in from the
                // constructor value.
                if ( ! properties.ContainsKey("project_uid"))
                {
                    properties["project_uid"] = this.projectUid;
                }

                this.analytics.Track(eventName, properties);
            }
        }
    }
}
