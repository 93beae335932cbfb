/*
 * Sets up the application's dependency-injection registry, built on SexyInject, which the rest of
 * the program resolves its services, view models and dialogs from. The constructor first enables
 * the resolver patterns, then binds most services as singletons and binds each dialog type to one
 * wrapper built in the constructor around a helper method. Several types (Project, SyncStateModel,
 * the update service, IApplication) are not built on their own but are read from the one cached
 * DordeTorApplication when they are resolved. The application and two of its parts need each
 * other, so BuildApplication builds those parts first, hands them to the application, and sets a
 * flag so that any IApplication asked for meanwhile is a Castle DynamicProxy that reaches the
 * application only when called.
 */
using DordeTor.Feature.Frameworks.Browser.Services;
using DordeTor.Feature.Frameworks.Notifications;
using DordeTor.Foundation.ClientOperationDriver;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Admin;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Feature.Admin.Login;
using DordeTor.Feature.Admin.Login.Services;
using DordeTor.Feature.Collaboration.Photos;
using DordeTor.Feature.Records.SheetView.Services;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Photos.Services;
using DordeTor.Library.Feature.Frameworks.ApplicationUpdate;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.Loggers;
using DordeTor.Library.Network;
using DordeTor.Library.Properties;
using DordeTor.Library.Repositories;
using DordeTor.Library.Services;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.WireProtocol;
using DordeTor.Services;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using DordeTor.Dialogs;
using DordeTor.Components.Banners;
using SexyInject;
using SexyInject.Context;
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Castle.DynamicProxy;
using DordeTor.Feature.Frameworks.ApplicationUpdate;
using DordeTor.Library.Feature.Frameworks.WhatsNew.Contentful;
using DordeTor.Library.Events;
using DordeTor.Feature.Records.SheetView.Utils;
using System.Windows;
using DordeTor.Foundation;

namespace DordeTor
{
    /// <summary>
    /// Subclasses the SexyInject Registry, so every binding is made in the constructor and, for
    /// singleton bindings, one instance is kept per registry.
    /// </summary>
    public class DordeTorRegistry : Registry
    {
        public DordeTorRegistry()
        {
            // The five pattern registrations come before any Bind call, so they are in effect for
            // every binding made afterwards.
            this.RegisterImplicitPattern();
            this.RegisterPartialApplicationPattern();
            this.RegisterFactoryPattern();
            this.RegisterLazyPattern();
            this.RegisterTransientCachingPattern();

            // The static logger is assigned before any binding so code that logs through
            // Logger.Instance during resolution already has a target. The ILogger binding below
            // uses DordeTorLogger.Instance rather than this new object, so both are expected to
            // refer to the same logger.
            Logger.Instance = new DordeTorLogger();
            Bind<ILogger>(x => x.To(DordeTorLogger.Instance).Cache(Cache.Singleton));
            Bind<MachineInfo>(x => x.To().Cache(Cache.Singleton));
            Bind<DataModel>(x => x.To().Cache(Cache.Singleton));
            // Forwarding through Resolve means IDataModel and DataModel share the single cached
            // DataModel rather than each getting its own.
            Bind<IDataModel>(x => x.To((context, type) => context.Resolve<DataModel>()));
            Bind<IProjectsRepository>(x => x.To(_ => default(ProjectsRepository)));
        
            // Each binding in this block is given one object, created here when the registry is
            // built, that wraps a DialogHelper member; a consumer asks for the dialog by its type
            // and calls through it. The bound type and the helper name need not match, e.g.
            // CouldNotDeleteUsers wraps CannotDeleteSelfDialog and SyncNoNetwork wraps
            // MessageNoNetwork.
            Bind<ConfirmUnwatchDialog>(x => x.To(new ConfirmUnwatchDialog(DialogHelper.ConfirmUnwatchTasksCausesRemoval)));
            Bind<ConfirmReassignDialog>(x => x.To(new ConfirmReassignDialog(DialogHelper.ConfirmReassignTasksCausesRemoval)));
            Bind<TasksNotUpdatedDialog>(x => x.To(new TasksNotUpdatedDialog(DialogHelper.TasksNotUpdated)));
            Bind<ConfirmBatchEditTasksDialog>(x => x.To(new ConfirmBatchEditTasksDialog(DialogHelper.ConfirmBatchEditTasks)));
            Bind<AttachmentNotYetDownloadedDialog>(x => x.To(new AttachmentNotYetDownloadedDialog(DialogHelper.AttachmentNotYetDownloaded)));
            Bind<CouldNotCreateReportDialog>(x => x.To(new CouldNotCreateReportDialog(DialogHelper.CouldNotCreateReport)));
            Bind<ReportTooLargeDialog>(x => x.To(new ReportTooLargeDialog(DialogHelper.ReportTooLarge)));
            Bind<ConfirmPhotoDeleteDialog>(x => x.To(new ConfirmPhotoDeleteDialog(DialogHelper.ConfirmPhotoDelete)));
            Bind<CouldNotSaveReportDialog>(x => x.To(new CouldNotSaveReportDialog(DialogHelper.CouldNotSaveReport)));
            Bind<CreateReportImagesDownloading>(x => x.To(new CreateReportImagesDownloading(DialogHelper.CreateReportImagesDownloading)));
            Bind<FailedToConnectToCameraDialog>(x => x.To(new FailedToConnectToCameraDialog(DialogHelper.FailedToConnectToCameraDialog)));
            Bind<ErrorMediaTooLarge>(x => x.To(new ErrorMediaTooLarge(DialogHelper.ErrorMediaTooLarge)));
            Bind<ErrorPhotosInvalid>(x => x.To(new ErrorPhotosInvalid(DialogHelper.ErrorPhotosInvalid)));
            Bind<ErrorPhotosFailure>(x => x.To(new ErrorPhotosFailure(DialogHelper.ErrorPhotosFailure)));
            Bind<CreateLayer>(x => x.To(new CreateLayer(DialogHelper.CreateLayer)));
            Bind<ConfirmSnapshotDeleteDialog>(x => x.To(new ConfirmSnapshotDeleteDialog(DialogHelper.ConfirmSnapshotDelete)));
            Bind<ConfirmFieldReportSubmitDialog>(x => x.To(new ConfirmFieldReportSubmitDialog(DialogHelper.ConfirmFieldReportSubmit)));
            Bind<ErrorCreatingUnsupportedPgFormDialog>(x => x.To(new ErrorCreatingUnsupportedPgFormDialog(DialogHelper.ErrorCreatingUnsupportedPgForm)));
            Bind<ConfirmFieldReportDeleteDialog>(x => x.To(new ConfirmFieldReportDeleteDialog(DialogHelper.ConfirmFieldReportDelete)));
            Bind<ConfirmFieldReportArchiveDialog>(x => x.To(new ConfirmFieldReportArchiveDialog(DialogHelper.ConfirmFieldReportArchive)));
            Bind<ConfirmFieldReportCloseDialog>(x => x.To(new ConfirmFieldReportCloseDialog(DialogHelper.ConfirmFieldReportClose)));
            Bind<ConfirmCopyFieldReportDialog>(x => x.To(new ConfirmCopyFieldReportDialog(DialogHelper.ConfirmCopyFieldReport)));
            Bind<FieldReportReAssignDialog>(x => x.To(new FieldReportReAssignDialog(DialogHelper.ConfirmFieldReportReAssign)));
            Bind<ConfirmUserDeleteDialog>(x => x.To(new ConfirmUserDeleteDialog(DialogHelper.ConfirmUserDelete)));
            Bind<SelectUserToUserGroupDialog>(x => x.To(new SelectUserToUserGroupDialog(DialogHelper.SelectUserToUserGroup)));
            Bind<CouldNotDeleteUsers>(x => x.To(new CouldNotDeleteUsers(DialogHelper.CannotDeleteSelfDialog)));
            Bind<EditSelectedUsersPermissionsDialog>(x => x.To(
                new EditSelectedUsersPermissionsDialog(DialogHelper.EditSelectedUsersPermissions)));
            Bind<ConfirmMultipleSnapshotDeleteDialog>(x => x.To(new ConfirmMultipleSnapshotDeleteDialog(DialogHelper.ConfirmMultipleSnapshotDeleteDialog)));
            Bind<ConfirmMultipleUserDeleteDialog>(x => x.To(new ConfirmMultipleUserDeleteDialog(DialogHelper.ConfirmMultipleUserDelete)));
            Bind<CreateUserGroupDialog>(x => x.To(new CreateUserGroupDialog(DialogHelper.CreateUserGroup)));
            Bind<ConfirmDeleteUserGroupDialog>(x => x.To(new ConfirmDeleteUserGroupDialog(DialogHelper.ConfirmDeleteUserGroup)));
            Bind<SnapshotEmailSent>(x => x.To(new SnapshotEmailSent(DialogHelper.SnapshotEmailSent)));
            Bind<TooManySnapshots>(x => x.To(new TooManySnapshots(DialogHelper.ErrorTooManySnapshots)));
            Bind<SnapshotSaved>(x => x.To(new SnapshotSaved(DialogHelper.SnapshotSaved)));
            Bind<ItemSaveFailed>(x => x.To(new ItemSaveFailed(DialogHelper.ItemSaveFailed)));
            Bind<CannotUpdateAnnotationLayersDialog>(x => x.To(new CannotUpdateAnnotationLayersDialog(DialogHelper.CannotUpdateAnnotationLayers)));
            Bind<CreateTaskListDialog>(x => x.To(new CreateTaskListDialog(DialogHelper.CreateTaskList)));
            Bind<EditTaskListNameDialog>(x => x.To(new EditTaskListNameDialog(DialogHelper.EditTaskListName)));
            Bind<DeleteTaskListDialog>(x => x.To(new DeleteTaskListDialog(DialogHelper.DeleteTaskList)));
            Bind<ConfirmRemoveProjectDialog>(x => x.To(new ConfirmRemoveProjectDialog(DialogHelper.ShouldRemoveProject)));
            Bind<MentionUserOnPersonalTaskDialog>(x => x.To(new MentionUserOnPersonalTaskDialog(DialogHelper.MentionUserOnPersonalTask)));
            Bind<CancelImportConfirmationDialog>(x => x.To(new CancelImportConfirmationDialog(DialogHelper.CancelImportConfirmation)));
            Bind<TaskImportNetworkErrorDialog>(x => x.To(new TaskImportNetworkErrorDialog(DialogHelper.TaskImportNetworkError)));
            Bind<SupersededSheet>(x => x.To(new SupersededSheet(DialogHelper.SupersededSheet)));
            Bind<ConfirmMarkupClose>(x => x.To(new ConfirmMarkupClose(DialogHelper.ConfirmMarkupClose)));
            Bind<ConfirmLeaveWithoutSaving>(x => x.To(new ConfirmLeaveWithoutSaving(DialogHelper.ConfirmLeaveWithoutSaving)));
            Bind<FeatureRequiresInternetAccess>(x => x.To(new FeatureRequiresInternetAccess(DialogHelper.FeatureRequiresInternetAccess)));
            Bind<UpdateRequiredForProject>(x => x.To(new UpdateRequiredForProject(DialogHelper.UpdateRequiredForProject)));
            Bind<SyncConflict>(x => x.To(new SyncConflict(DialogHelper.ResolveSyncConflictPopups)));
            Bind<SyncNoNetwork>(x => x.To(new SyncNoNetwork(DialogHelper.MessageNoNetwork)));
            Bind<SyncGenericError>(x => x.To(new SyncGenericError(DialogHelper.SyncGenericError)));
            // Unlike its neighbours, this wrapper calls FilePickerUtils rather than DialogHelper.
            Bind<SaveFileDialog>(x => x.To(new SaveFileDialog(FilePickerUtils.SaveFileDialog)));
            Bind<CreateTag>(x => x.To(new CreateTag(DialogHelper.CreateTag)));
            // The lambda fixes the accepted types to the photo file types and passes null as the
            // last argument, so callers supply only whether several files may be picked.
            Bind<PickPhotosDialog>(x => x.To(new PickPhotosDialog(allowMultiSelect => FilePickerUtils.PickFiles(AcceptedFileTypes.PhotosFileTypes, allowMultiSelect, null))));
            // The full name is needed because EmailSnapshotDialog is also the bound type's name.
            // Get runs inside the lambda, so the image deployer container is resolved each time
            // the dialog is used, not when the registry is built.
            Bind<EmailSnapshotDialog>(x => x.To(new EmailSnapshotDialog((path, snaps) => DordeTor.Feature.Records.Snapshots.Dialogs.EmailSnapshotDialog.EmailSnapshot(Get<SnapshotOnDemandImageDeployerContainer>(), path, snaps))));
            Bind<CreateTaskLocationDialog>(x => x.To(new CreateTaskLocationDialog(DialogHelper.CreateTaskLocation)));
            Bind<RemoveTaskStampConfirmation>(x => x.To(new RemoveTaskStampConfirmation(DialogHelper.RemoveTaskStampConfirmation)));
            Bind<MoveTaskStampConfirmation>(x => x.To(new MoveTaskStampConfirmation(DialogHelper.MoveTaskStampConfirmation)));
            Bind<PublishTasksDialog>(x => x.To(new PublishTasksDialog(DialogHelper.PublishTasksDialog)));
            Bind<CopyStampPhotosDialog>(x => x.To(new CopyStampPhotosDialog(DialogHelper.CopyStampPhotosDialog)));
            Bind<BimLoadError>(x => x.To(new BimLoadError(DialogHelper.BimLoadError)));
            Bind<RequiredFieldsMissing>(x => x.To(new RequiredFieldsMissing(DialogHelper.RequiredFieldsMissing)));
            Bind<ConfirmDeleteRootCauseItem>(x => x.To(new ConfirmDeleteRootCauseItem(DialogHelper.ConfirmDeleteRootCauseItem)));
            Bind<FieldReportSubmittedDialog>(x => x.To(new FieldReportSubmittedDialog(DialogHelper.FieldReportSubmitted)));
            Bind<FieldReportDeletedDialog>(x => x.To(new FieldReportDeletedDialog(DialogHelper.FieldReportDeleted)));
            Bind<ConfirmUnpublishIssue>(x => x.To(new ConfirmUnpublishIssue(DialogHelper.ConfirmUnpublishIssue)));
            Bind<ConfirmRemoveMarkupPhotoReference>(x => x.To(new ConfirmRemoveMarkupPhotoReference(DialogHelper.ConfirmRemovePhotoReference)));
            Bind<ConfirmRemoveMarkupReference>(x => x.To(new ConfirmRemoveMarkupReference(DialogHelper.ConfirmRemoveMarkupReference)));

            // Cache.Singleton here and below means the first resolve builds the service and every
            // later resolve of the same interface returns that instance.
            Bind<INetworkStatus>(x =>x.To<NetworkStatus>().Cache(Cache.Singleton));
            Bind<ILoginService>(x => x.To<LoginService>().Cache(Cache.Singleton));
            Bind<IAnalytics>(x => x.To<AmplitudeAnalytics>().Cache(Cache.Singleton));
            Bind<INetworkDownloader>(x => x.To<NetworkDownloader>().Cache(Cache.Singleton));
            Bind<IDownloadManager>(x => x.To<DownloadManager>().Cache(Cache.Singleton));
            Bind<IBrowserService>(x => x.To<BrowserService>().Cache(Cache.Singleton));
            Bind<ITimeService>(x => x.To<TimeService>().Cache(Cache.Singleton));
            Bind<ISupportService>(x => x.To<SupportService>().Cache(Cache.Singleton));
            Bind<IMachineInfo>(x => x.To<MachineInfo>().Cache(Cache.Singleton));
            // DordeTorApplication is cached as a singleton; the IApplication, Project,
            // SyncStateModel, IProjectListSyncManager and update-service bindings all read from
            // this one instance.
            Bind<DordeTorApplication>(x => x.To(context => BuildApplication(context)).Cache(Cache.Singleton));
            Bind<ISyncTaskRunner>(x => x.To<SyncTaskRunner>().Cache(Cache.Singleton));
            // Forwarding through Resolve lets IApplication share the cached DordeTorApplication
            // instead of building another.
            Bind<IApplication>(x => x.To((context, type) => buildingApplication ? ApplicationForwarder() : context.Resolve<DordeTorApplication>()));
            Bind<IUserSyncManager>(x => x.To<UserSyncManager>().Cache(Cache.Singleton));
            Bind<IProjectListSyncManager>(x => x.To<ProjectListSyncManager>().Cache(Cache.Singleton));
            // These four API bindings read the client's static Instance on every resolve and cache
            // nothing, so a later resolve sees whatever Instance holds at that time.
            Bind<IDordeTorApi>(x => x.To<IDordeTorApi>((context, type) => DordeTorApiClient.Instance));
            Bind<ICapiApi>(x => x.To<ICapiApi>((context, type) => CapiApiClient.Instance));
            Bind<IAccAuthLookupApi>(x => x.To<IAccAuthLookupApi>((context, type) => AccAuthLookupClient.Instance));
            Bind<IForgeAuthApi>(x => x.To<IForgeAuthApi>((context, type) => ForgeAuthClient.Instance));
            Bind<IImageService>(x => x.To<ImageService>().Cache(Cache.Singleton));
            Bind<ICameraService>(x => x.To<CameraService>().Cache(Cache.Singleton));
            Bind<IPortraitService>(x => x.To<PortraitService>().Cache(Cache.Singleton));
            Bind<ISnapshotService>(x => x.To<SnapshotService>().Cache(Cache.Singleton));
            Bind<IEntitlementService>(x => x.To<EntitlementService>().Cache(Cache.Singleton));
            Bind<IShareSnapshot>(x => x.To<ShareSnapshotService>().Cache(Cache.Singleton));
            Bind<ProjectViewModel>(x => x.To().Cache(Cache.Singleton));
            // The endpoint setting is cast to DordeTorEnvironmentType once, at the first resolve;
            // because the manager is a singleton, a later change to the setting does not reach it.
            Bind<ContentfulManager>(x => x.To(_ => new ContentfulManager((DordeTorEnvironmentType)DordeTorSettings.Default.EndPoint)).Cache(Cache.Singleton));

            Bind<DordeTorEvents>(x => x.To().Cache(Cache.Singleton));
            // ISettings and DordeTorSettings both hand out DordeTorSettings.Default, so consumers
            // of either see the same settings object.
            Bind<ISettings>(x => x.To(DordeTorSettings.Default).Cache(Cache.Singleton));
            // ProjectTabs takes the settings by their class and its banner view model, built each time.
            Bind<DordeTorSettings>(x => x.To(DordeTorSettings.Default));
            Bind<BannerManagerViewModel>(x => x.To());

            // CredentialManager.Instance is read at the first resolve and that object is cached
            // from then on.
            Bind<ICredentialManager>(x => x.To((_, __) => CredentialManager.Instance).Cache(Cache.Singleton));
            Bind<IPrinterService>(x => x.To<PrinterService>().Cache(Cache.Singleton));
            // The view model is given this delegate, and each call passes the object straight to
            // WPF's Clipboard.SetDataObject.
            Bind<StaplePackDetailViewModel.CopyTextToClipboard>(x => x.To((StaplePackDetailViewModel.CopyTextToClipboard)((object o) => Clipboard.SetDataObject(o))));
            Bind<ReferenceOnDemandImageDeployerContainer>(x => x.To<ReferenceOnDemandImageDeployerContainer>().Cache(Cache.Singleton));
            // These bindings have no cache and read the cached application's property at each
            // resolve. A consumer resolved before the current project changes keeps the old
            // Project; one resolved after it gets the new one.
            Bind<Project>(x => x.To((context, type) => context.Resolve<DordeTorApplication>().CurrentProject));
            Bind<SyncStateModel>(x => x.To((context, type) => context.Resolve<DordeTorApplication>().SyncStateModel));
            // The application owns these two objects, built in BuildApplication, so resolving the
            // interfaces returns the instances the application itself uses.
            Bind<IProjectListSyncManager>(x => x.To<IProjectListSyncManager>((context, type) => context.Resolve<DordeTorApplication>().ProjectListSyncManager));
            Bind<IApplicationUpdateService>(x => x.To<IApplicationUpdateService>((context, type) => context.Resolve<DordeTorApplication>().UpdateService));
            Bind<IPushOperationDriver>(x => x.To<ClientPushOperationDriver>().Cache(Cache.Singleton));
            // Forwarding to IPushOperationDriver makes both interfaces share the single cached
            // ClientPushOperationDriver.
            Bind<IClientPushOperationDriver>(x => x.To<IPushOperationDriver>((context, _) => context.Resolve<IPushOperationDriver>()));
            // This call receives the registry after all bindings above and before the push
            // notification binding below.
            GalbeVanRegistry.Enabled(this);
            Bind<IPushNotificationService>(x => x.To<DisabledPushNotificationService>().Cache(Cache.Singleton));
        }

        /// <summary>
        /// True only while BuildApplication is constructing the application; the IApplication
        /// binding checks it to decide between the real application and a proxy.
        /// </summary>
        private bool buildingApplication;

        /// <summary>
        /// The application takes its project list sync manager and update service, and both take
        /// the application (IApplication): they are built first, for the application to own, with
        /// an IApplication that reaches the application once it is built. The bindings below then
        /// hand out the application's own instances.
        /// </summary>
        private DordeTorApplication BuildApplication(ResolverContext context)
        {
            buildingApplication = true;
            try
            {
                // The sync manager and update service are built with Construct rather than through
                // their interface bindings, because those bindings read them from the application
                // that is still being built. Both are passed as extra arguments for the
                // application's constructor to receive.
                return (DordeTorApplication)context.Construct(typeof(DordeTorApplication),
                    context.Construct(typeof(ProjectListSyncManager)),
                    context.Construct(typeof(ApplicationUpdateService)));
            }
            finally
            {
                // Resetting in finally keeps a failed construction from leaving the flag set,
                // which would make every later IApplication resolve return a proxy instead of the
                // application.
                buildingApplication = false;
            }
        }

        /// <summary>
        /// The proxy has no target object; each call on it goes through ForwardingInterceptor,
        /// which resolves DordeTorApplication at that moment. Calls made while the build is still
        /// running would themselves ask for the application that is not yet cached, so the proxy is
        /// meant to be used once construction has returned.
        /// </summary>
        private IApplication ApplicationForwarder()
        {
            return new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApplication>(new ForwardingInterceptor(() => Get<DordeTorApplication>()));
        }

        /// <summary>
        /// Runs each call on the object that the factory returns at the time of the call.
        /// </summary>
        private class ForwardingInterceptor : IInterceptor
        {
            /// <summary>
            /// A factory rather than a stored object, so the target is looked up on each call and
            /// can be created after the proxy.
            /// </summary>
            private readonly Func<object> target;

            public ForwardingInterceptor(Func<object> target)
            {
                this.target = target;
            }

            public void Intercept(IInvocation invocation)
            {
                try
                {
                    // Properties and events of the interface come here as their accessor methods.
                    // The interface method is invoked by reflection on the current target, and its
                    // result, null for void methods, becomes the proxy call's result.
                    invocation.ReturnValue = invocation.Method.Invoke(target(), invocation.Arguments);
                }
                catch (TargetInvocationException e) when (e.InnerException != null)
                {
                    // Reflection wraps any exception thrown by the target in
                    // TargetInvocationException. Rethrowing the inner exception through
                    // ExceptionDispatchInfo keeps its original stack trace, so callers of the
                    // proxy see the same exception a direct call would throw. If there is no inner
                    // exception, the filter does not match and the wrapper propagates unchanged.
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }
    }
}
