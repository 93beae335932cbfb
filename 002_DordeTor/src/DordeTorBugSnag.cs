using System;
using Bugsnag;
using Bugsnag.Clients;
using DordeTor.Library.Events;
using DordeTor.Library.Properties;
using DordeTor.Library.WireProtocol;

namespace DordeTor
{
    /// <summary>
    /// Crash reporting for the app: Start sends reports through the Bugsnag client, and a crash
    /// that ends the process is reported, announced as an Errored event and counted in the
    /// settings' CrashCount, which App offers a database reset on at three.
    /// </summary>
    public class DordeTorBugSnag
    {
        private const string ApiKey = "YOUR_BUGSNAG_API_KEY";

        private readonly DordeTorEvents events;
        private readonly ISettings settings;

        public DordeTorBugSnag(DordeTorEvents events, ISettings settings)
        {
            this.events = events;
            this.settings = settings;
        }

        public void Start()
        {
            var configuration = new Bugsnag.Configuration(ApiKey)
            {
                AppVersion = Library.Configuration.GetAppVersionName().ToString(4),
                ReleaseStage = ((DordeTorEnvironmentType)settings.EndPoint).ToString(),
            };
            WPFClient.Start(configuration);
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
        }

        private void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (!(e.ExceptionObject is Exception exception))
            {
                return;
            }

            if (e.IsTerminating)
            {
                settings.CrashCount++;
                settings.Save();
            }

            events.Errored.Fire(exception, Severity.Error, e.IsTerminating, null);
            WPFClient.Notify(exception, Severity.Error);
        }
    }
}
