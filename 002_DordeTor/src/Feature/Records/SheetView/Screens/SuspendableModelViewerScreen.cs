/*
 * Keeps the model, optional dbId and project needed to rebuild a model viewer screen. Saving state
 * and destroying the view do nothing, so every rebuild starts from the values captured at
 * construction.
 */
using DordeTor.Library.DataModels;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Records.SheetView.Screens
{
    public class SuspendableModelViewerScreen : SuspendableScreen<ModelViewerScreen>
    {
        private readonly BimModel model;
        private readonly uint? dbId;
        private Project project;

        private readonly Constructor<ModelViewerScreen> modelViewerScreenFactory;

        public SuspendableModelViewerScreen(BimModel model, uint? dbId, Project project, Constructor<ModelViewerScreen> modelViewerScreenFactory = null)
        {
            this.model = model;
            this.dbId = dbId;
            this.project = project;
            this.modelViewerScreenFactory = modelViewerScreenFactory;
        }

        public override ModelViewerScreen Create(IContainerWindow window)
        {
            // Calls the injected factory with a lambda that builds the viewer for the given window
            // from the stored values.
            return modelViewerScreenFactory.Invoke(_ => new ModelViewerScreen(window, model, dbId, project));
        }

        // Suspend/Destroy nothing
        public override void SaveViewState(IScreen view)
        {

        }

        public override void DestroyView(IScreen view)
        {

        }
    }
}
