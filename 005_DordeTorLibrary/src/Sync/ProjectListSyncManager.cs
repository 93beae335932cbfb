/*
 * Refreshes the logged-in user's project list from the server and reconciles it with the local
 * database and the in-memory project collection. A public call takes a one-slot semaphore and then
 * starts a background task that pages through the server's projects while user events are fetched
 * in parallel. Projects whose server data differs from the local copy are saved; new and removed
 * projects are applied to the shared collection in one batch on the main thread. The semaphore is
 * released and any waiters are signalled only in StopSync, which every completion path of the
 * background task reaches. Callers can cancel a running sync and keep sync disabled until the
 * returned handle is disposed; disables nest by count.
 */
using DordeTor.Foundation;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Properties;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using Newtonsoft.Json;
using ReactiveUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using Configuration = DordeTor.Library.Configuration;

namespace DordeTor.Library.Sync
{
    public class ProjectListSyncManager : IProjectListSyncManager
    {
        /// <summary>
        /// One slot, so only one sync runs at a time; it is held from TryStartSyncProjectList until
        /// StopSync or an early return releases it.
        /// </summary>
        private readonly Semaphore projectListSyncSemaphore = new Semaphore(1, 1);
        private readonly IApplication application;
        private readonly DataModel dataModel;
        private readonly ISettings settings;
        private readonly ICredentialManager credentialManager;
        /// <summary>
        /// Factories called once per sync, so each run uses a fresh API client.
        /// </summary>
        private readonly Func<IDordeTorApi> api;
        private readonly Func<ICapiApi> capiApi;
        private readonly IGalbeVan galbeVan;

        /// <summary>
        /// Non-null only while a sync runs; CancelSyncAndDisable uses it to decide whether to wait.
        /// </summary>
        private Task<int> runningSyncTask;
        /// <summary>
        /// Nesting count of active disables; sync is skipped while it is above zero.
        /// </summary>
        private int disableSyncCount = 0;
        /// <summary>
        /// Guards runningSyncTask, cancellation, disableSyncCount and syncCompletionSources across
        /// threads.
        /// </summary>
        private readonly object syncLock = new object();
        /// <summary>
        /// Waiters registered by CancelSyncAndDisable; all are completed together in StopSync.
        /// </summary>
        private readonly List<TaskCompletionSource<Unit>> syncCompletionSources = new List<TaskCompletionSource<Unit>>();
        private CancellationTokenSource cancellation = null;

        public ProjectListSyncManager(
            IApplication application,
            DataModel dataModel,
            ISettings settings,
            ICredentialManager credentialManager = null,
            Func<IDordeTorApi> api = null,
            Func<ICapiApi> capiApi = null,
            IGalbeVan galbeVan = null)
        {
            this.application = application;
            this.dataModel = dataModel;
            this.settings = settings;
            this.credentialManager = credentialManager;
            this.api = api;
            this.capiApi = capiApi;
            this.galbeVan = galbeVan;
        }

        /// <summary>
        /// Runs on the pool so the blocking semaphore wait and the synchronous paging never block
        /// the caller's thread.
        /// </summary>
        public async Task<int> SyncProjectListAsync(int timeout = -1)
        {
            return await Task.Run(async () => await TryStartSyncProjectList(timeout));
        }

        /// <summary>
        /// Returns the project count after a sync, or the local count when sync is disabled, 0 when
        /// no one is logged in, and throws TimeoutException when the semaphore is not obtained
        /// within timeout milliseconds; -1 waits forever.
        /// </summary>
        private async Task<int> TryStartSyncProjectList(int timeout)
        {
            RootNamespace.InitRuntimeIfNeeded();
            if (!projectListSyncSemaphore.WaitOne(timeout))
            {
                throw new TimeoutException();
            }

            if (disableSyncCount > 0)
            {
                // If we have disabled sync temporarily, just return whatever is in the database.
                // The sync will happen later when it's re-enabled.
                projectListSyncSemaphore.Release();
                return application.Projects.Count;
            }

            // A logged-out user or a logout in progress ends the call here with 0 instead of
            // syncing.
            if (!(dataModel.LoggedInUser is User loggedInUser) || application.IsLoggingOut)
            {
                // The user can get logged out while waiting for the semaphore.
                projectListSyncSemaphore.Release();
                return 0;
            }

            // Setting the token and the task under the lock lets CancelSyncAndDisable see both
            // together.
            lock (syncLock)
            {
                cancellation = new CancellationTokenSource();
                // CancellationToken.None makes the outer task always start, so SyncProjectList
                // runs and its StopSync releases the semaphore even when cancellation has already
                // been requested.
                runningSyncTask = Task.Run(async () => await SyncProjectList(loggedInUser, cancellation.Token), CancellationToken.None);
            }

            return await runningSyncTask;
        }

        /// <summary>
        /// Cancels a running sync, waits until StopSync signals it finished, and increments the
        /// disable count; disposing the result decrements it. With two overlapping callers the
        /// count goes 1, 2, and sync resumes only after both handles are disposed.
        /// </summary>
        public async Task<IDisposable> CancelSyncAndDisable()
        {
            bool waitForSyncComplete = false;
            TaskCompletionSource<Unit> taskCompletionSource = null;
            lock (syncLock)
            {
                if (runningSyncTask != null)
                {
                    Logger.LogInfo("Project list sync, waiting for sync complete");
                    waitForSyncComplete = true;
                    // Completed by StopSync; registered under the same lock that StopSync takes,
                    // so the signal cannot be missed.
                    taskCompletionSource = new TaskCompletionSource<Unit>(TaskCreationOptions.None);
                    syncCompletionSources.Add(taskCompletionSource);
                    cancellation.Cancel();
                }

                if (disableSyncCount == 0)
                {
                    Logger.LogInfo("Disabling project list sync");
                }
                disableSyncCount++;
            }

            if (waitForSyncComplete)
            {
                await taskCompletionSource.Task;
            }

            return new ActionDisposable(() =>
            {
                lock (syncLock)
                {
                    disableSyncCount--;
                    if (disableSyncCount == 0)
                    {
                        Logger.LogInfo("Project list sync re-enabled");
                    }
                }
            });
        }

        /// <summary>
        /// The single end point of a sync: it signals every waiter, clears the running state and
        /// releases the semaphore; it must run exactly once per started sync.
        /// </summary>
        private void StopSync()
        {
            lock (syncLock)
            {
                Logger.LogInfo("Project list sync stopped");
                syncCompletionSources.ForEach(x => x.SetResult(Unit.Default));
                syncCompletionSources.Clear();
                cancellation = null;
                runningSyncTask = null;
                projectListSyncSemaphore.Release();
            }
        }

        /// <summary>
        /// Returns the number of projects the server reported after removing duplicates; on any
        /// failure it releases the sync and returns the local project count instead.
        /// </summary>
        private async Task<int> SyncProjectList(User loggedInUser, CancellationToken cancellationToken)
        {
            try
            {
                var api = this.api();
                var capiApi = this.capiApi();

                // User events are fetched in parallel with the project pages and joined later.
                var getWireUserEventsByProject = Task.Run(() => SyncUserEvents(capiApi, loggedInUser), cancellationToken);

                var wireDordeTorProjects = new WireProjectList();
                var offset = 0;
                // Pages by offset until an empty or null page. Pages of 50, 50 and 20 request
                // offsets 0, 50, 100, then 120 returns nothing and the loop stops with 120
                // projects.
                while (true)
                {
                    var page = api.GetProjects(offset).RunSyncOnPool();
                    if (page != null && page.Any())
                    {
                        wireDordeTorProjects.AddRange(page);
                        offset += page.Count;
                    }
                    else
                    {
                        break;
                    }
                }

                // A feature-flag failure is only logged, so project sync still continues.
                try
                {
                    GalbeVanContext.Instance.SyncUserFeatureFlags();
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex.Message);
                }

                UpdateInsiderStatus(loggedInUser);

                var wireProjects = wireDordeTorProjects.ToArray();
                // Keeps the first project for each Uid; [A, B, A'] becomes [A, B].
                var dedupedWireProjects = wireProjects.GroupBy(x => x.Uid).Select(x => x.First()).ToArray();
                if (wireProjects.Length != dedupedWireProjects.Length)
                {
                    Logger.LogWarning("Found multiple projects with the same uid:\r\n" + JsonConvert.SerializeObject(wireProjects));
                    wireProjects = dedupedWireProjects;
                }

                var existingProjects = application.Projects;
                // Pairs local and server projects by Uid. Unchanged holds matched pairs, Added
                // holds server-only projects and Removed holds local-only ones.
                var projectsMerge = existingProjects.Merge(wireProjects, x => x.Uid, x => x.Uid, (x, y) => new { Project = x, WireProject = y });

                // Changes to the shared collection are queued here and applied later on the main
                // thread.
                var mainThreadFinishingTasks = new List<Action>();

                var wireUserEventsByProject = new Dictionary<string, List<WireUserEvent>>();
                // Blocks until the parallel user-event fetch finishes; that method returns an
                // empty dictionary on failure.
                var userEventsResult = getWireUserEventsByProject.RunSyncOnPool();
                wireUserEventsByProject.AddRange(userEventsResult);

                var currentProjects = new List<ProjectSummary>();

                // Server-only projects are given a null Project so the loop treats them as new.
                foreach (var projectItem in projectsMerge.Unchanged.Concat(projectsMerge.Added.Select(x => new { Project = (ProjectSummary)null, WireProject = x })))
                {
                    var wireProject = projectItem.WireProject;
                    var project = projectItem.Project;

                    if (wireProject.Uid == application.CurrentProject?.Summary?.Uid)
                    {
                        // Assigning so that we don't create a new ProjectSummary object
                        // for the currently opened project.
                        project = application.CurrentProject.Summary;
                    }

                    // A local override replaces the server's required features before the
                    // comparison, so an override that differs from the stored value forces a save.
                    var projectFeatureOverrides = settings.ProjectFeaturesOverride?.Get(wireProject.Uid);
                    if (projectFeatureOverrides != null)
                    {
                        wireProject.MinimumRequiredFeatures = projectFeatureOverrides;
                    }

                    // Recorded before the current-project substitution below, which can make
                    // project non-null for a server-only entry.
                    var newProject = project == null;
                    // The project is saved again only when it is new, when it has new user events,
                    // or when one of these server fields differs from the local copy. Required
                    // features are compared regardless of order.
                    var needsUpdate =
                        project == null ||
                        wireUserEventsByProject.ContainsKey(wireProject.Uid) ||
                        project.PersonalAnnotationsVersion.Server != wireProject.PersonalAnnotationsVersion || // We need to force this value to be updated
                        project.Street1 != wireProject.Profile?.Street1 ||
                        project.Street2 != wireProject.Profile?.Street2 ||
                        project.City != wireProject.Profile?.City ||
                        project.Region != wireProject.Profile?.Region ||
                        project.PostalCode != wireProject.Profile?.PostalCode ||
                        project.Country != wireProject.Profile?.Country ||
                        project.Code != wireProject.Profile?.CustomId ||
                        project.Status != wireProject.Profile?.Status ||
                        project.LoggedInUserRoleUid != wireProject.LoggedInRole?.Uid ||
                        project.LoggedInUserRoleLabel != wireProject.LoggedInRole?.Label ||
                        project.LoggedInUserRoleLabelId != wireProject.LoggedInRole?.LabelResourceString ||
                        !project.RequiredFeatures.OrderBy(x => x).SequenceEqual(wireProject.MinimumRequiredFeatures.EmptyIfNull().OrderBy(x => x));
                    // Example: local features [x, y] and server [y, x] sort to equal sequences, so
                    // that field alone does not trigger a save.
                    if (needsUpdate)
                    {
                        // Save the project that came from the server to the database
                        var changer = new DatabaseChanger(wireProject.Uid, loggedInUser.Uid);
                        // The project and then its user events are written through one changer,
                        // which executes them together.
                        var mapper = new WireTypesToDbMapper(changer);
                        wireProject.Accept(mapper);
                        var userEvents = wireUserEventsByProject.Get(wireProject.Uid).EmptyIfNull();
                        foreach (var userEvent in userEvents)
                        {
                            userEvent.Accept(mapper);
                        }

                        changer.Execute(deleteOrphanedPlans: true);

                        if (project == null)
                        {
                            // This one will load the project from the database
                            // that was previously inserted through the changer.
                            project = dataModel.ProjectSummaries.GetProjectByUid(wireProject.Uid);
                        }
                        else
                        {
                            // This one will load the project from the database
                            // that was previously inserted through the changer.
                            project.Reload();
                        }

                        // existingProjects stays unchanged during this loop because additions are
                        // deferred, so an initially empty list marks every project of the first
                        // login as read.
                        if (existingProjects.Count == 0)
                        {
                            // First time logging in, mark the user event as seen right away
                            UserEvent.MarkAsRead(project.Uid);
                            project.UnseenUserEventsCount = 0;
                        }

                        Logger.LogInfo(string.Format("Project {0} ({1}) - project.PersonalAnnotationsVersion.Server={2}, wireProject.PersonalAnnotationsVersion={3}", wireProject.Name, wireProject.Uid, project.PersonalAnnotationsVersion.Server, wireProject.PersonalAnnotationsVersion));
                    }

                    if (newProject)
                    {
                        // The Uid check on the live collection keeps the project from being added
                        // twice.
                        mainThreadFinishingTasks.Add(() =>
                        {
                            // Adding to the collection later because it can cause issues if doing it here.
                            if (!application.Projects.Any(x => x.Uid == project.Uid))
                            {
                                existingProjects.Add(project);
                            }
                        });
                    }

                    // currentProjects only collects projects here; nothing below reads it.
                    currentProjects.Add(project);
                }

                if (projectsMerge.Removed.Count > 0)
                {
                    foreach (var project in projectsMerge.Removed)
                    {
                        mainThreadFinishingTasks.Add(() => existingProjects.Remove(project));
                        // The delete is awaited now, while the removal from the collection waits
                        // for the main-thread batch.
                        await application.DeleteProject(project, true);
                    }
                }

                RxApp.MainThreadScheduler.Invoke(() =>
                {
                    try
                    {
                        // This code needs to run on the main thread because there can be
                        // bindings that are executed asynchronously that can crash when the
                        // modified collection wasn't the main one. This mostly happens around
                        // the initial load when there is already a signed in user and the
                        // sync happens.
                        // We wait until the sync completes to be able to properly test
                        // whether there actually are projects that are accessible.

                        foreach (var action in mainThreadFinishingTasks)
                        {
                            action();
                        }
                    }
                    finally
                    {
                        // In finally so the semaphore is released and waiters are signalled even
                        // if a queued action throws.
                        StopSync();
                    }
                });
                // Removed projects are not counted.
                return projectsMerge.Added.Count + projectsMerge.Unchanged.Count;
            }
            catch (MaintenanceModeFailureException)
            {
                // Each handler below calls StopSync, since the success path's StopSync call is
                // never reached here.
                Logger.LogWarning("Backend in maintenance mode, project list sync failed");

                StopSync();

                return application.Projects.Count;
            }
            catch (NetworkFailureException ex) when (ex.IsRetryable)
            {
                // Already handled, just log it and be done
                Logger.LogWarning($"Project list sync failed: {ex.StatusCode} - {ex.ServerError}");

                StopSync();

                return application.Projects.Count;
            }
            catch (TaskCanceledException)
            {
                StopSync();

                return application.Projects.Count;
            }
            catch (Exception ex)
            {
                StopSync();

                ex.ReportAsError("Project list sync failed");
                return application.Projects.Count;
            }
        }

        /// <summary>
        /// Makes the local Insider flag match the user's server flag and saves settings only when
        /// they differ.
        /// </summary>
        private void UpdateInsiderStatus(User loggedInUser)
        {
            var isInsider = loggedInUser.IsFeatureFlagEnabled(Foundation.Models.DordeTorUserFeatureFlag.Insider);
            var wasInsider = Configuration.IsFeatureFlagEnabled(FeatureFlag.Insider);
            if (isInsider && !wasInsider)
            {
                DordeTorSettings.Default.EnabledFeatureFlags = DordeTorSettings.Default.EnabledFeatureFlags.Add(FeatureFlag.Insider);
                DordeTorSettings.Default.Save();
                if (!ExecutionMode.IsRunningAsUwp)
                {
                    // A user who just became an insider gets an update check, started without
                    // awaiting it, except under UWP.
                    application.UpdateService.PerformUpdateCheck().RunAsync();
                }
            }
            else if (!isInsider && wasInsider)
            {
                DordeTorSettings.Default.EnabledFeatureFlags = DordeTorSettings.Default.EnabledFeatureFlags.Remove(FeatureFlag.Insider);
                DordeTorSettings.Default.Save();
            }
        }

        /// <summary>
        /// Pulls user events starting from the user's stored sync token, following NextSyncToken
        /// until a page comes back empty. Events are grouped by ProjectUid; any failure yields an
        /// empty dictionary so project sync can continue without events.
        /// </summary>
        private async Task<Dictionary<string, List<WireUserEvent>>> SyncUserEvents(ICapiApi api, User loggedInUser)
        {
            try
            {
                var synctoken = loggedInUser.UserEventSyncToken;
                var userEvents = new List<WireUserEvent>();

                while (true)
                {
                    var apiResult = await api.GetUserEvents(synctoken);
                    if (apiResult.Data.Length == 0)
                    {
                        // Nothing more, we reached the end of the sync.
                        var changer = new DatabaseChanger(application.CurrentProject?.Uid, loggedInUser.Uid);
                        var mapper = new WireTypesToDbMapper(changer);
                        // The final, empty result is still written through a changer, and the user
                        // is then reloaded so loggedInUser shows what that wrote.
                        apiResult.Accept(mapper);

                        changer.Execute(deleteOrphanedPlans: true);

                        loggedInUser.Reload();

                        break;
                    }

                    userEvents.AddRange(apiResult.Data);
                    synctoken = apiResult.NextSyncToken;
                }

                // Events for projects p1, p1 and p2 become {p1: 2 events, p2: 1 event}.
                var userEventsByProject = userEvents
                    .GroupBy(x => x.ProjectUid)
                    .ToDictionary(
                        x => x.Key,
                        x => x.ToList()
                    );
                return userEventsByProject;
            }
            catch (NetworkFailureException ex)
            {
                Logger.LogWarning($"Failed to retrieve user events: {ex.StatusCode} - {ex.ServerError}");
                return new Dictionary<string, List<WireUserEvent>>();
            }
            catch (Exception ex)
            {
                ex.ReportAsWarning("Failed to retrieve user events during project list load: " + ex.Message);
                return new Dictionary<string, List<WireUserEvent>>();
            }
        }
    }
}
