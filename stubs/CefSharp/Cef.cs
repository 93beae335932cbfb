// Plain stand-in for CefSharp's Cef, CefSharpSettings, CefSettings and CefCustomScheme: computes nothing.
// Initialize records that it ran and answers true; no browser process is started.
using System.Collections.Generic;

namespace CefSharp
{
    public static class Cef
    {
        private static readonly ICookieManager CookieManager = new NoCookieManager();

        public static bool IsInitialized { get; private set; }

        public static bool Initialize(CefSettings settings)
        {
            IsInitialized = true;
            return true;
        }

        public static ICookieManager GetGlobalCookieManager(ICompletionCallback callback = null)
        {
            return CookieManager;
        }

        public static IRequestContext GetGlobalRequestContext()
        {
            return null;
        }

        public static void Shutdown()
        {
            IsInitialized = false;
        }
    }

    public static class CefSharpSettings
    {
        public static bool ShutdownOnExit { get; set; }
    }

    public class CefSettings
    {
        public string LogFile { get; set; }
        public string CachePath { get; set; }
        public bool PersistSessionCookies { get; set; }
        public bool PersistUserPreferences { get; set; }
        public string BrowserSubprocessPath { get; set; }
        public IDictionary<string, string> CefCommandLineArgs { get; } = new Dictionary<string, string>();

        public void RegisterScheme(CefCustomScheme scheme)
        {
        }
    }

    public class CefCustomScheme
    {
        public string SchemeName { get; set; }
        public string DomainName { get; set; }
        public ISchemeHandlerFactory SchemeHandlerFactory { get; set; }
    }
}
