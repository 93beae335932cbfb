/*
 * Runs client push operations for update plans, which are cached in a dictionary keyed by plan uid
 * and loaded on first use from the data model. SubmitPlans registers each plan and applies its
 * change set to the project database at once. It then saves the change set and plans and adds them
 * to the push queue on a background task. Only one submit task runs at a time; later ones wait in
 * a queue and are started in turn. PerformOperation runs a plan's unfinished tasks in order
 * through task processors and turns the outcome into an OperationResponse. Commit, Rollback and
 * Delete apply, revert or remove a plan's changes in the database.
 */
using PEG.Extensions;
using DordeTor.Foundation;
using DordeTor.Foundation.ClientOperationDriver;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Network;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Repositories;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Entities;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.TaskProcessors;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;
using Logger = DordeTor.Utils.Loggers.Logger;

namespace DordeTor.Library
{
    public class ClientPushOperationDriver : IPushOperationDriver, IClientPushOperationDriver
    {
        /// <summary>
        /// Both factories default to the client singletons and are passed into every
        /// TaskProcessorContext built in ProcessPlan.
        /// </summary>
        private readonly Func<IDordeTorApi> apiFactory;
        private readonly Func<ICapiApi> capiApiFactory;

        private Dictionary<string, UpdatePlan> _updatePlans;
        /// <summary>
        /// Returns the backing field as it stands, so it is null until something has read
        /// UpdatePlansDict.
        /// </summary>
        public Dictionary<string, UpdatePlan> UpdatePlans() => _updatePlans;
        private Dictionary<string, UpdatePlan> UpdatePlansDict
        {
            // Loads every stored plan on first access; ToDictionary throws if two stored plans
            // share a Uid.
            get { return _updatePlans ?? (_updatePlans = dataModel.Value.UpdatePlans.GetPlans().ToDictionary(x => x.Uid)); }
        }

        /// <summary>
        /// Returns null and logs for an unknown uid; every caller treats null as "nothing to do"
        /// rather than an error.
        /// </summary>
        private UpdatePlan SafeGetUpdatePlan(string uid)
        {
            if (UpdatePlansDict.TryGetValue(uid, out var plan))
            {
                return plan;
            }
            else
            {
                Logger.LogExceptional("Update plan does not exist for uid: " + uid);
                return null;
            }
        }

        private readonly Lazy<DataModels.DataModel> dataModel;
        private readonly Lazy<DataModels.IApplication> application;
        /// <summary>
        /// The same token is given as both cancellation tokens of each task processor context.
        /// </summary>
        private readonly CancellationTokenSource backoffCancellationToken = new CancellationTokenSource();
        /// <summary>
        /// Built with a null type converter and used only by Commit; Rollback creates its own
        /// mapper with DefaultTypeConverter.
        /// </summary>
        private readonly ChangeSetsToDbMapper changeSetsToDbMapper = new ChangeSetsToDbMapper(null);
        /// <summary>
        /// Submit tasks waiting for the running one to finish; guarded by lastSubmitTaskLockObject
        /// together with lastSubmitTask.
        /// </summary>
        private readonly Queue<Task> pendingSubmitTasks = new Queue<Task>();

        /// <summary>
        /// Non-null while a submit task has been started and its finally block has not yet run.
        /// </summary>
        private Task lastSubmitTask;
        private readonly object lastSubmitTaskLockObject = new object();

        public ClientPushOperationDriver(Lazy<DataModels.IApplication> application, Lazy<DataModels.DataModel> dataModel, Func<IDordeTorApi> apiFactory = null, Func<ICapiApi> capiApiFactory = null)
        {
            this.application = application;
            this.dataModel = dataModel;
            this.apiFactory = apiFactory ?? (() => DordeTorApiClient.Instance);
            this.capiApiFactory = capiApiFactory ?? (() => CapiApiClient.Instance);
        }

        /// <summary>
        /// Applies the cached plan's change set to the project database, retried on deadlocks and
        /// timeouts; an unknown identifier does nothing.
        /// </summary>
        public void Commit(string clientOperationIdentifier, string projectUid)
        {
            var plan = SafeGetUpdatePlan(clientOperationIdentifier);
            if (plan == null) return;

            SqlRetryUtils.RetryOnDeadlockAndTimeouts(projectUid, db =>
            {
                changeSetsToDbMapper.ApplyChangeSet(plan.ChangeSet, db, null);
            });
        }


        public void Delete(string clientOperationIdentifier, string projectUid)
        {
            var plan = SafeGetUpdatePlan(clientOperationIdentifier);

            UpdatePlansDict.Remove(clientOperationIdentifier);

            if (plan == null) return;

            // Uses the plan's own ProjectUid rather than the projectUid argument, then deletes the
            // plan row followed by each task's changes.
            SqlRetryUtils.RetryOnDeadlockAndTimeouts(plan.ProjectUid, (Database.DatabaseContext db) => {
                PlanDbHelpers.DeletePlan(db, plan);
                foreach (UpdateTask task in plan.Tasks)
                {
                    PlanDbHelpers.DeleteUpdateTaskChanges(db, plan.ChangeSet, task);
                }
            });
        }

        public OperationResponse PerformOperation(string clientOperationIdentifier, string projectUid)
        {
            var plan = SafeGetUpdatePlan(clientOperationIdentifier);
            if (plan == null)
            {
                // An unknown plan is answered with an empty 200 response, the same response a
                // completed plan gets.
                return new OperationResponse(new NetworkResponse("", 200));
            }

            return ExecuteUpdatePlan(plan);
        }

        /// <summary>
        /// Reverts a plan's changes in the project database and then rejects the matching in-memory
        /// changes; any exception is reported rather than rethrown.
        /// </summary>
        public void Rollback(string clientOperationIdentifier, string projectUid)
        {
            var project = application.Value.Projects.FirstOrDefault(x => x.Uid == projectUid)?.Project;
            if (project == null)
            {
                Logger.LogInfo("Failed to rollback because project was not found");
                return;
            }

            var plan = SafeGetUpdatePlan(clientOperationIdentifier);
            if (plan == null)
            {
                return;
            }

            try
            {
                SqlRetryUtils.RetryOnDeadlockAndTimeouts(project.Uid, db =>
                {
                    // Collected first so that only this plan's changes are picked out of the
                    // reloaded change set below.
                    var changeIds = plan.Changes.Select(x => x.Uid).ToHashSet();

                    // Revert the change set first
                    if (plan.Changes.Any())
                    {
                        var databaseChanger = new DatabaseChanger(project.Uid);
                        var changeSetsToDbMapper = new ChangeSetsToDbMapper(DefaultTypeConverter.Create());
                        changeSetsToDbMapper.RevertChangeSet(db, databaseChanger, project.Uid, plan.Changes.ToArray());
                        Logger.LogInfo("ChangeSetsToDbMapper.RevertChangeSet complete");
                    }

                    var repositoryBuildErrors = new RepositoryBuildErrors();
                    // Reloads the whole change set by id; build errors are gathered and reported
                    // only after the rejections have run.
                    var changeSet = dataModel.Value.RootObjectChangeSets.GetChangeSetById(project, repositoryBuildErrors, plan.ChangeSet.Uid);
                    foreach (RootObjectChange change in changeSet.Changes.Where(x => changeIds.Contains(x.Uid)))
                    {
                        // Changes to a property named Uid are left in place; every other matching
                        // change is rejected on the main thread.
                        if (change.Property?.Name != "Uid")
                        {
                            MainThreadServices.RunOnMainThread(() => change.Reject());
                        }
                    }
                    repositoryBuildErrors.ReportIfHasErrors();
                });
            }
            catch (Exception e)
            {
                e.ReportAsError("Error rolling back operation");
            }
        }

        public bool HasPlansPendingSubmit()
        {
            lock (lastSubmitTaskLockObject)
            {
                // True while a submit task is queued or the last started one has not completed.
                return pendingSubmitTasks.Count > 0 || (lastSubmitTask != null && !lastSubmitTask.IsCompleted);
            }
        }

        /// <summary>
        /// Caches and commits each plan on the caller's thread, then builds a task that persists
        /// and enqueues them. For example, if submit A is running when B arrives, B is queued; when
        /// A's finally block runs, it starts B and records B as lastSubmitTask.
        /// </summary>
        public void SubmitPlans(IEnumerable<PreparedUpdatePlan> plans, ChangeSet changeSet, Action onSubmit)
        {
            plans.ForEach(x =>
            {
                UpdatePlansDict[x.Item.Uid] = x.Item;
                Commit(x.Item.Uid, x.Item.ProjectUid);
            });

            var task = new Task(() =>
            {
                try
                {
                    dataModel.Value.ChangeSets.Save(changeSet);

                    // The query is lazy: each Save runs only as AddPlansToPgf enumerates it, so
                    // after onSubmit has been invoked.
                    var nonRejectedPlans = plans
                        .Where(x => !x.Item.IsRejected)
                        .Select(x =>
                        {
                            UpdatePlan plan = x.Item;
                            dataModel.Value.UpdatePlans.Save(plan);
                            return plan;
                        });

                    onSubmit?.Invoke();

                    AddPlansToPgf(nonRejectedPlans);
                }
                catch (Exception e)
                {
                    e.ReportAsError("Error submitting plans");
                }
                finally
                {
                    // Runs even when submitting failed, so a queued task is still started and the
                    // queue keeps draining.
                    lock (lastSubmitTaskLockObject)
                    {
                        lastSubmitTask = null;
                        if (pendingSubmitTasks.Count > 0)
                        {
                            var queuedTask = pendingSubmitTasks.Dequeue();
                            queuedTask.Start();
                            lastSubmitTask = queuedTask;
                        }
                    }
                }
            });

            // Taken with the same lock as the finally block, so checking for a running task and
            // starting or queuing this one cannot race with its completion.
            lock (lastSubmitTaskLockObject)
            {
                if (lastSubmitTask != null)
                {
                    Logger.LogInfo("There is a task running, set our task to run when it completes: " + plans.Select(x => x.Item.Uid).ToDelimitedString());
                    pendingSubmitTasks.Enqueue(task);
                }
                else
                {
                    task.Start();
                    lastSubmitTask = task;
                }
            }
        }

        /// <summary>
        /// Adds each plan to its project's push queue as a native operation; a null sequence is
        /// ignored.
        /// </summary>
        public void AddPlansToPgf(IEnumerable<UpdatePlan> plans)
        {
            plans?.ForEach(plan =>
            {
                if (string.IsNullOrEmpty(plan.ProjectUid))
                {
                    // Throwing here stops the remaining plans from being added; under SubmitPlans
                    // the exception is caught and reported.
                    throw new Exception("Attempted to add plan to pgf without a project uid.");
                }

                // Both wrappers are disposed once PushQueue returns.
                using (var uid = new ProjectUid(plan.ProjectUid))
                using (var data = new ClientPushOperationData(plan.Category(), plan.Uid, uid))
                {
                    GalbeVanContext.Instance.PushQueue(plan.ProjectUid, x =>
                        x.AddNativeOperation("", plan.TargetUid, data));
                }
            });
        }

        /// <summary>
        /// A rejected plan fails without running any task, and any exception from ProcessPlan
        /// becomes SyncError. Complete maps to a 200 response, SyncError to a SyncConflictException
        /// and MaxRetriesExceeded to a network-related failure. Cancelled and any other status fall
        /// through to the generic failure.
        /// </summary>
        private OperationResponse ExecuteUpdatePlan(UpdatePlan plan)
        {
            if (plan.IsRejected)
            {
                return new OperationResponse(new Exception("Plan was rejected"));
            }

            TaskResult result;
            try
            {
                result = ProcessPlan(plan);
            }
            catch
            {
                result = new TaskResult(TaskResultStatus.SyncError);
            }

            switch (result.Status)
            {
                case TaskResultStatus.Complete:
                    return new OperationResponse(new NetworkResponse("", 200));
                case TaskResultStatus.SyncError:
                    return new OperationResponse(new SyncConflictException(plan.ProjectUid, result.SyncError));
                case TaskResultStatus.MaxRetriesExceeded:
                    return new OperationResponse(new Exception("Network retries exceeded"), isNetworkRelated: true);
                default:
                    return new OperationResponse(new Exception("Something failed"));
            }
        }

        /// <summary>
        /// Runs only tasks not yet Complete, so a resumed plan continues from its first unfinished
        /// task. Each task is given the result of the most recently completed task. With tasks [T1
        /// Complete, T2, T3], T2 receives T1's result and T3 then receives T2's. The first status
        /// other than Complete is returned at once, leaving the later tasks pending. Single throws
        /// unless exactly one loaded project matches.
        /// </summary>
        private TaskResult ProcessPlan(UpdatePlan plan)
        {
            Logger.LogInfo($"Processing plan: {plan}");

            var project = application.Value.Projects.Single(x => x.Uid == plan.ProjectUid);

            var latestCompletedTask = plan.Tasks.LastOrDefault(x => x.Status == UpdateTaskStatus.Complete);
            foreach (UpdateTask task in plan.Tasks.Where(x => x.Status != UpdateTaskStatus.Complete))
            {
                // Verify the plan is being executed first
                var processingPlan = SqlRetryUtils.RootDb((RootDbContext db) =>
                {
                    return db.UpdatePlans.SingleOrDefault(x => x.Uid == plan.Uid);
                });

                // Checked before every task, so a plan that is rejected or removed from the root
                // database partway stops with Cancelled.
                if (plan.IsRejected || processingPlan == null)
                {
                    if (processingPlan == null)
                    {
                        Logger.LogWarning($"Processing plan was null for plan: {plan.Uid}");
                    }
                    return new TaskResult(TaskResultStatus.Cancelled);
                }

                var taskProcessor = TaskProcessorFactory.CreateProcessor(task);
                TaskResult taskResult = taskProcessor.ProcessTask(new TaskProcessorContext(dataModel.Value, project, backoffCancellationToken.Token, backoffCancellationToken.Token, apiFactory, capiApiFactory, latestCompletedTask?.Result), task);

                switch (taskResult.Status)
                {
                    case TaskResultStatus.Complete:
                        // A null state keeps whatever result the task already had and skips the
                        // save.
                        if (taskResult.State != null)
                        {
                            task.Result = taskResult.State;
                            dataModel.Value.UpdatePlans.SaveTaskResult(task);
                        }

                        CompleteTask(taskProcessor, task, project);
                        break;
                    default:
                        return taskResult;
                }

                latestCompletedTask = task;
            }
            return new TaskResult(TaskResultStatus.Complete);
        }

        /// <summary>
        /// Marks the task Complete in memory, lets the processor complete it, writes the Complete
        /// status to the project database, and only then calls the processor's TaskCompleted hook.
        /// </summary>
        private void CompleteTask(ITaskProcessor taskProcessor, UpdateTask task, ProjectSummary project)
        {
            Logger.LogInfo($"Completing task: {task.Uid}:{task.Status}, change set: {task.Plan.ChangeSet.Uid}");

            var changeSet = task.Plan.ChangeSet;
            task.Status = UpdateTaskStatus.Complete;
            taskProcessor.CompleteTask(task, dataModel.Value, project);
            Logger.LogInfo($"Finished CompleteTask for task {task.Uid}");

            SqlRetryUtils.RetryOnDeadlockAndTimeouts(task.Plan.ProjectUid, (DatabaseContext db) => {
                // A parameterised update by task uid that writes the status value directly.
                db.Connection.Execute<DbUpdateTask>(t => $"UPDATE {t} SET [{t.Column(x => x.Status)}] = {(int)UpdateTaskStatus.Complete} WHERE {t}.[{t.Column(x => x.Uid)}] = @uid", new { task.Uid });
                });

            taskProcessor.TaskCompleted(task, dataModel.Value, project);
        }

        public NativeOperationDataWrapper NativeOperationData(string nativePushItemUid)
        {
            // Only the cache is consulted, so a plan not in UpdatePlansDict yields a wrapper
            // around null data.
            var plan = UpdatePlansDict.TryGetValue(nativePushItemUid, out var item) ? item : null;
            var nativeData = plan != null ? new NativeOperationData("", plan.Category()) : null;
            return new NativeOperationDataWrapper(nativeData);
        }

        /// <summary>
        /// Loads the plans from the data model rather than the cache and tells each plan's project
        /// push queue that the operation is orphaned.
        /// </summary>
        public void OnOrphanedPlansRemoved(string[] planUids)
        {
            var plans = dataModel.Value.UpdatePlans.GetPlans(planUids);
            if (plans == null) return;

            plans.ForEach(plan =>
            {
                Logger.LogInfo($"Plan orphaned: {plan.Uid}");
                GalbeVanContext.Instance.PushQueue(plan.ProjectUid, x => x.NativeOperationOrphaned(plan.Uid));
            });
        }
    }
}
