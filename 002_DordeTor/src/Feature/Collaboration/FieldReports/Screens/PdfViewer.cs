/*
 * Hosts a browser control that loads a local PDF viewer page and drives it through JavaScript. The
 * constructor binds a PspdfkitBridge into the page as pspdfkitState, whose HasUnsavedChanges it
 * reports. It also wires a pipeline that calls LoadPDF once the viewer page has loaded and the
 * view model holds a new, non-blank PDF URL. Callers set the URL with SetUrlViaPdfPath, switch
 * read-only mode with SetIsReadOnly and save with SavePdf. Dispose ends the subscription and
 * disposes the browser.
 */
using DordeTor.Feature.Frameworks.Browser.Screens;
using DordeTor.Library;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using CefSharp;
using CefSharp.Event;
using DordeTor.Feature.Frameworks.Browser.JavascriptBridges;
using ReactiveUI;
using SexyInject;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Collaboration.FieldReports.Screens
{
    public partial class PdfViewerBase : ViewForUserControl<PdfViewerViewModel, PdfViewer>
    {
    }

    public partial class PdfViewer : PdfViewerBase, IContainsWindowsForms, IDisposable
    {
        private readonly PspdfkitBridge pspdfkitState;
        public bool HasUnsavedChanges => pspdfkitState.HasUnsavedChanges;
        public BrowserControl Browser { get; }
        private string currentPdfUrl = "";
        /// <summary>
        /// Admits one loadPdf call at a time, so overlapping loads run one after another instead of
        /// interleaving inside the page.
        /// </summary>
        private readonly SemaphoreSlim pdfLoadingSemaphore = new(1);
        private readonly Subject<string> urlFinishedLoading = new();
        private readonly string pdfViewerUrl = $"http://{Configuration.LocalHostName}/resources/web/pspdfkit/pdfViewer.html";
        private CompositeDisposable disposables = new();

        public PdfViewer(
            bool isReadOnly,
            List<(string, object)> objectsToBind,
            Constructor<BrowserControl>? browserConstructor = null)
        {
            InitializeComponent();
            ViewModel = new PdfViewerViewModel("", isReadOnly);

            pspdfkitState = new();
            // Added to the caller's list before the browser is built, so the page can resolve the
            // bridge under that name.
            objectsToBind.Add(("pspdfkitState", pspdfkitState));

            Browser = browserConstructor(_ =>
                new BrowserControl(pdfViewerUrl,
                    false,
                    objectsToBind,
                    null));
            browserContainer.Children.Add(Browser);
            Browser.Browser.FrameLoadEnd += Browser_FrameLoadEnd;
            Browser.Browser.LoadError += Browser_LoadError;
            Browser.SetPageTitle(Localization.Resources.PdfViewerTitle);

            // Both streams start with an empty string, so CombineLatest emits on the first real
            // value of either. The filter then waits until the viewer page itself has loaded, the
            // URL is non-blank, and it differs from the last URL passed to LoadPDF. Example: if
            // the page loads with no PDF set, nothing runs, and setting PdfLocalUrl later triggers
            // one load.
            this.WhenAnyValue(x => x.ViewModel.PdfLocalUrl)
                .StartWith("")
                .CombineLatest(urlFinishedLoading.StartWith(""),
                    (pdfUrl, browserUrl) => (browserUrl, pdfUrl))
                .Where(latest => latest.browserUrl == pdfViewerUrl &&
                                 !string.IsNullOrWhiteSpace(latest.pdfUrl) &&
                                 latest.pdfUrl != currentPdfUrl)
                .Subscribe(latest => LoadPDF(latest.pdfUrl, ViewModel.IsReadOnly).RunAsync())
                .AddTo(disposables);

            disposables.Add(() =>
            {
                Browser.Dispose();
            });
        }

        private void Browser_LoadError(object sender, LoadErrorEventArgs e)
        {
            Logger.LogWarning(
                $"Browser LoadError: {e.ErrorCode} {e.ErrorText} {e.FailedUrl}");
        }

        private void Browser_FrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
            // Only main-frame loads report their URL, which the pipeline compares with the viewer
            // page URL.
            if (e.Frame.IsMain)
            {
                Browser.Browser.JavascriptObjectRepository.ResolveObject +=
                    JavascriptObjectRepository_ResolveObject;
                urlFinishedLoading.OnNext(e.Url);
            }
        }

        private void JavascriptObjectRepository_ResolveObject(object sender,
            JavascriptBindingEventArgs e)
        {
            Browser.ResolveJavascriptObject(sender, e);
        }

        public void SetUrlViaPdfPath(string pdfDiskPath)
        {
            ViewModel.PdfLocalUrl = Configuration.DataRoute.GetUrl(pdfDiskPath);
        }

        private async Task LoadPDF(string url, bool isReadOnly)
        {
            // Recorded before waiting on the semaphore, so a repeated emission of the same URL is
            // filtered out even while this load is still queued.
            currentPdfUrl = url;
            Logger.LogInfo($"LoadPdf scheduled {url}, {isReadOnly}");
            // Backslashes are doubled before quotes are escaped, so the URL fits inside a
            // single-quoted JavaScript string. Reversing the order would double the backslash
            // added before each quote. Example: C:\a'b becomes C:\\a\'b.
            var scriptUrl = url?.Replace("\\", "\\\\").Replace("'", "\\'");
            await pdfLoadingSemaphore.WaitAsync();
            try
            {
                await Browser.WhenBrowserIsReadyForJavascript(async () =>
                    {
                        Logger.LogInfo($"Loading url: {url} via loadPdf function");
                        await Browser.AwaitPromise($"loadPdf('{scriptUrl}', {isReadOnly.ToString().ToLower()});");
                    },
                    $"Calling loadPdf('{url}', {isReadOnly.ToString().ToLower()});");
            }
            finally
            {
                // Released in finally, so a failed load does not block later ones.
                pdfLoadingSemaphore.Release();
            }
        }

        public async Task<bool> SavePdf()
        {
            // Any result that is not a boolean, including null, counts as a failed save.
            if (await Browser.AwaitPromise("save(false);") is bool success)
            {
                return success;
            }

            return false;
        }

        public async Task SetIsReadOnly(bool isReadonly)
        {
            ViewModel.IsReadOnly = isReadonly;
            // Calls LoadPDF directly, bypassing the URL filter, so the same PDF reloads with the
            // new read-only flag.
            await LoadPDF(ViewModel.PdfLocalUrl, isReadonly);
        }

        public void Dispose() => disposables.Dispose();

        public void AddRequestPathHandler(
            Dictionary<string, Func<IRequest, IResourceHandler>> handlers)
        {
            Browser.AddHandlers(handlers);
        }
    }
}
