// Plain stand-in for CefSharp's cookie and request-context types: computes nothing. The cookie manager keeps no
// cookies: setting and deleting answer false and call no callback.
namespace CefSharp
{
    public class Cookie
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Domain { get; set; }
        public string Path { get; set; }
        public bool Secure { get; set; }
        public bool HttpOnly { get; set; }
    }

    public interface ICookieManager
    {
        bool SetCookie(string url, Cookie cookie, ISetCookieCallback callback = null);
        bool DeleteCookies(string url = null, string cookieName = null, IDeleteCookiesCallback callback = null);
    }

    public interface ISetCookieCallback
    {
        void OnComplete(bool success);
    }

    public interface IDeleteCookiesCallback
    {
    }

    public interface ICompletionCallback
    {
    }

    public interface IRequestContext
    {
        bool ClearSchemeHandlerFactories();
    }

    internal class NoCookieManager : ICookieManager
    {
        public bool SetCookie(string url, Cookie cookie, ISetCookieCallback callback = null)
        {
            return false;
        }

        public bool DeleteCookies(string url = null, string cookieName = null, IDeleteCookiesCallback callback = null)
        {
            return false;
        }
    }
}
