/*
 * Shows a page that displays a download placeholder until the model's bubble manifest path is
 * known, then reveals a ModelViewer pointed at that path. Every view model state change raises the
 * model resource's download priority to Highest. The ModelViewer gets a callback that removes this
 * page on the UI thread. The view model, viewer and subscriptions all go into the base page's
 * disposables.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Windows;
using SexyInject;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetView.Screens
{
    public class ModelViewerScreenBase : ViewForPage<ModelViewerScreenViewModel, ModelViewerScreen>
    {
        protected ModelViewerScreenBase(IContainerWindow window, IApplication application) : base(window, application)
        {
        }
    }

    public partial class ModelViewerScreen : ModelViewerScreenBase, IContainsWindowsForms
    {
        private readonly ModelViewer modelViewer;

        public ModelViewerScreen(IContainerWindow window, BimModel model, uint? dbId, Project project, IApplication? application = null,
            Constructor<ModelViewerScreenViewModel>? viewModelConstructor = null,
            Constructor<ModelViewer>? modelViewerConstructor = null) : base(window, application)
        {
            InitializeComponent();

            // One object serves as both the binding context and ViewModel, and it is disposed with
            // the page.
            DataContext = ViewModel = viewModelConstructor(context => new ModelViewerScreenViewModel(model));
            disposables.Add(ViewModel);

            ViewModel.AddStateWatcher(ViewModelUpdated)
                     .AddTo(disposables);

            Logger.LogInfo("Creating model viewer control");
            // ExitBimModeFromJsThread is passed in as the viewer's exit callback, which the bridge
            // and the render-termination handler call.
            modelViewer = modelViewerConstructor(context =>
                new ModelViewer(ExitBimModeFromJsThread, dbId, project, application));
            disposables.Add(modelViewer);
            modelViewerContainer.Child = modelViewer;

            // WhenAnyValue emits the current path at once, so the initial visibility is set here.
            // ObserveOn moves later changes to the UI thread because the handler changes
            // Visibility.
            this.WhenAnyValue(x => x.ViewModel.ModelResource.BubbleManifestPath)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(SetModelDependentControls)
                .AddTo(disposables);
        }

        private void ViewModelUpdated()
        {
            // The `{}` pattern matches only a non-null ModelResource; without one there is nothing
            // to reprioritise.
            if (!(ViewModel.ModelResource is {} resource))
                return;
                
            // The download priority is raised to Highest so this model downloads ahead of
            // other items while it is on screen.
            resource.ChangePriority(application.DownloadManager, Library.Network.DownloadPriority.Highest, true)
                .RunAsync();
        }

        private void SetModelDependentControls(string bubbleManifestPath)
        {
            // A null path means the manifest is not ready, so the placeholder stays visible and
            // the viewer stays hidden.
            if (bubbleManifestPath != null)
            {
                modelViewer.SetModelUrlViaPath(bubbleManifestPath);
                modelDownloading.Visibility = Visibility.Collapsed;
                modelViewerContainer.Visibility = Visibility.Visible;
            }
            else
            {
                modelDownloading.Visibility = Visibility.Visible;
                modelViewerContainer.Visibility = Visibility.Collapsed;
            }
        }
        
        private void ExitBimModeFromJsThread()
        {
            // The callback can arrive on a non-UI thread, and InvokeAsync queues the removal onto
            // the dispatcher, which WPF window changes require.
            Dispatcher.InvokeAsync(() =>
            {
                Window.RemoveWithDescendants(this);
            });
        }
    }
}
