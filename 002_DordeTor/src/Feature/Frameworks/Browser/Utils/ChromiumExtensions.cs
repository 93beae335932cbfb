/*
 * Starts and stops the process-wide CefSharp runtime. InitializeCefSharp configures CEF only when
 * it is not yet initialized and an application is given. It points logs and cache at configured
 * locations, keeps session cookies and preferences out of persistence, and registers an http
 * handler for the local host name. That handler serves application routes and mapped files. A
 * failed start is logged and reported as a warning, not thrown. CefShutdown is the matching
 * teardown: it clears cookies and scheme handler factories, then shuts CEF down, swallowing any
 * exception.
 */
using System.Diagnostics;
using System.IO;
using CefSharp;
using CefSharp.WinForms;
using DordeTor.Feature.Frameworks.Browser.Exceptions;
using DordeTor.Library;
using DordeTor.Library.Exceptions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Frameworks.Browser.Utils
{
    public static class ChromiumExtensions
    {
        public static void InitializeCefSharp(DordeTorApplication? application)
        {
            if (Cef.IsInitialized == false && application != null)
            {
                // With automatic shutdown on exit turned off, CEF stays up until CefShutdown is
                // called explicitly.
                CefSharpSettings.ShutdownOnExit = false;

                var settings = new CefSettings
                {
                    LogFile = Path.Combine(Configuration.LogDirectory, "CefSharp.log"),
                    CachePath = Configuration.ChromiumCachePath,
                    PersistSessionCookies = false,
                    PersistUserPreferences = false,
                    BrowserSubprocessPath = Process.GetCurrentProcess().MainModule!.FileName,
                };

                settings.CefCommandLineArgs["disable-pinch"] = "1";

                settings.RegisterScheme(new CefCustomScheme
                {
                    SchemeName = "http",
                    DomainName = Configuration.LocalHostName,
                    SchemeHandlerFactory =
                        new LocalSchemeHandlerFactory(
                            "http",
                            Configuration.LocalHostName,
                            () => application.CefSharpHandlers,
                            Configuration.PathToUrlMappings),
                });

                var success = Cef.Initialize(settings);

                Logger.LogInfo($"initializeCefSharp Cef.Initialize success: {success}");

                if (!success)
                {
                    new CefInitializationException().ReportAsWarning("CefSharp failed to initialize");
                }
            }
        }

        public static void CefShutdown()
        {
            try
            {
                // Empty URL and cookie name ask CEF to delete every cookie in the global store.
                Cef.GetGlobalCookieManager(null!)?.DeleteCookies("", "", null!);
                Cef.GetGlobalRequestContext()?.ClearSchemeHandlerFactories();
                Cef.Shutdown();
            }
            catch
            {
                // ignored
            }
        }
    }
}
