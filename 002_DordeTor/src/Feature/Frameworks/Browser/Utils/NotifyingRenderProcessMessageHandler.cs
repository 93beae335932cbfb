/*
 * Turns CefSharp render-process callbacks into one IsReadyForJavascriptCodeChanged event. It
 * raises true when the main frame's JavaScript context is created and false when it is released,
 * so subscribers can tell when page script may be run. Contexts of subframes raise nothing, focus
 * changes are ignored, and uncaught JavaScript exceptions are only logged as warnings.
 */
using System;
using CefSharp;
using DordeTor.Utils.Loggers;
namespace DordeTor.Feature.Frameworks.Browser.Utils
{
    public class NotifyingRenderProcessMessageHandler : IRenderProcessMessageHandler
    {
        public event EventHandler<bool>? IsReadyForJavascriptCodeChanged;

        void IRenderProcessMessageHandler.OnFocusedNodeChanged(IWebBrowser chromiumWebBrowser, IBrowser browser,
            IFrame frame, IDomNode node)
        {
        }

        void IRenderProcessMessageHandler.OnContextCreated(IWebBrowser chromiumWebBrowser, IBrowser browser,
            IFrame frame)
        {
            if (frame.IsMain)
            {
                IsReadyForJavascriptCodeChanged?.Invoke(this, true);
            }
        }

        void IRenderProcessMessageHandler.OnContextReleased(IWebBrowser chromiumWebBrowser, IBrowser browser,
            IFrame frame)
        {
            if (frame.IsMain)
            {
                IsReadyForJavascriptCodeChanged?.Invoke(this, false);
            }
        }

        void IRenderProcessMessageHandler.OnUncaughtException(IWebBrowser chromiumWebBrowser, IBrowser browser,
            IFrame frame, JavascriptException exception)
        {
            Logger.LogWarning($"OnUncaughtException() - {exception.Message}");
        }
    }
}
