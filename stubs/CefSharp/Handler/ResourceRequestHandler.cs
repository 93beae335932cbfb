// Plain stand-in for CefSharp.Handler's ResourceRequestHandler: the base class 002's viewer handler overrides.
// It serves nothing: no browser asks it for a resource.
namespace CefSharp.Handler
{
    public class ResourceRequestHandler : IResourceRequestHandler
    {
        protected virtual IResourceHandler GetResourceHandler(IWebBrowser chromiumWebBrowser, IBrowser browser,
            IFrame frame, IRequest request)
        {
            return null;
        }
    }
}
