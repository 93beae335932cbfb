/*
 * Maps a disk path to a local URL for a model viewer: whenever Path changes,
 * Configuration.DataRoute.GetUrl produces LocalUrl on the main thread scheduler.
 * BrowserInitialized is a settable flag with no logic of its own here.
 */
using System.Reactive.Linq;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public class ModelViewerViewModel : BaseViewModel
    {
        [Reactive]
        public bool BrowserInitialized { get; set; }

        [ObservableAsProperty]
        public string LocalUrl { get; private set; }

        [Reactive]
        public string Path { get; set; }

        public ModelViewerViewModel(string diskPath)
        {
            Path = diskPath;

            this
                .WhenAnyValue(x => x.Path)
                .Select(Configuration.DataRoute.GetUrl)
                .ToPropertyEx(this, x => x.LocalUrl, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);
        }
    }
}
