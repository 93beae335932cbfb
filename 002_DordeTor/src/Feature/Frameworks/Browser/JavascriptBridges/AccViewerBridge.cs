/*
 * Gives page script a callback that reports the viewer is ready, and the current API token, read
 * from the shared client settings on each call.
 */
using DordeTor.Library.WireProtocol;
using System;


namespace DordeTor.Feature.Frameworks.Browser.JavascriptBridges
{
    public class AccViewerBridge
    {
        private readonly Action onViewerReady;

        public AccViewerBridge(Action onViewerReady)
        {
            this.onViewerReady = onViewerReady;
        }

        public void OnViewerReady()
        {
            this.onViewerReady();
        }

        public string GetCurrentToken()
        {
            return GlobalApiClientSettings.Shared.Token;
        }
    }

}
