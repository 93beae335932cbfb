/*
 * Builds the project list screen on demand for a suspendable container. Each new screen receives
 * the stored escape flag and open callback through the injected constructor. Saving and destroying
 * view state are empty, so nothing is kept between screens.
 */
using System;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Records.ProjectList.Screens
{
    public class SuspendableProjectListScreen :
        SuspendableScreen<ProjectListScreen>
    {
        private readonly bool canEscapeScreen;
        private readonly Func<ProjectSummary, bool, bool, Task> openAction;
        private readonly Constructor<ProjectListScreen> projectListFactory;

        public SuspendableProjectListScreen(
            bool canEscapeScreen,
            Func<ProjectSummary, bool, bool, Task> openAction,
            Constructor<ProjectListScreen> projectListFactory = null)
        {
            this.canEscapeScreen = canEscapeScreen;
            this.openAction = openAction;
            this.projectListFactory = projectListFactory;
        }

        public override ProjectListScreen Create(IContainerWindow window)
        {
            // The factory receives a lambda that creates the screen from the given window and the
            // stored arguments.
            return projectListFactory
                .Invoke(_ => new ProjectListScreen(window, canEscapeScreen, openAction));
        }

        public override void SaveViewState(IScreen view) {}

        public override void DestroyView(IScreen view) {}
    }
}
