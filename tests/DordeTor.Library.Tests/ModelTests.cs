using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;

namespace DordeTor.Library.Tests
{
    /// <summary>
    /// The data model as the program joins it: DataModel's repositories over the databases, and
    /// ClientPushOperationDriver as the push driver of every project summary.
    /// </summary>
    [Collection(DatabaseCollection.Name)]
    public class ModelTests
    {
        private readonly DataModel dataModel;
        private readonly ClientPushOperationDriver driver;
        private readonly string projectUid = Guid.NewGuid().ToString();

        public ModelTests()
        {
            TestDatabases.Use();
            DataModel model = null;
            driver = new ClientPushOperationDriver(new Lazy<IApplication>(() => null), new Lazy<DataModel>(() => model));
            dataModel = model = new DataModel(new DordeTorEvents(), new Lazy<IPushOperationDriver>(() => driver), null);
            dataModel.LoggedInUser = new User(dataModel) { Uid = "user-1", Email = "ana@example.com" };
        }

        private void MapFromServer(params WireBaseObject[] wireObjects)
        {
            var changer = new DatabaseChanger(projectUid, "user-1");
            var mapper = new WireTypesToDbMapper(changer);
            foreach (var wireObject in wireObjects)
                mapper.MapWireObject(wireObject);
            changer.Execute();
        }

        private static WirePunch Task(string id, int number, string title) => new WirePunch
        {
            Id = id,
            Number = number,
            Title = title,
            CreatedDate = new DateTime(2026, 1, 5, 0, 0, 0, DateTimeKind.Utc),
            UserCreatedDate = new DateTime(2026, 1, 5, 0, 0, 0, DateTimeKind.Utc),
            UpdatedDate = new DateTime(2026, 1, 6, 0, 0, 0, DateTimeKind.Utc),
            PhotoIds = new List<string>(),
        };

        /// <summary>
        /// The summary and project as ProjectsRepository.BuildProject makes them, with the task the
        /// program's reload fills from the project database (the rest of BuildProject and the
        /// project list read the native GalbeVan core, which has no stand-in that computes).
        /// </summary>
        private (Project Project, Punch Task) LoadTask()
        {
            MapFromServer(
                new WireProjectListItem { Uid = projectUid, Name = "Tower B", CreatedDate = DateTime.UtcNow, UpdatedDate = DateTime.UtcNow },
                Task("task-1", 4, "Leak in ceiling"));
            var summary = new ProjectSummary(dataModel, driver, new DordeTorEvents(), null) { Uid = projectUid };
            var project = summary.Project = new Project(summary);
            var task = new Punch(project) { Uid = "task-1" };
            using (project.DisableTracking())
                project.Punches.Add(task);
            dataModel.Projects.Reload(task);
            return (project, task);
        }

        [Fact]
        public void AWireProjectAndItsTaskMappedIntoTheDatabasesReloadIntoTheModel()
        {
            var (_, task) = LoadTask();

            Assert.Equal((4, "Leak in ceiling"), (task.Number, task.Title));
            Assert.Equal("Tower B", SqlRetryUtils.RootDb(db => db.Projects.Single(x => x.Uid == projectUid).Name));
        }

        [Fact]
        public void AnOfflineTaskEditBecomesAQueuedUpdatePlan()
        {
            var (project, task) = LoadTask();

            project.Edit(tx => tx.Set(task, x => x.Title, "Leak fixed"));
            SpinWait.SpinUntil(() => !driver.HasPlansPendingSubmit(), TimeSpan.FromSeconds(10));

            Assert.Equal("Leak fixed", SqlRetryUtils.ProjectDb(projectUid, db => db.Punches.Single().Title));
            var plan = Assert.Single(dataModel.UpdatePlans.GetPlans(), x => x.ProjectUid == projectUid);
            Assert.Equal("task-1", plan.TargetUid);
            Assert.Contains(plan.Changes, x => Equals(x.NewValue, "Leak fixed"));
        }

        [Fact]
        public void AChangeNoPlanMakerTakesFailsTheEditAndQueuesNothing()
        {
            var summary = LoadTask().Project.Summary;

            Assert.Throws<PlanException>(() => summary.Edit(tx => tx.Set(summary, x => x.Name, "Tower D")));
            Assert.DoesNotContain(dataModel.UpdatePlans.GetPlans(), x => x.ProjectUid == projectUid);
        }

        [Fact]
        public void AProjectListedWithoutAProfileKeepsTheAddressStoredBefore()
        {
            WireProjectListItem Listed(string name, WireProjectProfile profile) =>
                new WireProjectListItem { Uid = projectUid, Name = name, Profile = profile, CreatedDate = DateTime.UtcNow, UpdatedDate = DateTime.UtcNow };

            MapFromServer(Listed("Tower B", new WireProjectProfile { City = "Oslo" }));
            MapFromServer(Listed("Tower B2", null));

            var stored = SqlRetryUtils.RootDb(db => db.Projects.Single(x => x.Uid == projectUid));
            Assert.Equal(("Tower B2", "Oslo"), (stored.Name, stored.City));
        }

        [Fact]
        public void ADeletedOperationsPlanIsGoneAndItsOperationThenSucceedsSoTheQueueDropsIt()
        {
            var (project, task) = LoadTask();
            project.Edit(tx => tx.Set(task, x => x.Title, "Leak fixed"));
            SpinWait.SpinUntil(() => !driver.HasPlansPendingSubmit(), TimeSpan.FromSeconds(10));
            var plan = dataModel.UpdatePlans.GetPlans().Single(x => x.ProjectUid == projectUid);

            driver.Delete(plan.Uid, projectUid);

            Assert.DoesNotContain(dataModel.UpdatePlans.GetPlans(), x => x.Uid == plan.Uid);
            Assert.True(driver.PerformOperation(plan.Uid, projectUid).Success());
        }
    }
}
