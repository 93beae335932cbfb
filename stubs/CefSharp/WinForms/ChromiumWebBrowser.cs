// Plain stand-in for CefSharp.WinForms' ChromiumWebBrowser: an empty WinForms control (002 hosts it in a
// WindowsFormsHost) with the members 002 calls. It loads no page and runs no script, so it never reports itself
// initialized or ready for JavaScript and raises none of its events.
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        public ChromiumWebBrowser(string address)
        {
        }

        public event EventHandler IsBrowserInitializedChanged;
        public event EventHandler<AddressChangedEventArgs> AddressChanged;
        public event EventHandler<TitleChangedEventArgs> TitleChanged;
        public event EventHandler<ConsoleMessageEventArgs> ConsoleMessage;
        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;
        public event EventHandler<LoadErrorEventArgs> LoadError;

        public ILoadHandler LoadHandler { get; set; }
        public IRequestHandler RequestHandler { get; set; }
        public ILifeSpanHandler LifeSpanHandler { get; set; }
        public IRenderProcessMessageHandler RenderProcessMessageHandler { get; set; }
        public IJavascriptObjectRepository JavascriptObjectRepository { get; } = new JavascriptObjectRepository();

        public bool IsBrowserInitialized => false;
        public bool CanExecuteJavascriptInMainFrame => false;

        public void Load(string url)
        {
        }

        public IFrame GetMainFrame()
        {
            return new NoFrame();
        }

        public ICookieManager GetCookieManager()
        {
            return Cef.GetGlobalCookieManager();
        }

        public void ExecuteScriptAsync(string script, params object[] args)
        {
        }

        public Task<JavascriptResponse> EvaluateScriptAsync(string script)
        {
            return Task.FromResult(new JavascriptResponse { Success = true });
        }

        public void ShowDevTools(IWindowInfo windowInfo)
        {
        }

        public void CloseDevTools()
        {
        }

        private class NoFrame : IFrame
        {
            public bool IsMain => true;

            public void ExecuteJavaScriptAsync(string code, string scriptUrl)
            {
            }
        }
    }
}
