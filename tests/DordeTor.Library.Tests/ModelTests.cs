/*
 * Checks the data model against the databases end to end. Server wire objects are mapped into the
 * root and project databases through a DatabaseChanger and reloaded into model objects, and model
 * edits made through screens' view models or project.Edit are checked for their stored rows and
 * queued update plans. The constructor wires a DataModel and ClientPushOperationDriver to each
 * other through lazies, and each test gets its own project uid. The project itself is built only
 * by LoadTask, which later helpers call first. Tests that touch view models set
 * MainThreadServices.Instance before building anything, and interfaces the UI side provides are
 * answered by the Answering proxy.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reflection;
using System.Threading;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Library.Events;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Library.WireProtocol.ProjectHistoryEventWires;
using Newtonsoft.Json.Linq;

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
        /// <summary>
        /// A fresh uid per instance keeps each test's rows and plans apart in the shared databases.
        /// </summary>
        private readonly string projectUid = Guid.NewGuid().ToString();

        public ModelTests()
        {
            TestDatabases.Use();
            // The driver's lazy reads this local only after the data model below is assigned to
            // it, which breaks the two objects' mutual need.
            DataModel model = null;
            driver = new ClientPushOperationDriver(new Lazy<IApplication>(() => null), new Lazy<DataModel>(() => model));
            dataModel = model = new DataModel(new DordeTorEvents(), new Lazy<IPushOperationDriver>(() => driver), null);
            // IsLoggedInUser stays unset here; the tests that need it set it themselves.
            dataModel.LoggedInUser = new User(dataModel) { Uid = "user-1", Email = "ana@example.com" };
        }

        /// <summary>
        /// Feeds every wire object through one mapper into one changer, then applies all their
        /// changes together in a single Execute, as one page from the server.
        /// </summary>
        private void MapFromServer(params WireBaseObject[] wireObjects)
        {
            // The changer works on this test's project, on behalf of user-1.
            var changer = new DatabaseChanger(projectUid, "user-1");
            var mapper = new WireTypesToDbMapper(changer);
            foreach (var wireObject in wireObjects)
                mapper.MapWireObject(wireObject);
            changer.Execute();
        }

        /// <summary>
        /// Builds a server task with fixed times and an empty photo list. One test nulls the list
        /// to check that a missing one is accepted.
        /// </summary>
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
            // The list item becomes the root database's project row, which a later test reads, and
            // the task becomes a row in the project database.
            MapFromServer(
                new WireProjectListItem { Uid = projectUid, Name = "Tower B", CreatedDate = DateTime.UtcNow, UpdatedDate = DateTime.UtcNow },
                Task("task-1", 4, "Leak in ceiling"));
            var summary = new ProjectSummary(dataModel, driver, new DordeTorEvents(), null) { Uid = projectUid };
            var project = summary.Project = new Project(summary);
            // A task holding only its uid is attached untracked. Reload then fills its number and
            // title from the stored row.
            var task = new Punch(project) { Uid = "task-1" };
            using (project.DisableTracking())
                project.Punches.Add(task);
            dataModel.Projects.Reload(task);
            return (project, task);
        }

        private class OnTheMainThread : IMainThreadService
        {
            /// <summary>
            /// Always answers yes, so code that checks for the main thread runs inline in the test.
            /// </summary>
            public bool IsOnMainThread => true;
        }

        /// <summary>
        /// A workflow RFI as the server sends it, reloaded into the model as the log and the detail
        /// screen read it: its users, ball in court and number follow from the stored uids.
        /// </summary>
        [Fact]
        public void AReloadedWorkflowRfiDerivesItsUsersBallInCourtAndNumber()
        {
            // Set before any view model or model object is built, so later thread checks see it.
            MainThreadServices.Instance = new OnTheMainThread();
            var (project, _) = LoadTask();
            var (submitter, manager) = ((User)dataModel.LoggedInUser, new User(dataModel) { Uid = "user-2", FirstName = "Mia" });
            // Both users are registered by uid, so the stored submitter, manager and ball-in-court
            // uids resolve to these objects on reload.
            project.RegisterUserByUid(submitter);
            project.RegisterUserByUid(manager);
            // The server sends user-2 as both manager and ball in court, and user-1 as submitter.
            MapFromServer(new WireWorkflowRfi
            {
                Id = "rfi-1", StatusUid = "status-1", Number = 7, Title = "Door height", CreatedAt = DateTime.UtcNow,
                Managers = new List<WirePointer> { new WirePointer { Uid = "user-2" } }, Reviewers = new List<WirePointer>(),
                Watchers = new List<WirePointer>(), Submitter = new WirePointer { Uid = "user-1" },
                BallInCourt = new List<WirePointer> { new WirePointer { Uid = "user-2" } },
            });
            var rfi = new WorkflowRfi(project) { Uid = "rfi-1" };
            using (project.DisableTracking())
            {
                // The status is attached before the RFI, so its StatusUid resolves when the RFI
                // reloads.
                project.WorkflowRfiStatuses.Add(new WorkflowRfiStatus(project) { Uid = "status-1", WorkflowState = RfiWorkflowState.DraftWithManager });
                project.WorkflowRfis.Add(rfi);
            }

            dataModel.Projects.Reload(rfi);

            Assert.Equal(new[] { manager }, rfi.Managers);
            Assert.Equal(submitter, rfi.SubmittedBy);
            Assert.Equal(new[] { manager }, rfi.BallInCourtUsers);
            Assert.Equal("user-2", Assert.Single(rfi.BallInCourtViewModels).ObjectUid);
            Assert.Empty(rfi.ReviewerViewModels);
            // Number 7 is shown padded to four digits.
            Assert.Equal("0007", rfi.RfiNumber.ToString());
            Assert.Empty(rfi.Answers);
        }

        /// <summary>
        /// A workflow RFI sent to its manager from the create dialog's model: the model's submitter and
        /// manager are derived from the uids it sets, it is stored and its create request is queued.
        /// </summary>
        [Fact]
        public void AWorkflowRfiCreatedInTheDialogIsStoredAndQueuedWithItsSubmitterAndManager()
        {
            MainThreadServices.Instance = new OnTheMainThread();
            var (project, _) = LoadTask();
            var user = (User)dataModel.LoggedInUser;
            // The creator must be the logged-in user for the dialog to record them as submitter.
            user.IsLoggedInUser = true;
            project.RegisterUserByUid(user);
            // The project's default managers name only the creator, so the creator also becomes
            // the RFI's manager.
            project.Summary.WorkflowRfiDefaultManagers = ImmutableHashSet.Create(new EntityIdentifier { Uid = "user-1" });
            using (project.DisableTracking())
            {
                project.Users.Add(new ProjectUser(project) { Uid = "user-1", User = user, Role = new Role(project) { Uid = "role-1" } });
                // Both a Draft and a DraftWithManager status exist, so the dialog can find the
                // state it sends the RFI to.
                project.WorkflowRfiStatuses.Add(new WorkflowRfiStatus(project) { Uid = "status-1", WorkflowState = RfiWorkflowState.Draft });
                project.WorkflowRfiStatuses.Add(new WorkflowRfiStatus(project) { Uid = "status-2", WorkflowState = RfiWorkflowState.DraftWithManager });
            }
            var dialog = new CreateOrEditWorkflowRfiDialogViewModel(project, WorkflowRfiSource.WorkflowRfiLog, events: new DordeTorEvents())
            {
                RfiTitle = "Door height", Question = "Which height applies to the fire doors?",
            };

            // Sending from the create dialog stores the RFI and queues its create plan.
            dialog.PrimaryCommand.Execute().Subscribe();
            SpinWait.SpinUntil(() => !driver.HasPlansPendingSubmit(), TimeSpan.FromSeconds(10));

            var rfi = Assert.Single(project.WorkflowRfis);
            // The same user is expected as submitter and as the single manager.
            Assert.Equal((user, user), (rfi.SubmittedBy, Assert.Single(rfi.Managers)));
            Assert.Equal("Door height", SqlRetryUtils.ProjectDb(projectUid, db => db.WorkflowRfis.Single(x => x.Uid == dialog.RfiUid).Title));
            // Exactly one plan exists for this project, and it targets the new RFI.
            var plan = Assert.Single(dataModel.UpdatePlans.GetPlans(), x => x.ProjectUid == projectUid);
            Assert.Equal(dialog.RfiUid, plan.TargetUid);
            // The title typed into the dialog is among the plan's changes.
            Assert.Contains(plan.Changes, x => Equals(x.NewValue, "Door height"));
        }

        /// <summary>
        /// A plain draft sent to its manager from the edit dialog, with the manager unchanged, stores the
        /// manager as the ball in court.
        /// </summary>
        [Fact]
        public void ADraftWorkflowRfiSentToItsManagerStoresTheManagerAsBallInCourt()
        {
            MainThreadServices.Instance = new OnTheMainThread();
            var (project, _) = LoadTask();
            var (user, manager) = ((User)dataModel.LoggedInUser, new User(dataModel) { Uid = "user-2", FirstName = "Mia" });
            user.IsLoggedInUser = true;
            project.RegisterUserByUid(user);
            project.RegisterUserByUid(manager);
            // Here the default manager is the second user, not the creator.
            project.Summary.WorkflowRfiDefaultManagers = ImmutableHashSet.Create(new EntityIdentifier { Uid = "user-2" });
            using (project.DisableTracking())
            {
                project.Users.Add(new ProjectUser(project) { Uid = "user-1", User = user, Role = new Role(project) { Uid = "role-1" } });
                project.Users.Add(new ProjectUser(project) { Uid = "user-2", User = manager, Role = new Role(project) { Uid = "role-2" } });
                project.WorkflowRfiStatuses.Add(new WorkflowRfiStatus(project) { Uid = "status-1", WorkflowState = RfiWorkflowState.Draft });
                project.WorkflowRfiStatuses.Add(new WorkflowRfiStatus(project) { Uid = "status-2", WorkflowState = RfiWorkflowState.DraftWithManager });
            }
            var create = new CreateOrEditWorkflowRfiDialogViewModel(project, WorkflowRfiSource.WorkflowRfiLog, events: new DordeTorEvents())
            {
                RfiTitle = "Door height", Question = "Which height applies to the fire doors?",
            };
            // Runs the create dialog's optional command. The RFI it leaves in the project is the
            // single one the edit dialog opens next.
            create.OptionalCommand.Execute().Subscribe();

            // The edit dialog opens on that RFI and sends it without changing its manager.
            new CreateOrEditWorkflowRfiDialogViewModel(project, WorkflowRfiSource.WorkflowRfiLog, Assert.Single(project.WorkflowRfis), new DordeTorEvents())
                .PrimaryCommand.Execute().Subscribe();
            SpinWait.SpinUntil(() => !driver.HasPlansPendingSubmit(), TimeSpan.FromSeconds(10));

            // Ball-in-court uids are stored encoded in one column, and decoding gives back just
            // the manager's uid.
            Assert.Equal(new[] { "user-2" }, RfiAssignedToEncoder.Decode(SqlRetryUtils.ProjectDb(projectUid,
                db => db.WorkflowRfis.Single(x => x.Uid == create.RfiUid).BallInCourtUids)));
        }

        /// <summary>
        /// Answers what the test names and the type's default otherwise: the application, the screen's view and the
        /// network status, which the program hands the field report screen from the WPF side.
        /// </summary>
        public class Answering : DispatchProxy
        {
            private Dictionary<string, object> answers;

            /// <summary>
            /// Builds a proxy of T whose property getters return the given answers.
            /// </summary>
            public static T Make<T>(params (string Member, object Answer)[] answers)
            {
                // DispatchProxy.Create makes an instance of a generated type implementing T that
                // derives from Answering, so the cast on the next line gives access to its field.
                var proxy = Create<T, Answering>();
                ((Answering)(object)proxy).answers = answers.ToDictionary(x => "get_" + x.Member, x => x.Answer);
                return proxy;
            }

            /// <summary>
            /// Looks the called method up by name. Properties are answered through their compiled
            /// get_ accessors, which is why Make adds the prefix. Any other value-type member
            /// returns that type's default, built with Activator.CreateInstance, and void or
            /// reference-type members return null.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args) =>
                answers.TryGetValue(method.Name, out var answer) ? answer
                : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
        }

        /// <summary>
        /// A draft field report with one text field, as the field report log opens it in its screen's view model, where
        /// the signed-in user and a colleague may submit.
        /// </summary>
        private (FieldReport Report, FieldReportScreenViewModel Screen, User Colleague) OpenFieldReport(bool allowDraftAssignee)
        {
            MainThreadServices.Instance = new OnTheMainThread();
            var (project, _) = LoadTask();
            var user = (User)dataModel.LoggedInUser;
            var colleague = new User(dataModel) { Uid = "user-2", FirstName = "Mia" };
            user.IsLoggedInUser = true;
            var role = new Role(project) { Uid = "role-1" };
            // Submit permission is granted both to the user's role and to the colleague's uid
            // directly, so both may submit.
            var type = new FieldReportType(project, new Dictionary<Role, List<FieldReportPermissionType>> { [role] = new() { FieldReportPermissionType.Submit } },
                new Dictionary<string, List<FieldReportPermissionType>> { ["user-2"] = new() { FieldReportPermissionType.Submit } })
                { Uid = "type-1", AllowDraftAssignee = allowDraftAssignee };
            // The form's single field is a generic text field under the schema name site, and no
            // values are stored yet.
            var form = new PgFormFile(project)
            {
                Uid = "form-1", Values = ImmutableHashSet<PgFormValue>.Empty,
                Layout = new Form { Children = new Item[] { new Field { Type = ItemType.Field, Schema = "site", ValueName = ValuedItem.GenericTextValueName } } },
            };
            // A draft created by and assigned to the signed-in user. allowDraftAssignee decides
            // whether a draft may be reassigned.
            var report = new FieldReport(project)
            {
                Uid = "report-1", FieldReportType = type, Form = form, Status = FieldReportStatus.Draft, CreatedBy = user, Assignee = user, CreatedAt = DateTime.UtcNow,
            };
            using (project.DisableTracking())
            {
                project.Users.Add(new ProjectUser(project) { Uid = "project-user-1", User = user, Role = role });
                project.Users.Add(new ProjectUser(project) { Uid = "project-user-2", User = colleague, Role = new Role(project) { Uid = "role-2" } });
                // The schema instance ties the form to a schema named site, matching the field's
                // Schema, so the screen groups its values under site.
                form.Schemas.Add(new PgFormSchemaInstance(project) { Form = form, Schema = new PgFormSchema(project) { Uid = "schema-1", SchemaName = "site" } });
                project.FieldReports.Add(report);
            }
            // The application answers only its data model and its events; every other member gets
            // its default.
            var application = Answering.Make<IApplication>(("DataModel", dataModel), ("Events", new DordeTorEvents()));
            // The dialog-state observable never fires, action evaluation does nothing, and the
            // reassign dialog always confirms with true.
            var view = Answering.Make<FieldReportScreenViewModel.IViewDependencies>(("HasOpenDialogChanged", Observable.Never<bool>()),
                ("EvaluateActions", (Action)(() => { })), ("ReassignDialog", (DialogList.FieldReportReAssignDialog)(() => System.Threading.Tasks.Task.FromResult(true))));
            // The same events object the application answers with is handed to the screen.
            return (report, new FieldReportScreenViewModel(report, view, application.Events, null, application, null, _ => null, _ => null,
                Answering.Make<INetworkStatus>(("IsAvailable", true))), colleague);
        }

        /// <summary>
        /// Typing an answer into the field's value object, as the form's text box does, stores it and queues the
        /// report's update.
        /// </summary>
        [Fact]
        public void AnAnswerTypedIntoAFieldReportIsStoredAndQueued()
        {
            var (_, screen, _) = OpenFieldReport(allowDraftAssignee: false);

            // The screen's dynamic value object for the site field, which the form's text box
            // binds to.
            dynamic answer = screen.DynamicFormValuesBySchema["site"].First();
            // Setting text_val through the dynamic object is the path a typed answer takes.
            answer.text_val = "Dry, 14 degrees";
            // Waits until the value row exists and no plan is pending, because both are saved
            // after the property change.
            SpinWait.SpinUntil(() => SqlRetryUtils.ProjectDb(projectUid, db => db.PgFormValues.Any()) && !driver.HasPlansPendingSubmit(), TimeSpan.FromSeconds(10));

            var stored = SqlRetryUtils.ProjectDb(projectUid, db => db.PgFormValues.Single());
            // The stored row holds the generic text value name and the typed text.
            Assert.Equal((ValuedItem.GenericTextValueName, "Dry, 14 degrees"), (stored.ValueName, stored.Value));
            // One plan for this project, targeting the report, not the value row.
            var plan = Assert.Single(dataModel.UpdatePlans.GetPlans(), x => x.ProjectUid == projectUid);
            Assert.Equal("report-1", plan.TargetUid);
            Assert.Contains(plan.Changes, x => Equals(x.NewValue, "Dry, 14 degrees"));
        }

        /// <summary>
        /// Changing an answer already stored, as the form's text box does, stores the new answer and queues it.
        /// </summary>
        [Fact]
        public void AnAnswerChangedInAFieldReportIsStoredAndQueued()
        {
            var (_, screen, _) = OpenFieldReport(allowDraftAssignee: false);
            dynamic answer = screen.DynamicFormValuesBySchema["site"].First();
            answer.text_val = "Dry, 14 degrees";
            SpinWait.SpinUntil(() => SqlRetryUtils.ProjectDb(projectUid, db => db.PgFormValues.Any()) && !driver.HasPlansPendingSubmit(), TimeSpan.FromSeconds(10));

            // Changing the value that is already stored should update the same row, not add
            // another one.
            answer.text_val = "Wet, 9 degrees";
            // Waits until the stored value changes, since the first value was already on disk.
            SpinWait.SpinUntil(() => SqlRetryUtils.ProjectDb(projectUid, db => db.PgFormValues.Single().Value) == "Wet, 9 degrees" && !driver.HasPlansPendingSubmit(), TimeSpan.FromSeconds(10));

            Assert.Equal("Wet, 9 degrees", SqlRetryUtils.ProjectDb(projectUid, db => db.PgFormValues.Single()).Value);
            // Some plan for the report carries the new value. The first change may have its own
            // plan, so the check is Contains, not Single.
            Assert.Contains(dataModel.UpdatePlans.GetPlans(), x => x.TargetUid == "report-1" && x.Changes.Any(c => Equals(c.NewValue, "Wet, 9 degrees")));
        }

        /// <summary>
        /// Picking another assignee, once the reassign dialog is confirmed, stores the new assignee and queues it.
        /// </summary>
        [Fact]
        public void AReassignedFieldReportIsStoredAndQueued()
        {
            // Reassigning a draft needs allowDraftAssignee on the report type.
            var (report, screen, colleague) = OpenFieldReport(allowDraftAssignee: true);

            // Picks the assignable whose project user's User is the colleague. Setting it opens
            // the reassign dialog, which is answered true.
            screen.Assignee = screen.Assignables.Single(x => x.Assignable is ProjectUser { User: var user } && user == colleague);
            // Waits for the model's assignee to change and the plan to be saved.
            SpinWait.SpinUntil(() => report.Assignee == colleague && !driver.HasPlansPendingSubmit(), TimeSpan.FromSeconds(10));

            // The stored assignee column holds the user's uid.
            Assert.Equal("user-2", SqlRetryUtils.ProjectDb(projectUid, db => db.FieldReports.Single().Assignee));
            Assert.Contains(Assert.Single(dataModel.UpdatePlans.GetPlans(), x => x.ProjectUid == projectUid).Changes, x => Equals(x.NewValue, "user-2"));
        }

        /// <summary>
        /// Addresses typed into the batch invite field become tokens once the field loses focus, as when Invite is
        /// clicked, the last one too though no comma follows it.
        /// </summary>
        [Fact]
        public void AddressesTypedIntoTheInviteFieldAreAllTakenWhenItLosesFocus()
        {
            // With the field out of focus, the trailing address is taken too, though no comma
            // follows it.
            var tokens = BatchInviteUsersDialogViewModel.IsEmail("ana@example.com, mia@example.com", inFocus: false);

            // Both addresses become email tokens, in the order they were typed.
            Assert.Equal(new[] { "ana@example.com", "mia@example.com" }, tokens.Select(x => ((EmailTokenViewModel)x.TokenViewModel).TokenText));
        }

        [Fact]
        public void AWireProjectAndItsTaskMappedIntoTheDatabasesReloadIntoTheModel()
        {
            var (_, task) = LoadTask();

            // Number and title came from the project database through Reload, not from the
            // constructor.
            Assert.Equal((4, "Leak in ceiling"), (task.Number, task.Title));
            // The list item mapped earlier is stored in the root database's project table.
            Assert.Equal("Tower B", SqlRetryUtils.RootDb(db => db.Projects.Single(x => x.Uid == projectUid).Name));
        }

        [Fact]
        public void AnOpenTaskWhoseRowASyncDeletedReloadsUnchanged()
        {
            var (_, task) = LoadTask();
            var changer = new DatabaseChanger(projectUid, "user-1");
            // Deletes the task's row as a sync would. Orphaned plans are kept, so only the row is
            // gone.
            changer.Delete<Database.DbPunch>(task.Uid);
            changer.Execute(deleteOrphanedPlans: false);

            // The push driver's TaskCompleted reloads the task its plan targeted.
            task.Reload();

            // Reload finds no row, and the open task keeps its loaded title.
            Assert.Equal("Leak in ceiling", task.Title);
        }

        [Fact]
        public void AWireTaskSentWithoutAPhotoListIsStored()
        {
            var task = Task("task-2", 5, "Cracked tile");
            // A server task can arrive with no photo list at all, not just an empty one.
            task.PhotoIds = null;

            MapFromServer(task);

            // The task is still stored with its title.
            Assert.Equal("Cracked tile", SqlRetryUtils.ProjectDb(projectUid, db => db.Punches.Single(x => x.Uid == "task-2").Title));
        }

        [Fact]
        public void AWireFieldReportSentWithoutAReferenceListIsStored()
        {
            // A field report with a null reference list still maps and stores its description.
            MapFromServer(new WireFieldReport { Id = "report-1", Description = "Daily", References = null });

            Assert.Equal("Daily", SqlRetryUtils.ProjectDb(projectUid, db => db.FieldReports.Single(x => x.Uid == "report-1").Description));
        }

        [Fact]
        public void AFieldReportFormRowSentWithoutValuesKeepsTheValuesStoredBefore()
        {
            // Builds a report whose form has one row under the schema site, with the given row's
            // values.
            WireFieldReport Report(WirePgFormValue row) => new WireFieldReport
            {
                Id = "report-1",
                PgForm = new WirePgForm { Uid = "form-1", File = new WirePgFormFile
                {
                    SchemaUids = new Dictionary<string, string> { ["site"] = "schema-1" },
                    Values = new Dictionary<string, WirePgFormValue[]> { ["site"] = new[] { row } },
                } },
            };
            // The first page stores the row with text_val set.
            MapFromServer(Report(new WirePgFormValue { Uid = "row-1", ValueFields = new Dictionary<string, JToken> { ["text_val"] = "Dry" } }));

            // The same row uid arrives again, this time with no value fields.
            MapFromServer(Report(new WirePgFormValue { Uid = "row-1" }));

            // The value stored from the first page is kept.
            Assert.Equal("Dry", SqlRetryUtils.ProjectDb(projectUid, db => db.PgFormValues.Single(x => x.FormId == "form-1")).Value);
        }

        [Fact]
        public void AnRfiJournalUpdateOfAnUnknownPropertyIsSkippedAndTheRestOfThePageStored()
        {
            // An update to an unknown property and a valid task arrive in one changer, so the test
            // checks that one bad entry does not stop the whole Execute.
            MapFromServer(new WireRfiJournalEntry { EntityUid = "rfi-1", Action = JournalAction.Updated, Property = "no_such_field", Sequence = 1 },
                Task("task-2", 5, "Cracked tile"));

            // The task from the same page is stored.
            Assert.Equal("Cracked tile", SqlRetryUtils.ProjectDb(projectUid, db => db.Punches.Single(x => x.Uid == "task-2").Title));
            // The journal entry with the unknown property is skipped, not stored.
            Assert.Empty(SqlRetryUtils.ProjectDb(projectUid, db => db.RfiJournalEntries.ToList()));
        }

        [Fact]
        public void AnOfflineTaskEditBecomesAQueuedUpdatePlan()
        {
            var (project, task) = LoadTask();

            // A tracked title change on the project makes a plan through project.Edit.
            project.Edit(tx => tx.Set(task, x => x.Title, "Leak fixed"));
            SpinWait.SpinUntil(() => !driver.HasPlansPendingSubmit(), TimeSpan.FromSeconds(10));

            // The project database row has the new title.
            Assert.Equal("Leak fixed", SqlRetryUtils.ProjectDb(projectUid, db => db.Punches.Single().Title));
            // One plan, targeting the task, carrying the new title among its changes.
            var plan = Assert.Single(dataModel.UpdatePlans.GetPlans(), x => x.ProjectUid == projectUid);
            Assert.Equal("task-1", plan.TargetUid);
            Assert.Contains(plan.Changes, x => Equals(x.NewValue, "Leak fixed"));
        }

        [Fact]
        public void AChangeNoPlanMakerTakesFailsTheEditAndQueuesNothing()
        {
            // Only the summary is used; no plan maker takes a change to its Name.
            var summary = LoadTask().Project.Summary;

            // The edit throws PlanException rather than saving anything.
            Assert.Throws<PlanException>(() => summary.Edit(tx => tx.Set(summary, x => x.Name, "Tower D")));
            // No plan for this project was queued.
            Assert.DoesNotContain(dataModel.UpdatePlans.GetPlans(), x => x.ProjectUid == projectUid);
        }

        [Fact]
        public void AProjectListedWithoutAProfileKeepsTheAddressStoredBefore()
        {
            WireProjectListItem Listed(string name, WireProjectProfile profile) =>
                new WireProjectListItem { Uid = projectUid, Name = name, Profile = profile, CreatedDate = DateTime.UtcNow, UpdatedDate = DateTime.UtcNow };

            // The first listing carries a profile with a city.
            MapFromServer(Listed("Tower B", new WireProjectProfile { City = "Oslo" }));
            // The second listing has no profile, so only the name changes.
            MapFromServer(Listed("Tower B2", null));

            var stored = SqlRetryUtils.RootDb(db => db.Projects.Single(x => x.Uid == projectUid));
            // The new name is stored and the city from before is kept.
            Assert.Equal(("Tower B2", "Oslo"), (stored.Name, stored.City));
        }

        [Fact]
        public void AHistoryDigestWithNoNewEventsKeepsTheLastSyncedVersion()
        {
            // The first page stores the project together with a history event at project version
            // 5.
            MapFromServer(new WireProjectListItem { Uid = projectUid, Name = "Tower B", CreatedDate = DateTime.UtcNow, UpdatedDate = DateTime.UtcNow },
                new WireProjectHistoryEventsDigest { Events = new List<WireProjectHistoryEvent> { new WireProjectHistoryEvent { Id = "event-1", ProjectVersion = 5 } } });
            // An empty digest has no version to take.
            MapFromServer(new WireProjectHistoryEventsDigest { Events = new List<WireProjectHistoryEvent>() });

            // The last synced version stays at 5.
            Assert.Equal(5, SqlRetryUtils.RootDb(db => db.Projects.Single(x => x.Uid == projectUid).LastSyncedProjectHistoryVersion));
        }

        [Fact]
        public void ADeletedOperationsPlanIsGoneAndItsOperationThenSucceedsSoTheQueueDropsIt()
        {
            var (project, task) = LoadTask();
            project.Edit(tx => tx.Set(task, x => x.Title, "Leak fixed"));
            SpinWait.SpinUntil(() => !driver.HasPlansPendingSubmit(), TimeSpan.FromSeconds(10));
            var plan = dataModel.UpdatePlans.GetPlans().Single(x => x.ProjectUid == projectUid);

            // Deletes the plan through the driver, by its uid and project.
            driver.Delete(plan.Uid, projectUid);

            Assert.DoesNotContain(dataModel.UpdatePlans.GetPlans(), x => x.Uid == plan.Uid);
            // Running the operation of a plan that is gone reports success, so the queue drops it.
            Assert.True(driver.PerformOperation(plan.Uid, projectUid).Success());
        }

        [Fact]
        public void TwoTreeNodesBuiltForOneFolderAreOneNodeInAHashSet()
        {
            var folder = new Folder(LoadTask().Project) { Uid = "folder-1", Name = "Daily" };
            // A set holding one node for the folder, built from this folder object.
            var nodes = new HashSet<FieldReportTreeNodeViewModel> { new FieldReportTreeNodeViewModel(folder) };

            // A second node built for the same folder is found in the set, so equality and hashing
            // follow the folder.
            Assert.True(nodes.Contains(new FieldReportTreeNodeViewModel(folder)));
        }

        [Fact]
        public void APhotoGivenNoTitleRaisesItsChangeWithTheTitleMadeForIt()
        {
            var project = LoadTask().Project;
            // No title is given, but a created date is set.
            var photo = new Photo(project) { Uid = "photo-1", UserCreatedDate = new DateTime(2026, 1, 5, 13, 5, 0) };
            object raised = null;
            // Keeps the new value of the latest Title change and ignores changes to other
            // properties.
            photo.PropertyValueChanged += (_, e) => raised = e.Property.Name == nameof(Photo.Title) ? e.NewValue : raised;

            // Tracking is off, so the change event is the only effect of setting an empty title.
            using (project.DisableTracking())
                photo.Title = "";

            // The event carries the title the getter now returns, not the empty string that was
            // set.
            Assert.Equal(photo.Title, raised);
        }

        [Fact]
        public void ALoginFailureReasonIsSentUnderItsAnalyticsName()
        {
            // The enum value is sent under its EnumMember name, read through the cache.
            Assert.Equal("no_internet", DordeTor.Utils.EnumMemberCache.ToEnumMemberString(LoginFailedReason.NoInternet));
        }

        [Fact]
        public void AFormRowStoredAsTextReadsBackAsItsValues()
        {
            var project = LoadTask().Project;
            // Makes one answer in row row-1 at rank 0. Its uid and value name are both the given
            // name.
            PgFormValue Answer(string name, string text) => new PgFormValue(project) { Uid = name, RowUid = "row-1", RowRank = 0, ValueName = name, Value = text };
            var converter = DefaultTypeConverter.Create();
            // ChangeToDatabase mode turns model values into their stored form.
            var context = new TypeConversionContext(projectUid, project, TypeConversionMode.ChangeToDatabase);
            // Two answers of one row are written as a single string.
            var stored = converter.ConvertTo(context, typeof(string), ImmutableHashSet.Create(Answer("text_val", "Dry"), Answer("temp", "14")));

            // The same converter reads that string back into the set type.
            var read = (IEnumerable<PgFormValue>)converter.ConvertTo(context, typeof(ImmutableHashSet<PgFormValue>), stored);

            // The two answers come back with their row, names and texts. Ordinal sorting by name
            // fixes the order, since a hash set has none.
            Assert.Equal(new[] { ("row-1", "temp", "14"), ("row-1", "text_val", "Dry") },
                read.Select(x => (x.RowUid, x.ValueName, x.Value as string)).OrderBy(x => x.ValueName, StringComparer.Ordinal));
        }
    }
}
