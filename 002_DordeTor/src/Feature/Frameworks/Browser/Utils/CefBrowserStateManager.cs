/*
 * Tracks page loading in a ChromiumWebBrowser by becoming its load handler and turning CEF
 * loading-state and error callbacks into the reactive IsLoading, LoadSuccessful and
 * LoadErrorEventArgs properties. Every load goes through the private Load, which refuses while
 * cookies are pending or while already loading (unless retrying), records Url, clears the previous
 * error and state, and only calls the browser when the network is available. Errors trigger a
 * limited number of reloads, and regaining the network reloads a Url that has not loaded yet.
 * Subscriptions live in disposables until Dispose.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

using CefSharp;
using CefSharp.WinForms;

using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Frameworks.Browser.Utils
{
    public class CefBrowserStateManager : ReactiveObject, IDisposable, ILoadHandler
    {
        /// <summary>
        /// Error-triggered reloads allowed before giving up; errors 1 to 3 each retry (retries 1,
        /// 2, 3) and the fourth gives up (4 &gt; 3), until a non-retrying Load resets the counter.
        /// </summary>
        private const int MAX_RETRIES = 3;

        [Reactive] public bool IsLoading { get; set; }
        [Reactive] public bool LoadSuccessful { get; set; }
        [Reactive] public LoadErrorEventArgs LoadErrorEventArgs { get; set; }

        /// <summary>
        /// Latest CEF loading-state callback; Load clears it so state from the previous page is not
        /// carried over.
        /// </summary>
        [Reactive] private LoadingStateChangedEventArgs BrowserLoadingState { get; set; }
        [Reactive] private INetworkStatus NetworkStatus { get; set; }

        public string Url { get; private set; }

        private int retries = 0;
        private readonly ChromiumWebBrowser browser;
        private readonly CompositeDisposable disposables = new CompositeDisposable();

        private bool blockLoadingForCookies;
        private CookieCallback cookieCallback;

        public CefBrowserStateManager(ChromiumWebBrowser browser, string url, INetworkStatus networkStatus = null, CookieCallback cookieCallback = null)
        {
            this.browser = browser;
            NetworkStatus = networkStatus;
            browser.LoadHandler = this;

            // Sets IsLoading to true immediately when the browser reports loading, after skipping
            // the first value, so the start of a load shows without the 250 ms delay used below.
            this.WhenAnyValueNotNull(x => x.BrowserLoadingState)
                .Skip(1)
                .Where(x => BrowserLoadingState?.IsLoading ?? false)
                .Subscribe(x =>
                {
                    IsLoading = true;
                })
                .AddTo(disposables);

            // IsLoading follows the browser only after its state has been stable for 250 ms, so
            // quick loading/not-loading flips do not toggle it; a null state counts as not
            // loading.
            this.WhenChanged(x => x.BrowserLoadingState)
                .Throttle(TimeSpan.FromMilliseconds(250))
                .Subscribe(x =>
                {
                    IsLoading = BrowserLoadingState?.IsLoading ?? false;
                })
                .AddTo(disposables);

            Observable.CombineLatest(
                    this.WhenAnyValue(x => x.IsLoading),
                    this.WhenAnyValue(x => x.LoadErrorEventArgs),
                    (isLoading, errorArgs) => new { isLoading, errorArgs })
                .Subscribe(x =>
                {
                    var isLoading = x.isLoading;
                    var errorArgs = x.errorArgs;

                    // Example: not loading, no error or ErrorCode 0, Url set gives true; any
                    // nonzero error code, a load in progress, or an empty Url gives false.
                    LoadSuccessful = !isLoading && (errorArgs == null || errorArgs.ErrorCode == 0) && !string.IsNullOrEmpty(Url);
                    Logger.LogInfo($"LoadSuccessful = {LoadSuccessful}. (isLoading = {isLoading}, errorCode = {errorArgs?.ErrorText ?? "null"})");
                })
                .AddTo(disposables);

            // On loss of network, marks loading as finished; then reloads Url if it has not loaded
            // yet and the network is up. Handled on the main thread scheduler because Load touches
            // the browser.
            this.WhenChanged(x => x.NetworkStatus.IsAvailable)
                .Throttle(TimeSpan.FromMilliseconds(250))
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(x =>
                {
                    Logger.LogInfo($"CefBrowserStateManager network state changed: {(x ? "online" : "offline")}");

                    if (!x && IsLoading)
                    {
                        Logger.LogInfo("CefBrowserStateManager loading stopped due to loss of network connectivity.");
                        IsLoading = false;
                    }

                    if (ShouldAttemptReload())
                    {
                        Logger.LogInfo("CefBrowserStateManager attempting to reload after regaining network connectivity.");
                        // A non-retrying load, so the retry counter starts from zero again.
                        Load(Url);
                    }
                })
                .AddTo(disposables);

            // Without a network status the network is treated as available.
            if (NetworkStatus?.IsAvailable ?? true)
            {
                // Marks the manager busy before the first load so public Load and LoadIfNeeded
                // calls are refused until it settles, including while waiting for cookies.
                IsLoading = true;
            }

            if (cookieCallback != null)
            {
                // The first load waits for the cookie callback and passes retrying true so it is
                // not refused by the IsLoading set above.
                SetCookieCallback(cookieCallback, () => Load(url, true));
            }
            else
            {
                Load(url, true);
            }
        }

        /// <summary>
        /// Ignored while a previous callback has not Completed. A non-null callback blocks every
        /// load until its OnSuccess runs, which unblocks loading and then invokes onSuccess; a null
        /// callback changes nothing.
        /// </summary>
        public void SetCookieCallback(CookieCallback callback, Action onSuccess = null)
        {
            if (cookieCallback != null && !cookieCallback.Completed)
            {
                return;
            }

            if (callback != null)
            {
                blockLoadingForCookies = true;
                cookieCallback = callback;
                cookieCallback.OnSuccess = () =>
                {
                    blockLoadingForCookies = false;
                    onSuccess?.Invoke();
                };
            }
        }

        /// <summary>
        /// Only records the state; the subscriptions in the constructor derive IsLoading from it.
        /// </summary>
        public void OnLoadingStateChange(IWebBrowser chromiumWebBrowser, LoadingStateChangedEventArgs loadingStateChangedArgs)
        {
            Logger.LogInfo($"CefBrowserStateManager LoadingStateChanged callback... IsLoading = {loadingStateChangedArgs.IsLoading}");
            BrowserLoadingState = loadingStateChangedArgs;
        }

        public void OnFrameLoadStart(IWebBrowser chromiumWebBrowser, FrameLoadStartEventArgs frameLoadStartArgs)
        {
            Logger.LogInfo("CefBrowserStateManager OnFrameLoadStart");
        }

        public void OnFrameLoadEnd(IWebBrowser chromiumWebBrowser, FrameLoadEndEventArgs frameLoadEndArgs)
        {
            Logger.LogInfo("CefBrowserStateManagerOnFrameLoadEnd");
        }

        /// <summary>
        /// Stores the error so LoadSuccessful is recomputed, then retries the current Url while
        /// under MAX_RETRIES.
        /// </summary>
        public void OnLoadError(IWebBrowser chromiumWebBrowser, LoadErrorEventArgs loadErrorArgs)
        {
            Logger.LogInfo($"CefBrowserStateManager LoadError: {loadErrorArgs.ErrorText}");

            LoadErrorEventArgs = loadErrorArgs;

            if (loadErrorArgs.ErrorCode != CefErrorCode.None)
            {
                retries++;

                /*
                 * CEF will sometimes report an error but still finish loading.
                 * Account for this by attempting a few times before hoping it goes away.
                 */
                if (retries <= MAX_RETRIES)
                {
                    Logger.LogInfo($"CefBrowserStateManager reloading due to error.");
                    // Retrying keeps the counter and bypasses the IsLoading check.
                    Retry();
                }
                else
                {
                    Logger.LogInfo($"CefBrowserStateManager had too many retries. Load failed.");
                }
            }
        }


        /// <summary>
        /// A null url means the current Url, and does nothing if none was loaded. Loads when the
        /// url differs, or when the same url has neither loaded nor is loading; a different url
        /// while loading is still refused by Load.
        /// </summary>
        public void LoadIfNeeded(string url = null)
        {
            if (url == null)
            {
                if (Url == null)
                {
                    return;
                }

                url = Url;
            }

            if (!url.Equals(Url) || (!LoadSuccessful && !IsLoading))
            {
                Load(url);
            }
        }

        /// <summary>
        /// Public loads are refused while IsLoading and reset the retry counter.
        /// </summary>
        public void Load(string url)
        {
            Load(url, false);
        }

        private void Retry()
        {
            Load(Url, true);
        }

        private void Load(string url, bool retrying)
        {
            if (blockLoadingForCookies)
            {
                Logger.LogInfo($"CefBrowserStateManager cannot load because it is still waiting for cookies.");
                return;
            }

            if (IsLoading && !retrying)
            {
                Logger.LogInfo($"CefBrowserStateManager is loading: {Url}. Will not attempt to load: {url}");
                return;
            }

            if (!retrying)
            {
                retries = 0;
            }

            // Url is stored even when offline, so the network subscription can load it once
            // connectivity returns.
            Url = url;
            LoadErrorEventArgs = null;
            BrowserLoadingState = null;

            // When offline nothing is sent to the browser; the load happens later through
            // ShouldAttemptReload.
            if (NetworkStatus?.IsAvailable ?? true)
            {
                Logger.LogInfo($"CefBrowserStateManager Loading url: {url}");
                browser.Load(url);
            }
        }

        private bool ShouldAttemptReload()
        {
            // True only when the last load did not succeed, the network is up, nothing is loading,
            // and a Url is known.
            return !LoadSuccessful && NetworkStatus.IsAvailable && !IsLoading && !string.IsNullOrEmpty(Url);
        }

        public void Dispose()
        {
            disposables?.Dispose();
        }
    }
}
