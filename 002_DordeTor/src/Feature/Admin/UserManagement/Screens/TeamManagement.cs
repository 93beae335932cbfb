/*
 * Serves the team management screen for one project as a suspendable screen. Create builds a
 * TeamManagement for a given window through the injected factory. The save and destroy hooks are
 * empty, so no view state is kept. A separate base class binds the TeamManagement view to its view
 * model for page hosting.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using IScreen = DordeTor.Windows.IScreen;

namespace DordeTor.Feature.Admin.UserManagement.Screens
{
    public class SuspendableTeamManagementScreen : SuspendableScreen<TeamManagement>
    {
        private readonly Constructor<TeamManagement> teamManagementFactory;
        private readonly Project project;

        public SuspendableTeamManagementScreen(
            Project project,
            Constructor<TeamManagement> teamManagementFactory = null)
        {
            this.project = project;
            this.teamManagementFactory = teamManagementFactory;
        }

        public override TeamManagement Create(IContainerWindow window)
        {
            // The factory receives a lambda that ignores its argument and builds the screen from
            // this window and the project captured at construction.
            return teamManagementFactory(
                _ => new TeamManagement(
                    window,
                    project));
        }

        public override void SaveViewState(IScreen view) { }
        public override void DestroyView(IScreen view) { }
    }

    public class TeamManagementBase : ViewForPage<TeamManagementViewModel, TeamManagement>
    {
        public TeamManagementBase(IContainerWindow window, IApplication application) : base(window, application) { }
    }
}
