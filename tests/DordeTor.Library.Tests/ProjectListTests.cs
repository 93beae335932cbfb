/*
 * Drives ProjectListViewModel over an IApplication proxy whose Projects is this class's summaries
 * collection. The tests check that it lists the summaries and filters them by name, and that
 * opening a project with an expired trial runs the trial-ended callback instead of the open
 * callback. Those two callbacks only count their calls in opened and trialEndedShown, which the
 * tests compare at the end.
 */
using System;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Admin;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Properties;

namespace DordeTor.Library.Tests
{
    /// <summary>
    /// The project list screen over the application's project summaries, with the entitlement
    /// gate it applies before opening a project.
    /// </summary>
    public class ProjectListTests
    {
        private readonly DataModel dataModel = new DataModel(new DordeTorEvents(), new Lazy<IPushOperationDriver>(() => null), null);
        private readonly ObservableCollection<ProjectSummary> summaries = new ObservableCollection<ProjectSummary>();
        private int opened, trialEndedShown;

        /// <summary>
        /// LoggedInUser must be set before the view model is built, which makes the entitlement
        /// gate see this user. One DordeTorEvents instance is passed both through the application
        /// proxy and as the events argument, and the remaining callback completes at once.
        /// </summary>
        private ProjectListViewModel ProjectList(User loggedInUser)
        {
            dataModel.LoggedInUser = loggedInUser;
            var events = new DordeTorEvents();
            var application = Answers.For<IApplication>(("DataModel", dataModel), ("Projects", summaries), ("Events", events));
            return new ProjectListViewModel(
                (summary, _, _) => { opened++; return Task.CompletedTask; },
                () => { trialEndedShown++; return Task.CompletedTask; },
                () => Task.CompletedTask,
                application,
                Answers.For<ISettings>(),
                entitlementService: Answers.For<IEntitlementService>(),
                events: events);
        }

        /// <summary>
        /// Every summary shares the test's DataModel and has an empty RequiredFeatures set.
        /// </summary>
        private ProjectSummary Summary(string uid, string name) =>
            new ProjectSummary(dataModel, null, new DordeTorEvents(), null) { Uid = uid, Name = name, RequiredFeatures = ImmutableHashSet<string>.Empty };

        private User Trial(DateTime expireDate) => new User(dataModel) { Uid = "user-1", PaymentType = PaymentType.Trial, ExpireDate = expireDate };

        [Fact]
        public void TheProjectListShowsTheApplicationsSummariesAndFiltersThemByName()
        {
            // Summaries are added before the view model is built, and the list's order is not
            // asserted, so names are sorted before comparing.
            summaries.Add(Summary("p1", "Tower A"));
            summaries.Add(Summary("p2", "Bridge"));
            var projectList = ProjectList(Trial(DateTime.UtcNow.AddDays(10)));

            Assert.Equal(new[] { "Bridge", "Tower A" }, projectList.Projects.Select(x => x.Name).OrderBy(x => x));
            // Lower-case "tower" still matches "Tower A", so the filter ignores case and leaves p1
            // as the only project.
            projectList.FilterText = "tower";
            Assert.Equal("p1", Assert.Single(projectList.Projects).Id);
        }

        [Fact]
        public void AnExpiredTrialShowsTheTrialEndedDialogInsteadOfOpeningTheProject()
        {
            summaries.Add(Summary("p1", "Tower A"));
            var projectList = ProjectList(Trial(DateTime.UtcNow.AddDays(-2)));
            // With a trial two days past its expiry, the open command calls the trial-ended
            // callback once and never calls the open callback, giving (1, 0).
            projectList.SelectedProject = projectList.Projects.Single();

            projectList.OpenProject.Execute(false).Subscribe();

            Assert.Equal((1, 0), (trialEndedShown, opened));
        }
    }
}
