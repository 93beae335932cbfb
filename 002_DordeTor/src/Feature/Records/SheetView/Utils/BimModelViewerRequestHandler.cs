/*
 * Turns CefSharp's render-process-terminated callback into a plain .NET event, so subscribers get
 * the termination status without overriding the request handler themselves.
 */
using System;
using CefSharp;
using DordeTor.Utils;

namespace DordeTor.Feature.Records.SheetView.Utils
{
    public class BimModelViewerRequestHandler : DefaultRequestHandler
    {
        public event EventHandler<CefTerminationStatus> RenderProcessTerminated;

        public override void OnRenderProcessTerminated(IWebBrowser browserControl, IBrowser browser, CefTerminationStatus status)
        {
            RenderProcessTerminated?.Invoke(this, status);
        }
    }
}
